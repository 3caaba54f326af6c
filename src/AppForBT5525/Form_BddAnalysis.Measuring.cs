/*
 * Polls the instrument on a timer and, when a run stops, gathers its results into the form.
 * Timer1_Tick calls UpdateStatus on each tick. The first stopped tick after a run calls MeasEnd.
 * MeasEnd reads the final measurement through UpdateMeasStatus, the breakdown-event memory through
 * Get_BddMemory and the sampled voltage/current log through Get_Data, then fills grids, graph and
 * event buttons and autosaves. Breakdown report windows are opened per CVI event button, tracked
 * in a static list, and re-enable their button through SetBtnBddEvtEnable. The rest covers
 * sampling-time display, F5/F4 shortcuts, the option dialog and the manual PDFs.
 */
using StringExtensions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace AppForBT5525
{
    public partial class Form_BddAnalysis : Form
    {
        /// <summary>
        /// Static, so it is shared by every instance; Btn_evt_Click adds each report window it
        /// opens and Form_BddEvt_close closes every entry.
        /// </summary>
        public static List<Form_BddEvent> form_evt_list = new List<Form_BddEvent>(); //Opened breakdown report screens
        /*Event occurance flag. 
         Bit[0]:Constant current/voltage switching fault CC->CV
         Bit[1]:Unstable leakage current due to heavy I flow
         Bit[2]:Voltage limit reached due to high leak current
         Bit[3]:instantaneous cutoff failure
         Bit[4]:Others*/
        ////      Timer-Tick       ////
        static int time_count = 0;
        /// <summary>
        /// Runs the poll cycle: refreshes the event count on some ticks, reads the run status, and
        /// on the stop transition hands over to MeasEnd.
        /// </summary>
        private void Timer1_Tick(object sender, EventArgs e)
        {
            // Re-entrancy guard: a tick that finds flag_timer1 set leaves without touching it, and
            // each path below that set it clears it before returning.
            if (flag_timer1)
            {
                return;
            }
            flag_timer1 = true;

            //update Lbl_bdd_count_all
            if (time_count++ >= 10)
            {
                time_count = 0;
                Get_range();

                string value;
                // An empty category string asks for the total breakdown count, the same query
                // MeasEnd uses for the all-events label.
                Command_BT5525.GetBddCount(out value, "");
                if (Lbl_bdd_count_all.Text != value)
                {
                    Lbl_bdd_count_all.Text = value;
                    // The reply is compared with a leading space as the instrument returns it;
                    // when the total drops to zero, each per-type label resets to "0" if that
                    // detection is ON, else "-".
                    if (Lbl_bdd_count_all.Text == " 0")
                    {
                        Lbl_bdd_count_ccv.Text = Cbx_bdd_ccv.Text == "ON" ? "0" : "-";
                        Lbl_bdd_count_cvv.Text = Cbx_bdd_cvv.Text == "ON" ? "0" : "-";
                        Lbl_bdd_count_cvi.Text = Cbx_bdd_cvi.Text == "ON" ? "0" : "-";
                    }
                }
            }

            // UpdateStatus returns 0 for stop or interlock stop and -1 when the status query
            // fails; both count as stopped, while 1 (measuring) and 2 (discharging) fall through
            // as a running run.
            int statuscode = UpdateStatus();
            if (statuscode == 0 || statuscode == -1)
            {   //Stop
                // flag_sampling makes MeasEnd run once per run: it is cleared first, so later
                // stopped ticks only clear the guard and return.
                if (flag_sampling)
                {
                    flag_sampling = false;
                    //Stopwatch
                    Stopwatch sw = new Stopwatch();
                    sw.Start();
                    MeasEnd(true);
                    tSslabel_autosavetime.Text = sw.ElapsedMilliseconds.ValueToString("G") + "ms";
                    sw.Stop();
                    //
                    BtnAnalysisStatus(true);
                    //
                    EBt_start.Focus();
                    EBt_start.BackColor = Color.Aquamarine;
                }
                flag_timer1 = false;
                return;
            }

            //init take over(start log tab page measurement status check)
            if (!flag_sampling)
            {
                // Runs only on the first running tick, because flag_sampling is set right after;
                // later running ticks skip it.
                Measurement_init();
            }

            flag_sampling = true;
            // 1 marks a run in progress; the F4 shortcut acts only in this state.
            flag_app_status = 1;
            EBt_start.BackColor = Color.Gray;
            flag_timer1 = false;
        }

        /// <summary>
        /// Queries the run status, maps it to a return code and updates Lbl_status; a reply not in
        /// the switch leaves the label text empty and returns 0, so the tick treats it as stopped.
        /// </summary>
        private int UpdateStatus()
        {
            int result = 0;//0:stop 1:measure
            //get status
            string Status = "";
            string strStatus = "";
            Color ForeColor = Color.Black;
            Color BackColor = Color.Gainsboro;
            // A failed query is turned into "-1" so it goes through the same switch as a real
            // reply.
            if (!Command_BT5525.CmdMeasureStatus(out string resultStatus))
            {
                Status = "-1";
            }
            else
            {
                //get bt5522 measurement status
                Status = resultStatus;
            }
            switch (Status)
            {
                case "-1":
                    strStatus = AppForBT5525.Properties.Resources.StatusStop;
                    result = -1;
                    break;
                case "0":
                    strStatus = AppForBT5525.Properties.Resources.StatusStop;
                    result = 0;
                    break;
                case "1":
                    strStatus = AppForBT5525.Properties.Resources.StatusMeasure;
                    ForeColor = Color.White;
                    BackColor = Color.Red;
                    result = 1;
                    break;
                case "2":
                    strStatus = AppForBT5525.Properties.Resources.StatusDischarge;
                    BackColor = Color.Yellow;
                    result = 2;
                    break;
                // Interlock stop returns 0, so the tick handles it as a normal stop, but the label
                // shows its own text and colours.
                case "3":
                    strStatus = AppForBT5525.Properties.Resources.StatusILockStop;
                    ForeColor = Color.White;
                    BackColor = Color.BlueViolet;
                    result = 0;
                    break;
            }
            ///
            //update label
            if (Lbl_status.Text != strStatus)
            {
                Lbl_status.ForeColor = ForeColor;
                Lbl_status.BackColor = BackColor;
                Lbl_status.Text = strStatus;
                Lbl_status.Refresh();
            }
            return result;
        }

        /// <summary>
        /// Reads the final measurement reply, shows its classification in Lbl_meas_status and
        /// appends one Test_data row; returns the classification for MeasEnd.
        /// </summary>
        private string UpdateMeasStatus()
        {//update meas status ,get resistance. add test result datagridview
            Command_BT5525.CmdMeasure(out string return_string);
            string[] splitstring;
            //:CMD? retun ⇒ "R" n "Z", "r.rrr"E ss, WW sssss fff bb ddd kkk s" + CR + LF
            //[1] n ⇒ Measurement result classification
            splitstring = return_string.Split(',');
            // Field 1 is the classification; field 2 holds the value as mantissa and exponent.
            string strStatus = splitstring[1].Replace(" ", "");
            //[2] r.rrrr ⇒ Measured value (Insulation resistance/Leakage current)
            string[] splitRmeas = splitstring[2].Replace(" ", "").Split('E');
            splitRmeas[0].StringToValue(out double valueR);
            /////update meas status display/////
            switch (strStatus)
            {
                // Only classification "0" shows the number; "1" blanks the label and unknown codes
                // show "----".
                case "0":
                    Lbl_meas_status.Text = valueR.ToString() + " MΩ";
                    break;
                case "1":
                    Lbl_meas_status.Text = "";
                    break;
                case "7":
                    Lbl_meas_status.Text = AppForBT5525.Properties.Resources.MeasStatusOverF;
                    break;
                case "-7":
                    Lbl_meas_status.Text = AppForBT5525.Properties.Resources.MeasStatusUnderF;
                    break;
                case "14":
                    Lbl_meas_status.Text = AppForBT5525.Properties.Resources.MeasStatusContactFail;
                    break;
                case "99":
                    Lbl_meas_status.Text = AppForBT5525.Properties.Resources.MeasStatusError;
                    break;
                default:
                    Lbl_meas_status.Text = "----";
                    break;
            }
            ///////////////////////////////
            //[3] n ⇒ Comparator result
            //[4] ⇒ 固定値(9999)
            //[5] w⇒ Breakdown detection result
            //[6] fff⇒ Valid output range of DUT
            //[7] bb⇒ Absorption current judgment
            //[8] ddd ⇒ Continuity result
            Command_BT5525.GetCCheckValue(out string tmpCC);
            // The continuity value comes from its own query rather than from field 8 of the reply.
            tmpCC.StringToValue(out double ccvalue);
            //[9] kkk ⇒ Composition ratio measurement result(fixed value "000")
            //[10] s ⇒ Slope judgment result
            Test_data tData = new Test_data
            {
                No = _list_test_data.Count + 1,
                Date = StringExtensions.StringExtensions.ValueToString(DateTime.Now, "yy/MM/dd"),
                Time = StringExtensions.StringExtensions.ValueToString(DateTime.Now, "HH:mm:ss"),
                Status = splitstring[1].Replace(" ", ""),
                Rmeas = valueR.ToString() + "E" + splitRmeas[1],
                Comp = splitstring[3].Replace(" ", ""),
                Bdd = splitstring[6].Replace(" ", ""),
                ContChk = ccvalue.ToString()
            };
            // No is the 1-based row count before this add; _testData keeps the latest record after
            // the grid is refreshed.
            _list_test_data.Add(tData);
            AddDataGrid_testdata();
            _testData = tData;
            return strStatus;
        }
        /// <summary>
        /// Readout sequence run once when a run ends; the order matters because the breakdown and
        /// log reads happen while the timer is stopped and before the report-mode write at the end.
        /// </summary>
        private void MeasEnd(bool flag_getmeas)
        {
            // Stops polling so no tick runs during the readout; it restarts below only if
            // Cbx_monitor_test is checked.
            timer1.Stop();
            // FPGA write with value 0x00, per its comment a normal stop; the same register is
            // written 0x01 after readout.
            Command_BT5525.SetCommand("FACT:SYST:FPGA:WRITE 8,0x01000018,0x00");//set stop(normal stop)

            string statuscode = UpdateMeasStatus();

            // Refreshes the setting controls from the instrument; current limit and DUT capacity
            // are re-read only when set to AUTO.
            Get_voltage();
            Update_range_source();
            Get_range();
            if (Cbx_currentlimit.Text == "AUTO")
            {
                Get_currentlimit();
            }
            if (Cbx_dutcapacity.Text == "AUTO")
            {
                Get_dutcapacity();
            }

            //update bdd event count display
            Command_BT5525.GetBddCount(out string ccv_count, "CCV");
            // Per-type counts show only when that detection type is ON, but the CVI count is
            // parsed regardless and drives the event buttons.
            Lbl_bdd_count_ccv.Text = Cbx_bdd_ccv.Text == "ON" ? ccv_count : "-";
            Command_BT5525.GetBddCount(out string cvv_count, "CVV");
            Lbl_bdd_count_cvv.Text = Cbx_bdd_cvv.Text == "ON" ? cvv_count : "-";
            Command_BT5525.GetBddCount(out string cvi_count, "CVI");
            Lbl_bdd_count_cvi.Text = Cbx_bdd_cvi.Text == "ON" ? cvi_count : "-";
            cvi_count.StringToValue(out int count_cvi);
            Command_BT5525.GetBddCount(out string allbdd_count, "");
            Lbl_bdd_count_all.Text = allbdd_count;
            allbdd_count.StringToValue(out int count_all);

            // Breakdown memory is read only when at least one event occurred.
            if (count_all != 0)
            {
                Get_BddMemory(count_all);
                AddDataGrid_bdd();
            }

            //Get data log
            if (statuscode != "14" && statuscode != "99")
            {
                flag_app_status = 2;
                Get_Data();  //Get log data
                AddDataGrid_moni();

                // Graph drawing is skipped when the NoGraphDraw setting is on; the data lists are
                // still filled.
                if (!Properties.Settings.Default.NoGraphDraw)
                {
                    DrawWave();
                }
                flag_app_status = 0;
            }
            //instantaneous cutoff event button only
            if (count_cvi > 0) Tab_set.TabPages.Add(tabPage_CVI_wave);
            BtnBddEvtStatus(true, count_cvi);
            BtnBddEvt_name(count_cvi);
            //Breakdown report mode-off
            Command_BT5525.SetCommand("FACT:SYST:FPGA:WRITE 8,0x01000018,0x01");

            //restart monitor timer
            if (Cbx_monitor_test.Checked)
            {
                timer1.Start();
            }
            // autosave
            AutoSaveAsCsv();
        }
        /// <summary>
        /// Converts the sampled log into volts and current and appends Moni_data and Both_data
        /// rows.
        /// </summary>
        private void Get_Data()
        {
            //Leakage current is adjusted after DUT
            int[,] Iad_Adj = { { 0x2C, 0xBC, 0x40 }, { 0x00, 0x90, 0x00 }, { 0xB4, 0x44, 0xFC }, { 0xB4, 0x44, 0xFC } };
            /////get Nud_voltage=>identify range.Nud_sampling=>count
            int target_volt = (int)Nud_voltage.Value;
            int sampling_count = (int)Nud_sampling.Value;
            int target;
            // Band from the set voltage: below 100 gives 0, 100–349 gives 1, 350 and up gives 2;
            // e.g. 250 V uses column 1.
            if (target_volt < 100)
            {
                target = 0;
            }
            else if (target_volt < 350)
            {
                target = 1;
            }
            else
            {
                target = 2;
            }
            //////////////////////////////
            List<string> deb_bdd_records = new List<string>();
            // Fills deb_bdd_records with up to sampling_count records.
            Command_BT5525.GetDebBddAll(ref deb_bdd_records, sampling_count);
            // deb_bdd_records and the monitor arrays must each hold at least sampling_count
            // entries.
            for (int i = 0; i < sampling_count; i++)
            {
                // A record that is not exactly 10 characters is written to the console and
                // skipped; its array slots are not updated and no rows are added, so the lists can
                // hold fewer than sampling_count rows.
                if (deb_bdd_records[i].Length != 10)
                {
                    Console.WriteLine("data receive fail : " + deb_bdd_records[i]);
                }
                else
                {
                    // The four hex digits after "0x" are the voltage sample and the rest is the
                    // current word; e.g. "0x12340005" gives "1234" and "0005".
                    string dataVmoni = deb_bdd_records[i].Substring(deb_bdd_records[i].IndexOf("0x") + 2, 4);
                    // Voltage is the raw value scaled by 256 and the fixed gain, then by the
                    // adjustment gain plus offset.
                    array_v_moni[i] = Convert.ToInt32(dataVmoni, 16) * 256 * ConstAdj.VAD_GAIN_500V * AdjustData.VoltAdjGain + AdjustData.VoltAdjOffs;
                    string dataIDebBdd = deb_bdd_records[i].Remove(0, deb_bdd_records[i].IndexOf(dataVmoni) + 4);
                    // The low two bits select the current range, so the result is 0–3; with "0005"
                    // this is 1, shown as "10k".
                    int IMoni_Range = Convert.ToInt32(dataIDebBdd, 16) & 0x0003;
                    if (IMoni_Range > 3)//no used
                    {
                        IMoni_Range = 3;
                    }
                    string[] rangelimit = { "1.3k", "10k", "50k", "500k" };
                    // Masking off the range bits leaves the current value; "0005" gives 4.
                    int dataIMoni = Convert.ToInt32(dataIDebBdd, 16) & 0xFFFC;

                    if (dataIMoni < Iad_Adj[IMoni_Range, target])
                    {
                        dataIMoni = 0;
                    }
                    // Current is the raw value scaled by 256 and the gain of its range.
                    array_i_moni[i] = dataIMoni * 256 * ConstAdj.Iad_Gain[IMoni_Range];

                    //build list 
                    Moni_data monidata = new Moni_data
                    {
                        Time = (int)(array_time[i] * 1000) / 1000.0,
                        Vmoni = array_v_moni[i].ToString("G4"),
                        Imoni = array_i_moni[i].ToString("G4"),
                        Range = rangelimit[IMoni_Range],
                    };
                    _list_moni_data.Add(monidata);
                    //
                    Both_data both_data = new Both_data
                    {
                        Time = (int)(array_time[i] * 1000) / 1000.0,
                        Vmoni = array_v_moni[i].ToString("G4"),
                        Imoni = array_i_moni[i].ToString("G4"),
                    };
                    _list_both_data.Add(both_data);
                }
            }
        }

        /// <summary>
        /// Get breakdown data log
        /// </summary>
        /// <param name="bddCount"></param>
        private void Get_BddMemory(int bddCount)
        {//Get breakdown datalog
            string[] splitstring;
            // The reply holds four fields per event in order time, type, value, flag, so event i
            // starts at index 4*i; bddCount must not exceed the events in the reply.
            Command_BT5525.GetFactBddMemory(out string resultBdd);
            //Time,status,valueCV,Flag
            //return value 1 count= 4 contain
            splitstring = resultBdd.Split(',');
            int count_cvi = 0;
            for (int i = 0; i < bddCount; i++)
            {
                splitstring[4 * i].Replace(" ", "").StringToValue(out array_bddTime[i]);
                // The type field is stored unstripped, and the "CVI" test below needs an exact
                // match.
                array_bddType[i] = splitstring[4 * i + 1];
                splitstring[4 * i + 2].Replace(" ", "").StringToValue(out array_bddValue[i]);
                splitstring[4 * i + 3].Replace(" ", "").StringToValue(out int flag);
                ///////////
                if (array_bddTime[i] > 999999.999)
                {
                    //Time is over 7digits.
                    array_bddTime[i] = 0;//delete
                }
                Bdd_data bdd_data = new Bdd_data
                {
                    Bdd_Id = i + 1,
                    Time = (int)(array_bddTime[i] * 1000) / 1000.0,
                    Type = array_bddType[i],
                    Value = array_bddValue[i].ToString(),
                    Flag = flag
                };
                _list_bdd_data.Add(bdd_data);
                //
                Both_data both_data = new Both_data
                {
                    Bdd_Id = (i + 1).ValueToString("G"),
                    Time = (int)(array_bddTime[i] * 1000) / 1000.0,
                    Type = array_bddType[i],
                    Value = array_bddValue[i].ToString(),
                };
                _list_both_data.Add(both_data);
                //instantaneous cutoff event: its report button and CV:I row
                if (array_bddType[i] == "CVI")
                {
                    // sample i lies at (i + 1) * g_sampling_time on the time axis
                    array_cvi_id[count_cvi] = (int)Math.Round(array_bddTime[i] / g_sampling_time) - 1;
                    array_cvi_time[count_cvi] = array_bddTime[i];
                    array_cvi_value[count_cvi] = array_bddValue[i];
                    array_flag_bit[count_cvi] = flag;
                    // count_cvi is incremented first, so the grid gets a 1-based CVI number along
                    // with the 1-based event id.
                    count_cvi++;
                    AddDataGrid_cvi_bdd(count_cvi, i + 1, array_bddTime[i], array_bddValue[i]);
                }
            }
        }

        /// <summary>
        /// Button used to open the Breakdown report screen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_evt_Click(object sender, EventArgs e)
        {
            //object to button
            Button btn = (Button)sender;
            //disable button,To prevent duplicate displays
            btn.Enabled = false;
            //"cvi_threshould" display to double
            double cvi_thr = 0;
            //search button ID:0~
            int btn_id = 0;
            // btn_id is the button's position in Btn_bdd_evt, found by name, and indexes the CVI
            // arrays filled by Get_BddMemory.
            foreach (Button t_btn in Btn_bdd_evt)
            {//Button.Name != Event button that displays btn_id
                if (btn.Name == t_btn.Name)
                {
                    break;
                }
                else
                {
                    btn_id++;
                }
            }
            // The report gets 1-based button and sample numbers; the button stays disabled until
            // the report calls SetBtnBddEvtEnable with that number.
            cvi_thr = (double)Nud_bdd_cvi.Value;
            //Breakdown report screen
            Form_BddEvent f_bddevt = new Form_BddEvent(btn_id + 1,
                                                        array_cvi_id[btn_id] + 1,
                                                        array_cvi_time[btn_id],
                                                        array_cvi_value[btn_id],
                                                        cvi_thr,
                                                        array_flag_bit[btn_id])
            { StartPosition = FormStartPosition.CenterScreen };
            f_bddevt.Show();
            form_evt_list.Add(f_bddevt);
        }
        /// <summary>
        /// FormBddEvent closing
        /// </summary>
        private void Form_BddEvt_close()
        {
            // Closes each report window in the shared list.
            for (int i = 0; i < form_evt_list.Count; i++)
            {
                form_evt_list[i].Close();
            }
        }
        /// <summary>
        /// Set the enable of the Breakdown report button
        /// Set true to reset to initial value
        /// </summary>
        /// <param name="id"></param>
        public static void SetBtnBddEvtEnable(int id)
        {
            // id is 1-based, matching the number passed to Form_BddEvent; only an empty button
            // list is guarded against.
            if (Btn_bdd_evt.Count != 0)
            {
                Btn_bdd_evt[id - 1].Enabled = true;
            }
        }
        private void Form_BddAnalysis_KeyDown(object sender, KeyEventArgs e)
        {
            IDataObject dt = Clipboard.GetDataObject();
            // F5 starts only when idle (status 0) and F4 stops only while measuring (status 1);
            // status 2 blocks both.
            if (e.KeyData == Keys.F5)
            {//Start measurement
                if (flag_app_status != 0)
                {
                    return;
                }
                EBt_start_Click(EBt_start, EventArgs.Empty);
            }
            else if (e.KeyData == Keys.F4)
            {//Stop measurement
                if (flag_app_status != 1)
                {
                    return;
                }
                EBt_stop_Click(EBt_stop, EventArgs.Empty);
            }
        }


        /// <summary>
        /// Sampling period in ms is a fixed base period times (decimationrate + 1); e.g. rate 9
        /// gives about 0.6038 ms, and 1000 samples show "603.755 ms".
        /// </summary>
        private void CalcSamptime(int decimationrate)
        {
            g_sampling_time = 60.37553583288052e-6 * (decimationrate + 1) * 1000;

            Lbl_samptime.Text = StringExtensions.StringExtensions.ValueToString(g_sampling_time * (double)Nud_sampling.Value, "F3") + " ms";

            // The graph settings are kept in _paramSetting as samples and decimation rate.
            _paramSetting.Graph[0] = "Graph setting";
            _paramSetting.Graph[1] = Nud_sampling.Value.ValueToString("G");//Measuring time" scroll position
            _paramSetting.Graph[2] = (decimationrate).ValueToString("G");//Thinning" scroll position
        }
        private void Nud_sampling_ValueChanged(object sender, EventArgs e)
        {
            int decimationrate = (int)Nud_decimationrate.Value;
            // Changing the sample count only recalculates the displayed time; nothing is sent to
            // the instrument.
            CalcSamptime(decimationrate);
        }

        private void Nud_decimationrate_ValueChanged(object sender, EventArgs e)
        {
            //Thinning
            int decimationrate = (int)Nud_decimationrate.Value;
            // The rate is sent as hex, e.g. 15 becomes "F", before the time is recalculated.
            string hex = decimationrate.ValueToString("X");
            Command_BT5525.SetCommand("FACT:SYST:FPGA:WRITE 8,0x02000096,0x" + hex);
            CalcSamptime(decimationrate);
        }

        /// <summary>
        /// Tool opened from the option menu
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void optionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //open other form
            Form_Option f1 = new Form_Option
            {
                StartPosition = FormStartPosition.CenterScreen
            };
            // Modal, so the settings read next already hold what the dialog saved; the lock state
            // and graph visibility are reapplied from them.
            f1.ShowDialog();
            f1.Dispose();
            SettingStatus(!Properties.Settings.Default.SettingLock);
            Tlp_graph.Visible = Properties.Settings.Default.NoGraphDraw ? false : true;
            this.Refresh();
        }
        private void pDFManualOpen(string Culture)
        {
            string file_name = "";
            string current_dir = Path.GetDirectoryName(Application.ExecutablePath);
            // Only "ja-JP" selects the Japanese manual; any other culture string opens the English
            // file.
            if (Culture == "ja-JP")
            {
                file_name = current_dir + "\\Manual\\BT5525SampleApplicationManual_jp.pdf";
            }
            else
            {
                file_name = current_dir + "\\Manual\\BT5525SampleApplicationManual_en.pdf";//フォルダに入れておく
            }

            if (File.Exists(file_name))
            {
                ProcessStartInfo psi = new ProcessStartInfo(file_name)
                {
                    //UseShellExecuteプロパティをTrueにすると、
                    //ファイルに関連づけられたアプリケーションが起動する
                    //ファイル名から起動する時は、Trueにする
                    UseShellExecute = true
                };
                // Shell execution opens the PDF in the viewer associated with the file type; a
                // missing file shows a message instead.
                Process.Start(psi);
            }
            else
            {
                MessageBox.Show(AppForBT5525.Properties.Resources.MsgPdfManualExistError);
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

        protected override void Dispose(bool disposing)
        {
            // Standard dispose: releases the designer components container, then the base form.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
