/*
 * Runs one measurement on the instrument and shows its results on the main form. Measurement sends
 * the start command, checks the event status reply and starts timer1, which every 200 ms reads the
 * range, the result line, the elapsed time and the run status through Command_BT5525, then updates
 * labels and the progress bar. The comma-split result line is kept in Measdata, which the display,
 * judgement and grid methods all index. When the status reports stop or a read error, MeasEnd
 * stops both timers. With interval off it then records one final row; with interval on, timer2
 * records a row each period and restarts timer1.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using StringExtensions;
using static AppForBT5525.Properties.Resources;

namespace AppForBT5525
{
    public partial class Form_Main : Form
    {
        //=================================================
        //測定
        //=================================================
        private void Measurement()
        {
            // Disables the test buttons for the whole run; they are enabled again either by the
            // start-failure branch below or by Timer1_Tick once the instrument reports stop.
            BtnTestStatus(false);

            //プログレスバーのスタイル変更
            Pgb_status.Value = 1;
            // With the timer ON, the bar counts whole seconds up to Nud_timer; otherwise the run
            // length is unknown, so a marquee is shown instead.
            if (Cbx_timer.Text == "ON")
            {
                // Casting a value below 1 to int would give a maximum of 0, so the maximum is held
                // at 1.
                if (Nud_timer.Value < 1)
                {
                    Pgb_status.Maximum = 1;
                }
                else
                {
                    Pgb_status.Maximum = (int)Nud_timer.Value;
                }
                Pgb_status.Style = ProgressBarStyle.Continuous;
            }
            else
            {
                Pgb_status.Style = ProgressBarStyle.Marquee;
                Pgb_status.MarqueeAnimationSpeed = 30;
            }

            //測定開始指示
            string sresult;
            Command_BT5525.CmdMeasureStart();

            //測定開始指示後のエラーチェック
            Command_BT5525.GetCommand(out sresult, "*ESR?");
            // The start counts as accepted only when the event status query returns exactly "0";
            // any other reply shows the start error and restores the buttons.
            if (sresult == "0")
            {
                //Timer1:測定中のインピーダンスの表示更新
                timer1.Interval = 200;
                //Interval設定有りの時は、ここでTimer2を起動。
                if (Cbx_interval.Checked)
                {
                    //Timer2起動
                    timer2.Interval = (int)Nud_interval_time.Value * 1000;   //秒に変換，Timer2.Intervalはミリ秒
                    // Number of 200 ms timer1 ticks in one interval, minus one; for a 5 s interval
                    // this is 5000 / 200 - 1 = 24. Timer1_Tick stops timer1 once the count reaches
                    // zero, and Timer2_Tick sets it again.
                    count_meas = (int)(((double)Nud_interval_time.Value * 1000) / 200) - 1;   //Timer1のインターバル回数
                    timer2.Start();
                }

                // The flags set below still apply to the first tick, because Windows Forms timer
                // ticks run on the UI thread, after this method has returned.
                timer1.Start();

                //スタートフラグをたてる
                flag_sampling = true;

                //測定中のボタン表示
                EBt_start.BackColor = System.Drawing.Color.Gray;
                //コンタクトチェック有りの設定の場合、コンタクトチェック結果を取得する
                //①コンタクトチェック設定有り②DUTコンデンサ自動認識
                if ((Cbx_contactcheck.Text == "ON") || (Cbx_dutcapacity.Text == "AUTO"))
                    flag_ccheck = true; //Timer1_Tick(測定中)
                //充電電流の範囲判定が自動の場合、稼動する充電電流の範囲を取得する
                if (Cbx_currentlimit.Text == "AUTO")
                    flag_currentlimit_auto = true;  //Timer1_Tick(測定中)
            }
            else
            {
                 // No timer was started on this path, so only the buttons need restoring.
                 MessageBox.Show(ErrMeasstart);
                BtnTestStatus(true);
                EBt_start.Focus();
            }
        }

        //=================================================
        //Timer1
        //=================================================
        private void Timer1_Tick(object sender, EventArgs e)
        {
            // Guards against a tick starting while the previous one is still talking to the
            // instrument. flag_timer1 is cleared on every way out of a pass.
            if (flag_timer1 == true)
            {
                return;
            }
            flag_timer1 = true; //Timer1_Tick発生中

            // Run status from UpdateStatus: -1 read error; 0 stopped, which also covers I-LOCK
            // stop and unknown replies; 1 measuring; 2 discharging.
            var result = 0;

            //インピーダンスレンジ表示
            string smeasrange;
            // The result line is read before UpdateDisplay runs, because the display indexes the
            // Measdata array that GetMeasresult fills.
            Command_BT5525.GetRange(out smeasrange);
            Lbl_range_moni.Text = smeasrange;

            //結果データ
            GetMeasresult();

            //測定中の表示更新（インピーダンス、経過時間、測定状態、プログレスバー）
            UpdateDisplay();

            //測定状態
            result = UpdateStatus();

            //ステータスの結果で測定終了か
            if ((result == 0) || (result == -1))
            {
                // flag_sampling makes the end handling run once per run; MeasEnd also stops
                // timer1, so no further pass polls a finished run.
                if (flag_sampling == true)
                {
                    flag_sampling = false;

                    //測定終了処理
                    MeasEnd(true);

                    //終了時のボタン表示
                    BtnTestStatus(true);
                    EBt_start.Focus();
                    EBt_start.BackColor = Color.Aquamarine;
                }

                // On a read error the pass stops here and skips the interval countdown and the bar
                // reset.
                if (result == -1)
                {
                    flag_timer1 = false;
                    return;
                }
            }
            else
            {
                // Status 1 or 2 means the run is still going, so sampling is marked active again.
                flag_sampling = true;
            }

            //インターバル測定時、規定回数でTimer1を停止
            if (Cbx_interval.Checked)
            {
                // In interval mode timer1 stops after its tick budget for the period; polling
                // resumes only when timer2 restarts it.
                if (count_meas <= 0)
                {
                    timer1.Stop();
                }
            }

            //プログレスバーの表示クリア
            if (result == 0)
            {
                // A stopped status empties the bar even when the run was already ended on an
                // earlier tick.
                Pgb_status.Value = 0;
                Pgb_status.Refresh();
            }

            // Decremented on every full pass; outside interval mode Timer1_Tick never reads the
            // value.
            --count_meas;
            flag_timer1 = false;
        }

        //=================================================
        //Timer2
        //=================================================
        private void Timer2_Tick(object sender, EventArgs e)
        {
            //測定値、コンパレータ結果取得・設定
            GetandAddMeasData(DateTime.Now);
            //Timer1のインターバル回数を再設定
            count_meas = (int)(((double)Nud_interval_time.Value * 1000) / 200) - 1;
            // The row added above uses the Measdata left by the latest timer1 pass, stamped with
            // the current time. The count is reset before timer1 restarts, so a new period of
            // polling begins.
            timer1.Start();
        }

        //=================================================
        //測定状態ステータス
        //  -1:通信エラー
        //   0:振動停止中
        //   1:測定振動中
        //   2:放電中
        //   3:ILOCK STOP中
        //=================================================
        private int UpdateStatus()
        {
            // These defaults apply to a reply that matches no case: result 0, which the caller
            // treats as stopped, empty text, and black on gainsboro.
            int rslt = 0;
            string statusvalue = "";
            string lblstatus = "";
            Color lblcolorfore = Color.Black;
            Color lblcolorback = Color.Gainsboro;

            //測定ステータス
            string resp;
            // A failed status read is turned into "-1", so it goes through the same switch as a
            // real status.
            if (!Command_BT5525.CmdMeasureStatus(out resp))
                statusvalue = "-1";
            else
                statusvalue = resp;

            switch (statusvalue)
            {
                //ステータスエラー
                case "-1":
                    lblstatus = Properties.Resources.StatusStop;
                    rslt = -1;
                    break;
                //ストップ中
                case "0":
                    lblstatus = Properties.Resources.StatusStop;
                    rslt = 0;
                    break;
                //測定
                case "1":
                    lblstatus = Properties.Resources.StatusMeasure;
                    lblcolorfore = Color.White;
                    lblcolorback = Color.Red;
                    rslt = 1;
                    break;
                //放電
                case "2":
                    lblstatus = Properties.Resources.StatusDischarge;
                    lblcolorback = Color.Yellow;
                    rslt = 2;
                    break;
                //I LOCK STOP中
                case "3":
                    // I-LOCK stop returns 0, so Timer1_Tick ends the run just as for a normal
                    // stop, while the label shows its own text.
                    lblstatus = Properties.Resources.StatusILockStop;
                    rslt = 0;
                    break;
            }

            //判定ステータスの表示
            Lbl_status.ForeColor = lblcolorfore;
            Lbl_status.BackColor = lblcolorback;
            Lbl_status.Text = lblstatus;
            // Refresh repaints the label at once instead of waiting for the message loop.
            Lbl_status.Refresh();

            return rslt;
        }

        //=================================================
        //測定結果
        //=================================================
        private void GetMeasresult()
        {
            //シーケンスステータス + 測定値 + 測定ステータス + 判定結果
            string resp;
            Command_BT5525.CmdMeasure(out resp);

            // Fields used later: [0] sequence time in milliseconds (the progress bar divides it by
            // 1000), [1] measurement status, [2] value, [3] judgement, and [6] B.D.D result when
            // that group is visible.
            Measdata = resp.Split(',');

            //コンタクトチェックでエラーになった場合の処理
            if (flag_ccheck == true)
            {
                // The flag is cleared before the query, so the contact check result and the
                // capacity range are read on the first tick of a run only.
                flag_ccheck = false;    //１回のみ

                //コンタクトチェック結果
                Command_BT5525.GetCCheckValue(out resp);
                // Only the exact reply "999.9E-09" is shown as OVER. Any other reply loses its
                // spaces and the E-09 suffix, and the number is shown to one decimal; for example
                // " 12.34E-09" becomes 12.3.
                if (resp == "999.9E-09")
                {
                    Lbl_contactcheck_result.Text = "OVER";
                }
                else
                {
                    string rtn;
                    double value_cc;
                    rtn = resp.Replace(" ", "").Replace("E-09", "");
                    StringExtensions.TryParse.StringToValue(rtn, out value_cc);
                    Lbl_contactcheck_result.Text = value_cc.ToString("F1");
                }

                //測定したコンデンサの容量範囲
                if (Cbx_dutcapacity.Text == "AUTO")
                    Get_dutcapacity();
            }

            //稼動する充電電流のレンジ
            if (flag_currentlimit_auto == true)
            {
                // The combo box is checked again here, so the range is read only if AUTO is still
                // selected.
                flag_currentlimit_auto = false; //１回のみ
                if (Cbx_currentlimit.Text == "AUTO")
                    Get_currentlimit();
            }
        }

        //測定ステータスのチェックし判定
        private string CheckMeasStat(string rmeas)
        {
            string val;
            bool chkvalue = false;

            // Status "0" and any code not listed show the number with its unit; each listed error
            // code shows a fixed text and hides the unit label.
            switch (Measdata[1].Replace(" ", ""))
            {
                case "0":
                default:
                    //正常
                    double value;
                    string rtn;
                    // Removing the literal E+06 leaves the mantissa, so "1.234E+06" shows as
                    // 1.234; a value with any other exponent is parsed whole.
                    rtn = rmeas.Replace("E+06", "");
                    StringExtensions.TryParse.StringToValue(rtn, out value);
                    val = value.ToString();
                    chkvalue = true;
                    break;
                case "99":
                    //エラー
                    val = "ERROR";
                    break;
                case "1":
                    //電圧エラー 
                    val = "";
                    break;
                case "-1":
                    //保護回路動作 
                    val = "----";
                    break;
                case "20":
                    //充電電流異常
                    val = "----";
                    break;
                case "7":
                    //測定回路リ レーオーバーバイアス 
                    val = "Over.F";
                    break;
                case "-7":
                    //測定回路リ レーアンダーバイアス
                    val = "Under.F";
                    break;
                case "14":
                    //コンタクトチェックエラー
                    val = "C.C.FAIL";
                    break;
            }

            label_meas_unit.Visible = chkvalue;

            return val;
        }

        //判定状態更新
        private void UpdateComp()
        {
            // Spaces are removed so the field matches the exact keywords in ConvCompData and
            // GetCompColor.
            string rcomp = Measdata[3].Replace(" ", "");
            Lbl_judge.Text = ConvCompData(rcomp);
            Lbl_judge.ForeColor = GetCompColor(rcomp);
        }

        //BT5525からの判定結果を文字に変更する
        private string ConvCompData(string comp)
        {
            string str;
            // The same text is shown in Lbl_judge and written into each recorded grid row; OFF and
            // any unknown code both become "----".
            switch (comp)
            {
                case "OFF":
                    //コンパレータ OFF
                    str = "----";
                    break;
                case "PASS":
                    //コンパレータ PASS
                    str = "PASS";
                    break;
                case "NOCOMP":
                    //コンパレータ NONCOMP
                    str = "NOCOMP";
                    break;
                case "UFAIL":
                    str = "U.FAIL";
                    break;
                case "LFAIL":
                    str = "L.FAIL";
                    break;
                case "ULFAIL":
                    str = "UL.FAIL";
                    break;
                default:
                    //0 (測定ステータスエラーの場合)
                    str = "----";
                    break;
            }
            return str;
        }

        //判定の色指定
        private Color GetCompColor(string comp)
        {
            Color scolor;
            // Gray for no judgement, green for PASS, red for any fail; unknown codes fall back to
            // gray like OFF.
            switch (comp)
            {
                case "OFF":
                case "NOCOMP":
                case "0":
                    scolor = Color.Gray;
                    break;
                case "PASS":
                    scolor = Color.Green;
                    break;
                case "UFAIL":
                case "LFAIL":
                case "ULFAIL":
                    scolor = Color.Red;
                    break;
                default:
                    scolor = Color.Gray;
                    break;
            }
            return scolor;
        }

        //測定値を保存
        private void GetandAddMeasData(DateTime meas_time)
        {
            //測定
            var stat = Measdata[1];     //ステータス
            String comp = Measdata[3].Replace(" ", "");  //判定

            //測定値(数値による指数表記がWindowsアプリから出力された文字列と異なるため、文字を変換した変数を作る) 
            string str = Measdata[2].Replace(" ", "");      
            // The value is rebuilt from its parts: "1.500E+06" splits into "1.500" and "+06", the
            // mantissa prints as 1.5, and the result is "1.5E+06". The field needs an E for
            // data[1] to exist.
            string[] data = str.Split('E');     
            double mantissa;
            StringExtensions.TryParse.StringToValue(data[0], out mantissa);
            var meas = mantissa.ToString() + "E" + data[1];

            // The judgement is converted first, so the grid stores display text; for example UFAIL
            // becomes U.FAIL.
            comp = ConvCompData(comp);
            // meas_count stops at 99999; once it gets there, later calls write into that same row
            // index.
            if (meas_count < 99999)
            {
                ++meas_count;
            }

            //データ保存
            AddDataGrid(meas_count, meas_time, stat, meas, comp);
        }

        //測定終了時
        private void MeasEnd(bool flag_getmeas)
        {
            // Both timers are stopped first, so no tick polls the instrument while the final row
            // is taken.
            timer1.Stop();
            timer2.Stop();

            //タイマー測定＜Off＞の終了時は結果をDatagridに保存
            if (Cbx_interval.Checked == false)
            {
                // In interval mode rows come only from Timer2_Tick, so ending adds no row;
                // otherwise the last reading in Measdata becomes the run's single row.
                if (flag_getmeas == true)
                {
                    GetandAddMeasData(DateTime.Now);
                }
            }

            //プログレスバーのスタイル変更
            if (Cbx_timer.Text != "ON")
            {
                // Speed 0 stops the marquee animation before the bar returns to continuous style,
                // so it can show Value 0.
                Pgb_status.MarqueeAnimationSpeed = 0;
                Pgb_status.Style = ProgressBarStyle.Continuous;
            }
            Pgb_status.Value = 0;
            Pgb_status.Refresh();
        }

        //=================================================
        //モニタ電圧
        //  電圧を読み取りフォームに出力
        //=================================================
        private void UpdateVmoni()
        {
            string resp;
            Command_BT5525.GetVmoni(out resp);
            Lbl_moni_v.Text = resp;
        }

        //=================================================
        //画面更新
        //=================================================
        private void UpdateDisplay()
        {
            //経過時間
            string rcmd;
            Command_BT5525.GetCommand(out rcmd, ":TIM:MONI?");
            double resp_timer;
            StringExtensions.TryParse.StringToValue(rcmd, out resp_timer);
            // Below 0.1 s three decimals are shown; otherwise the value is cut, not rounded, to
            // one decimal: 12.37 gives (int)123.7 = 123, shown as 12.3. Values over 999.9 are then
            // replaced by 999.9.
            Lbl_timer_moni.Text = resp_timer < 0.1 ? $"{resp_timer:0.000}" : $"{((int)(resp_timer * 10) / 10d):0.0}";
            if (resp_timer > 999.9)
            {
                Lbl_timer_moni.Text = "999.9";
            }
            //測定値
            string rmeas = Measdata[2].Replace(" ", "");
            // CheckMeasStat also shows or hides the unit label, depending on the status field.
            Lbl_meas.Text = CheckMeasStat(rmeas);
            //B.D.D判定結果の表示
            if (Gbx_bdd.Visible == true)
                Lbl_bdd_result.Text = Measdata[6];
            //判定状態
            UpdateComp();
            //BiasV monitor
            UpdateVmoni();
            //プログレスバー
            UpdateProglesVar();
        }

        //=================================================
        //プログレスバーの更新
        //=================================================
        private void UpdateProglesVar()
        {
            double resp_timer;
            string rstatustimer = Measdata[0].Replace(" ","");
            StringExtensions.TryParse.StringToValue(rstatustimer, out resp_timer);
            // Converts the first result field from milliseconds to seconds.
            resp_timer = resp_timer / 1000;

            if (Cbx_timer.Text == "ON")
            {
                // The bar shows the current whole second counted from 1; for example 3400 ms gives
                // 4. If that would go past Maximum, the value is left as it is.
                if ((int)resp_timer + 1 <= Pgb_status.Maximum)
                    Pgb_status.Value = (int)resp_timer + 1;
            }
            Pgb_status.Refresh();
        }

        //=================================================
        //データグリッド・測定値
        //=================================================
        //記録データグリッドの表示タイトル・ソートモード設定
        private void InitDataGrid()
        {
            // These header texts also become the CSV header line in DataSave.
            Dgv_measure.Columns[0].HeaderCell.Value = DgvHeadID;
            Dgv_measure.Columns[1].HeaderCell.Value = DgvHeadDate;
            Dgv_measure.Columns[2].HeaderCell.Value = DgvHeadTime;
            Dgv_measure.Columns[3].HeaderCell.Value = DgvHeadStat;
            Dgv_measure.Columns[4].HeaderCell.Value = DgvHeadMeas;
            Dgv_measure.Columns[5].HeaderCell.Value = DgvHeadComp;

            ClearDataGrid();
            foreach (DataGridViewColumn col in Dgv_measure.Columns)
            {
                // Sorting is disabled because rows are addressed by position: AddDataGrid writes
                // measurement n into row n - 1, and DataSave reads rows 0 to meas_count - 1.
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        //データグリッドのクリア
        private void ClearDataGrid()
        {
            Dgv_measure.Rows.Clear();
            // Twenty blank rows give the grid a fixed height; AddDataGrid fills them in order and
            // appends a row only once meas_count passes the row count.
            for (int i = 1; i <= 20; i++)
            {
                Dgv_measure.Rows.Add();
            }
        }

        //データグリッドへデータを格納
        private void AddDataGrid(int id, DateTime measdate, string stat, string meas, string comp)
        {
            // The row is chosen by meas_count, not by id. The 21st measurement finds RowCount 20
            // and appends one row; one row is enough because meas_count rises by at most one per
            // call.
            if (meas_count > Dgv_measure.RowCount)
            {
                Dgv_measure.Rows.Add();
            }
            Dgv_measure[0, meas_count - 1].Value = StringExtensions.StringExtensions.ValueToString(id, "G");
            Dgv_measure[1, meas_count - 1].Value = StringExtensions.StringExtensions.ValueToString(measdate, "yy/MM/dd");
            Dgv_measure[2, meas_count - 1].Value = StringExtensions.StringExtensions.ValueToString(measdate, "HH:mm:ss");
            Dgv_measure[3, meas_count - 1].Value = stat;
            Dgv_measure[4, meas_count - 1].Value = meas;
            Dgv_measure[5, meas_count - 1].Value = comp;

            // Setting the current cell scrolls the grid to the newest row.
            Dgv_measure.CurrentCell = Dgv_measure.Rows[meas_count - 1].Cells[0];
        }

        //=================================================
        //データ保存
        //=================================================
        //保存の実行
        //  取得した測定値をファイル名を付けて保存する
        //=================================================
        private void Btn_save_Click(object sender, EventArgs e)
        {
            string filename = "";
            saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "CSV (*.csv)|*.csv";
            saveFileDialog.Title = Saveas;

            //初期FileName設定
            string now_date = StringExtensions.StringExtensions.ValueToString(DateTime.Now, "yyyy-MM-dd_HH-mm-ss");
            // The default name holds only digits, dashes and underscores, so it is a valid Windows
            // file name.
            saveFileDialog.FileName = now_date;

            // Cancelling the dialog writes no file.
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                //ファイル名
                filename = saveFileDialog.FileName;
                //ファイル出力（実行)
                DataSave(filename);

            }
        }

        private void DataSave(string filename)
        {
            //区切り文字列
            var strSeparator = Properties.Settings.Default.SetGeneralListSeparator == "comma" ? "," : ";";

            // Registering the code pages provider makes Shift_JIS available to
            // Encoding.GetEncoding on .NET Core and later; without it that call throws.
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            // Passing false overwrites an existing file instead of appending to it.
            var sw = new StreamWriter(filename, false, Encoding.GetEncoding("shift_jis"));

            //タイトル行のヘッダ
            for(int j = 1;j <= Dgv_measure.Columns.Count; j++)
            {
                // The separator comes before every field except the first, so no line ends with a
                // separator.
                if(j != 1)
                {
                    sw.Write(strSeparator);
                }
                sw.Write(Dgv_measure.Columns[j-1].HeaderCell.Value);
            }
            // Lines end in CRLF on every platform.
            sw.Write("\r\n");

            //データグリッド2次元配列順
            for (int i = 1; i <= meas_count; i++)
            {
                // Only rows 1 to meas_count are written, which leaves out the blank filler rows;
                // an empty cell's null value writes nothing between its separators.
                for (var j = 1; j <= Dgv_measure.Columns.Count; j++)
                {
                    if(j != 1)
                    {
                        sw.Write(strSeparator);
                    }
                    sw.Write(Dgv_measure[j - 1, i - 1].Value);
                }                
                sw.Write("\r\n");
            }
            sw.Close();
        }

        //=================================================
        //データ削除
        //=================================================
        private void Btn_measclear_Click(object sender, EventArgs e)
        {
            // Button2 makes Cancel the default, so pressing Enter keeps the data. After clearing,
            // meas_count is set to 0, so the next recorded row goes into row 0 again.
            if(MessageBox.Show(Properties.Resources.InfoMeasClearCheck, 
                                Properties.Resources.StrCheck,
                               MessageBoxButtons.OKCancel,
                               MessageBoxIcon.Warning, 
                               MessageBoxDefaultButton.Button2) == DialogResult.OK)
            {
                //結果出力初期化
                ClearMeasData();
                //表の表示クリア
                ClearDataGrid();
                //データクリア数の初期化
                meas_count = 0;
            }
        }

        private void Nud_comp_upper_ValueChanged(object sender, EventArgs e)
        {
            // While the settings lock is on, any value change disables the control, which blocks
            // further edits.
            if (Properties.Settings.Default.SettingLock)
            {
                Nud_comp_upper.Enabled = false;
            }
        }

        private void Nud_comp_upper_TextChanged(object sender, EventArgs e)
        {
            // An emptied text box is filled again with the current Value, so the control never
            // stays blank.
            if (Nud_comp_upper.Text == "")
            {
                Nud_comp_upper.Text = StringExtensions.StringExtensions.ValueToString(Nud_comp_upper.Value, "G");
            }
        }

        private void Nud_comp_lower_ValueChanged(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.SettingLock)
            {
                Nud_comp_lower.Enabled = false;
            }
        }

        private void Nud_comp_lower_TextChanged(object sender, EventArgs e)
        {
            if (Nud_comp_lower.Text == "")
            {
                Nud_comp_lower.Text = StringExtensions.StringExtensions.ValueToString(Nud_comp_lower.Value, "G");
            }
        }

        private void Cbx_interval_CheckedChanged(object sender, EventArgs e)
        {
            Enableinterval();
        }

        private void Enableinterval()
        {
            // The interval time can be edited only while interval measurement is checked.
            Nud_interval_time.Enabled = (Cbx_interval.Checked);
        }

        private void Form_Main_KeyDown(object sender, KeyEventArgs e)
        {
            Clipboard.GetDataObject();

            // KeyData matches the key with no modifiers. F5 acts as the start button unless
            // sampling is already active; F4 acts as the stop button at any time.
            if (e.KeyData == Keys.F5)
            {
                if (flag_sampling == true)
                    return;
                //スタートbottun押下
                Btn_start_Click(EBt_start, EventArgs.Empty);
            }
            else if(e.KeyData == Keys.F4)
            {
                //ストップボタン押下
                Btn_stop_Click(EBt_stop, EventArgs.Empty);
            }
        }

        //=================================================
        //エラー情報
        //=================================================
        private void Btn_geterror_Click(object sender, EventArgs e)
        {
            string errrowdata;
            string errdesc;
            // The raw error text and its description come from a single call.
            Command_BT5525.GetError(out errrowdata, out errdesc);
            Tbx_error.Text = errdesc;
            Tbx_error_no.Text = errrowdata;
        }

        //=================================================
        //manualのpdfファイルを起動する
        //=================================================
        private void pDFManualOpen(string Culture)
        {
            string PdfPath = "";    
            string exeDir = Path.GetDirectoryName(Application.ExecutablePath); 

            //言語ファイルを起動する
            if (Culture == "ja-JP")
            {
                PdfPath = exeDir + @"\Manual\BT5525SampleApplicationManual_jp.pdf";
            }
            else
            {
                PdfPath = exeDir + @"\Manual\BT5525SampleApplicationManual_en.pdf";
            }

            //pdfファイルを起動する
            if (File.Exists(PdfPath) == true)
            {

                // UseShellExecute lets the shell open the PDF in its associated viewer; on .NET
                // Core it defaults to false, and then a document path cannot be started.
                Process.Start(new ProcessStartInfo(PdfPath) { UseShellExecute = true });
            }
            else
            {
                MessageBox.Show(Properties.Resources.MsgPdfManualExistError);
            }
        }

        private void 日本語ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            pDFManualOpen("ja-JP");
        }

        private void englishToolStripMenuItem_Click(object sender, EventArgs e)
        {
            pDFManualOpen("ja-EN");
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Components are released only when Dispose is called explicitly, not from a
            // finalizer, and only if the container exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
