using AppForBT5525.Properties;
using StringExtensions;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AppForBT5525
{
    public partial class Form_BddAnalysis : Form
    {
        /// <summary>
        /// BDD検出位置を表示
        /// </summary>
        /// <param name="vbdd_draw">V検出を描画するならTrue</param>
        /// <param name="ibdd_draw">I検出を描画するならTrue</param>
        private void DrawBdd(bool vbdd_draw = true, bool ibdd_draw = true)
        {
            var plt_v = formsPlot1.Plot;
            var plt_i = formsPlot2.Plot;

            //数値変換
            StringExtensions.TryParse.StringToValue(Lbl_bdd_count_all.Text, out int count_all);

            // データが一件も無い場合は何もしない
            if (count_all <= 0) return;

            // Two passes are used: the first counts each kind so the arrays can be sized exactly,
            // and the second fills them. The arrays must hold at least count_all entries or
            // indexing throws.
            int count_V = 0, count_I = 0;

            //グラフ描画するデータ件数(V検出とI検出に分別する必要があるため、予め行数を数えておく)
            for (var index = 0; index < count_all; index++)
            {
                // Only the type "CVI" counts as I; every other type, "CCV" included, goes to the V
                // graph. For types CVV, CVI, CCV this gives count_V 2 and count_I 1.
                if (array_bddType[index] == "CVI") ++count_I;
                else ++count_V;
            }

            //件数分確保
            double[] points_bdd_v_value, points_bdd_v_time;
            double[] points_bdd_i_value, points_bdd_i_time;

            //配列確保
            points_bdd_v_value = new double[count_V];
            points_bdd_v_time = new double[count_V];
            points_bdd_i_value = new double[count_I];
            points_bdd_i_time = new double[count_I];

            // The counters are reset so they can serve as write positions in the second pass;
            // after it they again equal the sizes found in the first.
            count_I = 0;
            count_V = 0;

            //データ配列格納
            for (var index = 0; index < count_all; index++)
            {
                if (array_bddType[index] == "CVI")
                {
                    points_bdd_i_value[count_I] = array_bddValue[index];
                    points_bdd_i_time[count_I] = array_bddTime[index];
                    ++count_I;
                }
                else
                {
                    points_bdd_v_value[count_V] = array_bddValue[index];
                    points_bdd_v_time[count_V] = array_bddTime[index];
                    ++count_V;
                }
            }

            // An empty array is skipped so no plottable is added for a kind with no detections.
            if (vbdd_draw && count_V>0)
            {
                // Detection values become the stem heights and detection times their X positions.
                // Each call adds a new plottable, so calling DrawBdd twice without clearing the
                // plot draws the stems twice.
                var plot_v = plt_v.AddLollipop(points_bdd_v_value, points_bdd_v_time, Color.DarkBlue);

                plot_v.XAxisIndex = 0;
                // Y axis index 1 puts the stems on the secondary axis, leaving axis 0 to the
                // measured points; the *_bdd_fix handlers lock that same axis.
                plot_v.YAxisIndex = 1;

                // Rendering is forced even if a render is already running, so the new stems appear
                // at once.
                formsPlot1.Render(lowQuality: false, skipIfCurrentlyRendering: false);
            }

            if (ibdd_draw && count_I > 0)
            {
                var plot_i = plt_i.AddLollipop(points_bdd_i_value, points_bdd_i_time, Color.Red);

                plot_i.XAxisIndex = 0;
                plot_i.YAxisIndex = 1;

                formsPlot2.Render(lowQuality: false, skipIfCurrentlyRendering: false);
            }
        }
        
        /// <summary>
        /// BDD検出位置を表示
        /// </summary>
        private void DrawBdd_two()
        {
            //数値変換
            StringExtensions.TryParse.StringToValue(Lbl_bdd_count_all.Text, out int count_all);

            // No zero check is needed here: a count of zero or less simply runs no iterations.
            // Lines are added but not rendered; the caller renders.
            for (int i = 0; i < count_all; i++) Draw_arrow(i, array_bddTime[i]);
        }

        /// <summary>
        /// 検出位置を矢印で表記
        /// </summary>
        /// <param name="id">n番目の検出</param>
        /// <param name="x">時間</param>
        private void Draw_arrow(int id, double x)
        {
            //検出順表記はn+1
            var plt_two = formsPlot3.Plot;

            //V検出は青色、I検出は赤色
            Color label_color;

            // Colours follow the same split as DrawBdd, with a third colour for any type other
            // than CVI and CVV.
            if (array_bddType[id] == "CVI") label_color = Color.Red;
            else if (array_bddType[id] == "CVV") label_color = Color.DarkBlue;
            else                            label_color = Color.SkyBlue;

            //縦線を引く
            var plot_two_arrow = plt_two.AddVerticalLine(x);
            plot_two_arrow.LineWidth = 1;
            // The label numbers detections from 1, so the detection at index 0 is shown as "1".
            plot_two_arrow.Label = (id + 1).ValueToString();
            plot_two_arrow.Color = label_color;
            plot_two_arrow.PositionLabel = true;
            // The formatter ignores its argument, so the label on the axis shows the detection
            // number instead of the line's X coordinate.
            Func<double, string> f = (double x) => $"{id + 1}";
            plot_two_arrow.PositionFormatter = f;
            plot_two_arrow.PositionLabelBackground = label_color;
        }


        /// <summary>
        /// VまたはI測定点の可視性を切り替え
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Chx_moni_CheckChanged(object sender, EventArgs e)
        {
            //チェックボックス
            var chx = (CheckBox)sender;
            bool isCheck = chx.Checked;

            //要素の名前がChx_vmoniの場合、V測定点の可視性を変更
            if(chx.Name == "Chx_vmoni")
            {
                // Returns before the plot exists, which happens when the box is clicked before any
                // measurement is loaded.
                if (pointList_Vmoni == null) return;

                pointList_Vmoni.IsVisible = isCheck;
                // Only the graph whose list changed is re-rendered.
                formsPlot1.Render(lowQuality: false, skipIfCurrentlyRendering: false);
            }
            else if(chx.Name == "Chx_imoni")
            {
                if (pointList_Imoni == null) return;

                //I測定点の可視性を変更
                pointList_Imoni.IsVisible = isCheck;
                formsPlot2.Render(lowQuality: false, skipIfCurrentlyRendering: false);
            }
        }

        /// <summary>
        /// VまたはI異常点の可視性を切り替え
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Chx_bdd_CheckChanged(object sender, EventArgs e)
        {
            //チェックボックス
            var chx = (CheckBox)sender;
            // As in Chx_moni_CheckChanged, the check box name picks the graph, but here the change
            // goes through RedrawWave.
            bool isCheck = chx.Checked;

            //要素の名前がChx_vbddの場合、V異常点の可視性を変更
            if (chx.Name == "Chx_vbdd")
            {
                // The V measurement list, not a detection list, acts as the sign that the graph
                // has data.
                if (pointList_Vmoni == null) return;

                //再描画呼び出し
                RedrawWave(isCheck, true);
                formsPlot1.Render(lowQuality: false, skipIfCurrentlyRendering: false);
            }
            else if (chx.Name == "Chx_ibdd")
            {
                if (pointList_Imoni == null) return;

                //再描画呼び出し
                RedrawWave(isCheck, false);
                formsPlot2.Render(lowQuality: false, skipIfCurrentlyRendering: false);
            }
        }

        /// <summary>
        /// X軸を固定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Chx_moni_fix_CheckChanged(object sender, EventArgs e)
        {
            //チェックボックス
            var chx = (CheckBox)sender;
            bool isCheck = chx.Checked;

            var plotV = formsPlot1.Plot;
            var plotI = formsPlot2.Plot;

            //現在のAxisリミットを取得
            var v_axis = plotV.GetAxisLimits(0, 0);
            // Limits for both graphs are read before the name check, using X axis 0 and Y axis 0,
            // the primary axes of the measured points.
            var i_axis = plotI.GetAxisLimits(0, 0);

            //要素の名前がChx_vmoni_fixの場合、V
            if (chx.Name == "Chx_vmoni_fix")
            {
                if (pointList_Vmoni == null) return;

                if (isCheck)
                {
                    //現在のAxisの制限を設定
                    plotV.SetOuterViewLimits(xMin: v_axis.XMin, xMax: v_axis.XMax, yMin: v_axis.YMin, yMax: v_axis.YMax);
                }
                else
                {
                    //初期値に戻す。
                    plotV.SetOuterViewLimits(xMin: double.NegativeInfinity, xMax: double.PositiveInfinity, yMin: double.NegativeInfinity, yMax: double.PositiveInfinity);
                }
            }
            else if(chx.Name == "Chx_imoni_fix")
            {
                if (pointList_Imoni == null) return;

                if (isCheck)
                {
                    //現在のAxisの制限を設定
                    plotI.SetOuterViewLimits(xMin: i_axis.XMin, xMax: i_axis.XMax, yMin: i_axis.YMin, yMax: i_axis.YMax);
                }
                else
                {
                    //初期値に戻す。
                    plotI.SetOuterViewLimits(xMin: double.NegativeInfinity, xMax: double.PositiveInfinity, yMin: double.NegativeInfinity, yMax: double.PositiveInfinity);
                }
            }
        }

        /// <summary>
        /// X軸を固定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Chx_bdd_fix_CheckChanged(object sender, EventArgs e)
        {
            //チェックボックス
            var chx = (CheckBox)sender;
            // Same as Chx_moni_fix_CheckChanged, but for the secondary Y axis that carries the
            // detection stems.
            bool isCheck = chx.Checked;

            var plotV = formsPlot1.Plot;
            var plotI = formsPlot2.Plot;
            //現在のAxisリミットを取得
            var v_axis = plotV.GetAxisLimits(0, 1);
            // Y axis index 1 matches the YAxisIndex set on the lollipops in DrawBdd.
            var i_axis = plotI.GetAxisLimits(0, 1);

            //要素の名前がChx_vbdd_fixの場合、V軸を固定
            if (chx.Name == "Chx_vbdd_fix")
            {
                if (pointList_Vmoni == null) return;

                if (isCheck)
                {
                    //現在のAxisの制限を設定
                    plotV.SetOuterViewLimits(xMin: v_axis.XMin, xMax: v_axis.XMax, yMin: v_axis.YMin, yMax: v_axis.YMax, 0, 1);
                }
                else
                {
                    //初期値に戻す。
                    plotV.SetOuterViewLimits(xMin: double.NegativeInfinity, xMax: double.PositiveInfinity, yMin: double.NegativeInfinity, yMax: double.PositiveInfinity, 0, 1);
                }
            }
            else if (chx.Name == "Chx_ibdd_fix")
            {
                if (pointList_Imoni == null) return;

                if (isCheck)
                {
                    //現在のAxisの制限を設定
                    plotI.SetOuterViewLimits(xMin: i_axis.XMin, xMax: i_axis.XMax, yMin: i_axis.YMin, yMax: i_axis.YMax, 0, 1);
                }
                else
                {
                    //初期値に戻す。
                    plotI.SetOuterViewLimits(xMin: double.NegativeInfinity, xMax: double.PositiveInfinity, yMin: double.NegativeInfinity, yMax: double.PositiveInfinity, 0, 1);
                }
            }
        }

        /// <summary>
        /// V, Imoniの可視性を切り替え
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Chx_moni_two_CheckedChanged(object sender, EventArgs e)
        {
            //チェックボックス
            var chx = (CheckBox)sender;
            bool isCheck = chx.Checked;

            //要素の名前がChx_vmoni_twoの場合、V測定点の可視性を変更
            if (chx.Name == "Chx_vmoni_two")
            {
                // Returning here also skips the render at the end of the method.
                if (pointList_Vmoni_two == null) return;
                //V測定点の可視性を変更
                pointList_Vmoni_two.IsVisible = isCheck;

            }
            else if (chx.Name == "Chx_imoni_two")
            {
                if (pointList_Imoni_two == null) return;
                //I測定点の可視性を変更
                pointList_Imoni_two.IsVisible = isCheck;
            }

            // Renders even when the sender matches neither name.
            formsPlot3.Render(lowQuality: false, skipIfCurrentlyRendering: false);
            
        }

        /// <summary>
        /// 印矢印の描画の切り替え
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Chx_bdd_two_CheckedChanged(object sender, EventArgs e)
        {
            var plt_two = formsPlot3.Plot;

            // Both lists are needed because the unchecked branch re-adds both of them.
            if (pointList_Vmoni_two == null) return;
            if (pointList_Imoni_two == null) return;

            // When checked, a numbered line is added for each detection on top of the existing
            // plottables.
            if (Chx_bdd_two.Checked) DrawBdd_two();
            else
            {
                // Clear removes everything, detection lines included, so the two point lists must
                // be added back to keep the measurements on screen.
                plt_two.Clear();
                plt_two.Add(pointList_Vmoni_two);
                plt_two.Add(pointList_Imoni_two);
            }
            formsPlot3.Render(lowQuality: false, skipIfCurrentlyRendering: false);

        }

        /// <summary>
        /// X軸を固定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Chx_moni_two_fix_CheckedChanged(object sender, EventArgs e)
        {
            //チェックボックス
            var chx = (CheckBox)sender;
            bool isCheck = chx.Checked;

            var plt_two = formsPlot3.Plot;

            //現在のAxisリミットを取得
            var two_axis_0 = plt_two.GetAxisLimits(0, 0);
            var two_axis_1 = plt_two.GetAxisLimits(0, 1);

            //要素の名前がChx_vmoni_fix_twoの場合、V軸を固定
            if (chx.Name == "Chx_vmoni_fix_two")
            {
                if (pointList_Vmoni_two == null) return;

                if (isCheck)
                {
                    //現在のAxisの制限を設定
                    plt_two.SetOuterViewLimits(xMin: two_axis_0.XMin, xMax: two_axis_0.XMax, yMin: two_axis_0.YMin, yMax: two_axis_0.YMax, 0, 0);
                }
                else
                {
                    //初期値に戻す。
                    plt_two.SetOuterViewLimits(xMin: double.NegativeInfinity, xMax: double.PositiveInfinity, yMin: double.NegativeInfinity, yMax: double.PositiveInfinity, 0, 0);
                }
            }
            else if (chx.Name == "Chx_imoni_fix_two")
            {
                if (pointList_Imoni_two == null) return;

                if (isCheck)
                {
                    //現在のAxisの制限を設定
                    plt_two.SetOuterViewLimits(xMin: two_axis_1.XMin, xMax: two_axis_1.XMax, yMin: two_axis_1.YMin, yMax: two_axis_1.YMax, 0, 1);
                }
                else
                {
                    //初期値に戻す。
                    plt_two.SetOuterViewLimits(xMin: double.NegativeInfinity, xMax: double.PositiveInfinity, yMin: double.NegativeInfinity, yMax: double.PositiveInfinity, 0, 1);
                }
            }
        }

        /// <summary>
        /// Y軸を自動調節
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_autoscale_v_Click(object sender, EventArgs e)
        {
            var plt_v = formsPlot1.Plot;
            // AxisAuto refits the plot's axes to the data it holds, which also undoes manual
            // panning and zooming.
            plt_v.AxisAuto();
            formsPlot1.Render(lowQuality: false, skipIfCurrentlyRendering: false);
        }

        private void Btn_autoscale_i_Click(object sender, EventArgs e)
        {
            var plt_i = formsPlot2.Plot;
            plt_i.AxisAuto();
            formsPlot2.Render(lowQuality: false, skipIfCurrentlyRendering: false);
        }

        /// <summary>
        /// Same refit for the combined graph on formsPlot3.
        /// </summary>
        private void Btn_autoscale_two_Click(object sender, EventArgs e)
        {
            var plt_two = formsPlot3.Plot;
            plt_two.AxisAuto();
            formsPlot3.Render(lowQuality: false, skipIfCurrentlyRendering: false);

        }

        /// <summary>
        /// Switches Tlp_graph between two separate graphs, in rows 0 and 1, and one combined graph
        /// in row 2. Each set of percentages adds up to 100, and a row at 0 percent is hidden.
        /// </summary>
        private void Chx_two_graphs_CheckedChanged(object sender, EventArgs e)
        {
            if (Chx_two_graphs.Checked)
            {
                Tlp_graph.RowStyles[0] = new RowStyle(SizeType.Percent, 50f);
                Tlp_graph.RowStyles[1] = new RowStyle(SizeType.Percent, 50f);
                Tlp_graph.RowStyles[2] = new RowStyle(SizeType.Percent, 0f);
            }
            else
            {
                Tlp_graph.RowStyles[0] = new RowStyle(SizeType.Percent, 0f);
                Tlp_graph.RowStyles[1] = new RowStyle(SizeType.Percent, 0f);
                Tlp_graph.RowStyles[2] = new RowStyle(SizeType.Percent, 100f);
            }
        }

        /// <summary>
        /// Reads the instrument identity and FPGA versions into labels and into _list_info.
        /// </summary>
        private void Get_info()
        {
            //各種情報を取得
            Command_BT5525.CmdIDN(out string response_info, "");
            // Fields are split on commas and read from index 0 to 3, so a reply with fewer than
            // four fields throws IndexOutOfRangeException.
            var info = response_info.Split(',');

            //表示
            Lbl_model.Text = info[1];
            Lbl_serial.Text = info[2];
            Lbl_version_cpu.Text = info[3];
            
            Command_BT5525.GetFPGAVersion(out string ver_main, "MAIN");
            Lbl_version_fpga_main.Text = ver_main;
            Command_BT5525.GetFPGAVersion(out string ver_sub, "SUB");
            Lbl_version_fpga_sub.Text = ver_sub;

            //リスト
            //区切り文字
            string delimiter = Settings.Default.SetGeneralListSeparator == "comma" ? "," : ";";
            // 情報リストクリア
            _list_info.Clear();
            // 一行に項目名と区切り文字と値をくっつける
            _list_info.Add("MODEL" + delimiter + info[0] + delimiter + info[1] + delimiter + info[2]);
            _list_info.Add("VERSION" + delimiter + info[3]);
            _list_info.Add("FPGA" + delimiter + ver_main + delimiter + ver_sub);
        }

        /// <summary>
        /// ADJ測定取得
        /// </summary>
        private void Get_adjust()
        {
            // Both reads use the same command with different addresses; each reply is parsed as a
            // double and stored in AdjustData.
            Command_BT5525.GetCommand(out string resp, "FACT:SYST:FPGA:READ:FLOAT? 0x020000C0");
            //数値変換
            StringExtensions.TryParse.StringToValue(resp, out double value);
            AdjustData.VoltAdjGain = value;

            Command_BT5525.GetCommand(out string resp2, "FACT:SYST:FPGA:READ:FLOAT? 0x020000E0");
            //数値変換
            StringExtensions.TryParse.StringToValue(resp2, out double value2);
            AdjustData.VoltAdjOffs = value2;
        }

        /// <summary>
        /// 実電圧の設定
        /// </summary>
        /// <returns>True: 設定成功, False: 設定失敗</returns>
        private bool Set_voltage()
        {
            bool result = false;
            // The box value is decimal, so the read-back below is compared as decimal as well.
            decimal value = Nud_voltage.Value;

            // Values outside 25 to 500 send nothing, and result stays false so the error box is
            // shown.
            if (value >= 25 && value <= 500)
            {
                //設定
                Command_BT5525.SetVolt(value.ValueToString());

                // 設定値読み戻し用
                string response;

                //読み戻す
                Command_BT5525.GetVolt(out response);
                //10進数に変換後、照合
                StringExtensions.TryParse.StringToValue(response, out decimal read_back);
                
                //一致すれば、変数に代入
                if (value == read_back)
                {
                    result = true;
                    // Slot 1 stores the raw reply text, not the box value.
                    _paramSetting.Volt[1] = response;
                }


            }
            //結果
            if (!result)
            {
                MessageBox.Show(Resources.ErrSetVoltage);
            }
            return result;
        }


        /// <summary>
        /// 実電圧の取得
        /// </summary>
        private void Get_voltage()
        {
            //実電圧を取得
            Command_BT5525.GetVolt(out string response);

            //10進数に変換後、照合
            StringExtensions.TryParse.StringToValue(response, out decimal value);

            // Assigning Value throws ArgumentOutOfRangeException if the parsed value lies outside
            // the box's Minimum and Maximum. It also raises ValueChanged when the value differs,
            // which sends commands back to the instrument only while isOpen is set.
            Nud_voltage.Value = value;

            _paramSetting.Volt[1] = response;
        }


        /// <summary>
        /// 入力電圧変更
        /// 読み戻し、指定値通りか確かめる
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Nud_voltage_ValueChanged(object sender, EventArgs e)
        {
            // Commands are sent only while isOpen is set, so values assigned while the form loads
            // settings do not echo back to the instrument.
            if (isOpen)
            {
                // The box is disabled while the set, range and limit commands run, so further
                // edits cannot start another round at the same time.
                Nud_voltage.Enabled = false;
                //入力
                Set_voltage();

                //入力値とレンジが適切かどうかを確認し、必要ならばレンジを更新。
                Update_range_source();
                Get_range();

                if(Cbx_currentlimit.Text == "AUTO")
                {
                    // The current limit is read back only in AUTO mode, where a voltage change can
                    // alter it.
                    Get_currentlimit();
                }

                // With SettingLock on, the box stays disabled after the change.
                if (!Settings.Default.SettingLock) Nud_voltage.Enabled = true;
            }
        }


        /// <summary>
        /// 入力値をStringで設定していたとき、Valueが空になって表示がバグることへの対処
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Nud_voltage_TextChanged(object sender, EventArgs e)
        {
            // Writing Text raises TextChanged again, but the new text is not empty, so this runs
            // only once.
            if (Nud_voltage.Text == "") Nud_voltage.Text = Nud_voltage.Value.ValueToString();
        }

        /// <summary>
        /// レンジ設定
        /// </summary>
        /// <returns>True: 設定成功, False: 設定失敗</returns>
        private bool Set_range()
        {
            bool result = false;

            // Combo order is AUTO, 2M, 20M, 200M, 2000M, the same indexes Get_range maps replies
            // to.
            string value = Cbx_range.Text;

            //オートレンジ
            if (value == "AUTO")
            {
                //設定
                Command_BT5525.SetAutoRange("ON");

                // 設定値読み戻し用
                string response;

                //読み戻す
                Command_BT5525.GetAutoRange(out response);

                //一致すれば、変数に代入
                if (response == "ON")
                {
                    result = true;
                    // Auto range updates only slot 1; slot 2 keeps the last range stored.
                    _paramSetting.Range[1] = response == "ON" ? "AUTO" : "HOLD";
                }
            }
            else if(value == "2M" || value == "20M" || value == "200M" || value == "2000M")
            {
                //設定
                Command_BT5525.SetRange(value);

                // 設定値読み戻し用
                string response;

                //読み戻す
                Command_BT5525.GetRange(out response);

                //一致すれば、変数に代入
                if (value == response)
                {
                    result = true;
                    // A fixed range turns auto range off, so slot 1 becomes HOLD and slot 2 takes
                    // the range, as Get_range stores them.
                    _paramSetting.Range[1] = "HOLD";
                    _paramSetting.Range[2] = response;
                }
            }


            //結果
            if (!result)
            {
                MessageBox.Show(Resources.ErrSetRange);
            }
            return result;
        }
        

        /// <summary>
        /// レンジ取得
        /// </summary>
        private void Get_range()
        {          
            // num holds the combo index for the reply: 1 to 4 for the fixed ranges and 0 for AUTO
            // or an unknown reply.
            int num;

            // 現在のレンジ取得
            Command_BT5525.GetRange(out string response);
            switch (response)
            {
                case "2M": num = 1; break;
                case "20M": num = 2; break;
                case "200M": num = 3; break;
                case "2000M": num = 4; break;
                default: num = 0; break;
            }

            //変化があれば更新
            if (Lbl_range.Text != response)
            {
                Lbl_range.Text = response;
                // Refresh repaints the label at once instead of waiting for the message loop,
                // which is busy while commands run.
                Lbl_range.Refresh();
            }

            //オートレンジの場合は、AUTOにする。
            Command_BT5525.GetAutoRange(out string response_ar);
            // With auto range on, the combo shows AUTO even though a concrete range was read. For
            // example, "200M" with auto ON gives num 0.
            if (response_ar == "ON") num = 0;


            //変化があれば更新
            if (Cbx_range.SelectedIndex != num) Cbx_range.SelectedIndex = num;


            // Slot 1 holds AUTO or HOLD and slot 2 the range in use, the same layout Set_range
            // writes.
            _paramSetting.Range[1] = response_ar == "ON" ? "AUTO" : "HOLD";
            _paramSetting.Range[2] = response;
        }


        /// <summary>
        /// 入力電圧値によってレンジの取りうる値が制限されるので、それを確実にする。
        ///   入力電圧値はレンジ変更の資格があるか
        ///   レンジ値は電圧入力の実行力があるか
        /// </summary>
        private void Update_range_source()
        {
            //100V未満
            if (Nud_voltage.Value < 100)
            {
                //選択値が2000Mならば200Mに落とす。
                if (Cbx_range.SelectedIndex == 4) Cbx_range.SelectedIndex = 3;
                //コンボボックスの値が2000M、つまりアイテムが0-4ならば削除する。
                if (Cbx_range.Items.Count == 5) Cbx_range.Items.RemoveAt(4);
            }
            else if (Nud_voltage.Value >= 100 && Nud_voltage.Value <= 500)
            {
                //コンボボックスの値が2000M以外、つまりアイテムが0-3ならば復活させる。
                if (Cbx_range.Items.Count == 4) Cbx_range.Items.Add("2000M");
            }
        }

        /// <summary>
        /// レンジ変更イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Cbx_range_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The range is sent only after the form is open, so selections made while loading
            // settings are not echoed.
            if (isOpen)Set_range();
        }


        /// <summary>
        /// 測定速度設定
        /// </summary>
        /// <returns>True: 設定成功, False: 設定失敗</returns>
        private bool Set_speed()
        {
            bool result = false;
            // The cast to int drops any fractional part of the box value before the 1 to 100
            // check.
            var value = (int)Nud_speed.Value;
            if (value >= 1 && value <= 100)
            {
                //設定
                Command_BT5525.SetSpeed(value.ValueToString());

                // 設定値読み戻し用
                string response;

                //読み戻す
                Command_BT5525.GetSpeed(out response);
                //数字に変換後、照合
                StringExtensions.TryParse.StringToValue(response, out int read_back);

                //一致すれば、変数に代入
                if (value == read_back)
                {
                    result = true;
                    // Slot 1 stores the reply text as received.
                    _paramSetting.Speed[1] = response;
                }
            }

            //結果
            if (!result) MessageBox.Show(Resources.ErrSetSpeed);

            return result;
        }

        /// <summary>
        /// 測定速度取得
        /// </summary>
        private void Get_speed()
        {
            //測定速度を取得
            Command_BT5525.GetSpeed(out string response);

            //数字に変換後、照合
            StringExtensions.TryParse.StringToValue(response, out int value);
            // Like Get_voltage, this throws if the reply lies outside the box's range, and it
            // raises ValueChanged when the value changes.
            Nud_speed.Value = value;

            _paramSetting.Speed[1] = response;
        }


        /// <summary>
        /// 測定速度変更イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Nud_speed_ValueChanged(object sender, EventArgs e)
        {
            // Sends the speed only after the form is open.
            if (isOpen)Set_speed();
        }


        /// <summary>
        /// タイマー設定
        /// </summary>
        /// <returns>True: 設定成功, False: 設定失敗</returns>
        private bool Set_timer()
        {
            bool result = false;

            // The combo chooses OFF or ON, and the box gives the time used when ON.
            string etimer = Cbx_timer.Text;
            var value = (double)Nud_timer.Value;

            if (etimer == "OFF" || etimer == "ON")
            {
                // The range is checked on the box value before OFF forces it to 0, so OFF still
                // needs a box value between 0.045 and 999.999.
                if (value >= 0.045 & value <= 999.999)
                {
                    if(etimer == "OFF")
                    {
                        // OFF is sent to the instrument as a timer of 0 and locks the time box.
                        value = 0;
                        Nud_timer.Enabled = false;
                    }
                    else if (!Settings.Default.SettingLock) Nud_timer.Enabled = true;

                    //設定
                    Command_BT5525.SetTimer(value.ValueToString());

                    // 設定値読み戻し用
                    string response;

                    //読み戻す
                    Command_BT5525.GetTimer(out response);
                    //数字に変換後、照合
                    StringExtensions.TryParse.StringToValue(response, out double read_back);

                    //一致すれば、変数に代入
                    if (value == read_back)
                    {
                        result = true;
                        // A reply of exactly "0.000" is stored as OFF. For example, choosing OFF
                        // sends 0, the reply "0.000" parses to 0, and slot 1 becomes "OFF".
                        _paramSetting.Timer[1] = response == "0.000" ? "OFF" : response;
                    }
                }
            }



            //結果
            if (!result)
            {
                MessageBox.Show(Resources.ErrSetTimer);
            }


            return result;
        }

        /// <summary>
        /// タイマー取得
        /// </summary>
        private void Get_timer()
        {
            //タイマーを取得
            Command_BT5525.GetTimer(out string response);

            //10進数に変換後、照合
            StringExtensions.TryParse.StringToValue(response, out decimal value);

            //値が0ならタイマーOFF
            if (response == "0.000")
            {
                //0なら"OFF"を選択
                Cbx_timer.SelectedIndex = 0;
                //Upドは入力オフにする
                Nud_timer.Enabled = false;
            }
            else
            {
                // "ON"を選択
                Cbx_timer.SelectedIndex = 1;
                // タイマー表記
                Nud_timer.Value = value;

                if (!Settings.Default.SettingLock) Nud_timer.Enabled = true;
            }

            // Slot 1 stores the parsed decimal as text, not the raw reply.
            _paramSetting.Timer[1] = response == "0.000" ? "OFF" : value.ToString();
        }

        /// <summary>
        /// タイマーON/OFF切り替え
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Cbx_timer_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switching OFF or ON sends the timer again using the current box value.
            if (isOpen)Set_timer();
        }

        /// <summary>
        /// タイマー値切り替え
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Nud_timer_ValueChanged(object sender, EventArgs e)
        {
            if (isOpen)
            {
                // Disabling blocks a second edit while Set_timer is still talking to the
                // instrument.
                Nud_timer.Enabled = false;
                Set_timer();
                // Set_timer may already have enabled or disabled the box from the combo value;
                // this line enables it again whenever SettingLock is off.
                if (!Settings.Default.SettingLock) Nud_timer.Enabled = true;
            }
        }


        /// <summary>
        /// 入力値をStringで設定していたとき、Valueが空になって表示がバグることへの対処
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Nud_timer_TextChanged(object sender, EventArgs e)
        {
            if (Nud_timer.Text == "") Nud_timer.Text = Nud_timer.Value.ValueToString();
        }


        /// <summary>
        /// 接触抵抗検出スレッショルド設定
        /// </summary>
        /// <returns>True: 設定成功, False: 設定失敗</returns>
        private bool Set_contactcheck()
        {
            // The on/off state and the threshold are set in two separate steps, and result is true
            // if either read-back matches. The error box appears only when both fail or neither is
            // sent.
            bool result = false;

            string echeck = Cbx_contactcheck.Text;
            var value = (double)Nud_contactcheck.Value;

            if (echeck == "OFF" || echeck == "ON")
            {
                // Disabling the box for OFF happens before the command, whether or not the
                // instrument accepts it.
                if (echeck == "OFF") Nud_contactcheck.Enabled = false;
                else if (!Settings.Default.SettingLock) Nud_contactcheck.Enabled = true;

                //設定
                Command_BT5525.SetCCheck(echeck);

                // 設定値読み戻し用
                string response;

                //読み戻す
                Command_BT5525.GetCCheck(out response);
                //"ON","OFF"で照合
                if (response == echeck)
                {
                    result = true;
                    _paramSetting.Ccheck[1] = response;
                }

            }
            // The threshold is sent even when contact check is OFF.
            if(value >= 0.1 && value <= 100.0)
            {
                //設定
                Command_BT5525.SetContCapThresh(value.ValueToString() + "E-09");

                // 設定値読み戻し用
                string response;

                //読み戻す
                Command_BT5525.GetContCapThresh(out response);
                //数字に変換後、照合
                StringExtensions.TryParse.StringToValue(response, out double read_back);

                //一致すれば、変数に代入
                if (value == read_back)
                {
                    result = true;
                    // Slot 2 stores the box value, not the reply text.
                    _paramSetting.Ccheck[2] = value.ToString();
                }
            }

            //結果
            if (!result)
            {
                MessageBox.Show(Resources.ErrSetContactcheck);
            }
            return result;
        }

        /// <summary>
        /// 接触抵抗検出スレッショルド取得
        /// </summary>
        private void Get_contactcheck()
        {
            //接触抵抗検出スレッショルドを取得
            Command_BT5525.GetCCheck(out string response);
            // Both the state and the threshold are read before any control changes.
            Command_BT5525.GetContCapThresh(out string response2);

            //10進数に変換
            StringExtensions.TryParse.StringToValue(response2, out decimal value);
            // The threshold box is set before the combo, so the box shows the instrument's value
            // even when contact check is off.
            Nud_contactcheck.Value = value;

            if(response == "OFF")
            {
                // Only "OFF" selects index 0; any other reply selects ON.
                Cbx_contactcheck.SelectedIndex = 0;
                Nud_contactcheck.Enabled = false;
            }
            else
            {
                Cbx_contactcheck.SelectedIndex = 1;
                if (!Settings.Default.SettingLock) Nud_contactcheck.Enabled = true;
            }

            _paramSetting.Ccheck[1] = response;
            _paramSetting.Ccheck[2] = value.ToString();
        }

        /// <summary>
        /// Sends the contact check settings only after the form is open.
        /// </summary>
        private void Cbx_contactcheck_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isOpen) Set_contactcheck();
        }

        /// <summary>
        /// Same disable, set and re-enable pattern as the timer and voltage boxes.
        /// </summary>
        private void Nud_contactcheck_ValueChanged(object sender, EventArgs e)
        {
            if (isOpen)
            {
                Nud_contactcheck.Enabled = false;
                Set_contactcheck();
                if (!Settings.Default.SettingLock) Nud_contactcheck.Enabled = true;
            }
        }


        /// <summary>
        /// 入力値をStringで設定していたとき、Valueが空になって表示がバグることへの対処
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Nud_contactcheck_TextChanged(object sender, EventArgs e)
        {
            if (Nud_contactcheck.Text == "") Nud_contactcheck.Text = Nud_contactcheck.Value.ValueToString();
        }

        /// <summary>
        /// Mode "CV:V" picks the CV voltage controls, "CV:I" the CV current controls, and any other
        /// text the CC controls. Like Set_contactcheck, the result is true if either the on/off or
        /// the threshold read-back matches.
        /// </summary>
        private bool Set_bdd(string mode)
        {
            bool Result = false;

            // BDD
            ComboBox Cbx_bdd;
            NumericUpDown Nud_bdd;

            if (mode == "CV:V")
            {
                Cbx_bdd = Cbx_bdd_cvv;
                Nud_bdd = Nud_bdd_cvv;
            }
            else if (mode == "CV:I")
            {
                Cbx_bdd = Cbx_bdd_cvi;
                Nud_bdd = Nud_bdd_cvi;
            }
            else
            {
                Cbx_bdd = Cbx_bdd_ccv;
                Nud_bdd = Nud_bdd_ccv;
            }
            // Combo text and box value are taken from the controls chosen above.
            string EBdd = Cbx_bdd.Text;
            double ValueBdd = (double)Nud_bdd.Value;

            // BDD On/Off
            if (EBdd == "OFF" || EBdd == "ON")
            {
                if (EBdd == "OFF") Nud_bdd.Enabled = false;
                else if (!Settings.Default.SettingLock) Nud_bdd.Enabled = true;

                Command_BT5525.SetBdd(EBdd, mode); //設定
                Command_BT5525.GetBdd(out string RespBdd, mode); //読み戻す
                
                // A match stores the reply in slot 1 of the parameter entry for the same mode.
                if (RespBdd == EBdd) //一致すれば、変数に代入
                {
                    Result = true;
                    if (mode == "CV:V") _paramSetting.BddCvv[1] = RespBdd;
                    else if (mode == "CV:I") _paramSetting.BddCvi[1] = RespBdd;
                    else _paramSetting.BddCcv[1] = RespBdd;
                }
            }

            // BDDスレッショルドチェック
            if (((ValueBdd >= 0.1 && ValueBdd <= 500.0) && (mode == "CC:V" || mode == "CV:V")) ||
               ((ValueBdd >= 0.6 && ValueBdd <= 999.9) && mode == "CV:I")) // Grid:CVモード(I)の場合は0.6以上999.9以下
            {
                Command_BT5525.SetBddThresh(ValueBdd.ValueToString(), mode); //設定
                
                Command_BT5525.GetBddThresh(out string RespBdd, mode); //読み戻す
                
                // The reply is parsed to a double and compared exactly with the box value; slot 2
                // keeps the reply text.
                StringExtensions.TryParse.StringToValue(RespBdd, out double ResultValueBdd); //数字に変換後、照合
                
                if (ValueBdd == ResultValueBdd)
                {
                    Result = true;
                    if (mode == "CV:V") _paramSetting.BddCvv[2] = RespBdd;
                    else if (mode == "CV:I") _paramSetting.BddCvi[2] = RespBdd;
                    else _paramSetting.BddCcv[2] = RespBdd;
                }
            }

            //結果
            if (!Result) MessageBox.Show(Resources.ErrSetBddThresh);

            return Result;
        }

        /// <summary>
        /// Mirrors Set_bdd: the same mode strings pick the same controls, and the instrument state
        /// is copied into them and into the matching parameter slots.
        /// </summary>
        private void Get_bdd(string mode)
        {
            ComboBox Cbx_bdd;
            NumericUpDown Nud_bdd;

            if (mode == "CV:V")
            {
                Cbx_bdd = Cbx_bdd_cvv;
                Nud_bdd = Nud_bdd_cvv;
            }
            else if (mode == "CV:I")
            {
                Cbx_bdd = Cbx_bdd_cvi;
                Nud_bdd = Nud_bdd_cvi;
            }
            else
            {
                Cbx_bdd = Cbx_bdd_ccv;
                Nud_bdd = Nud_bdd_ccv;
            }

            Command_BT5525.GetBdd(out string Response, mode); //BDDを取得

            Command_BT5525.GetBddThresh(out string RespBdd, mode); // BDDスレッショルド取得
            // The threshold is parsed as decimal because NumericUpDown.Value is decimal.
            StringExtensions.TryParse.StringToValue(RespBdd, out decimal ValueBdd); //10進数に変換後、照合

            // Only "OFF" selects index 0; any other reply counts as ON. Changing SelectedIndex
            // raises the combo's handler, which also updates its font.
            if (Response == "OFF") // BDDの値によってコンボボックスと数字ボックスの表示を変更
            {
                Cbx_bdd.SelectedIndex = 0;
                Nud_bdd.Enabled = false;
            }
            else
            {
                Cbx_bdd.SelectedIndex = 1;
                if (!Settings.Default.SettingLock) Nud_bdd.Enabled = true;
            }
            // Assigning Value throws if the threshold lies outside the box's range, and raises
            // ValueChanged when it differs.
            Nud_bdd.Value = ValueBdd;

            if (mode == "CV:V")
            {
                _paramSetting.BddCvv[1] = Response;
                // Slot 2 stores the parsed value as text, unlike Set_bdd, which stores the raw
                // reply.
                _paramSetting.BddCvv[2] = ValueBdd.ToString();
            }
            else if (mode == "CV:I")
            {
                _paramSetting.BddCvi[1] = Response;
                _paramSetting.BddCvi[2] = ValueBdd.ToString();
            }
            else
            {
                _paramSetting.BddCcv[1] = Response;
                _paramSetting.BddCcv[2] = ValueBdd.ToString();
            }
            
        }

        // The two fonts of the detection mode combos, shared so that a change makes none.
        private static readonly Font font_bdd_on = new Font("Meiryo UI", 9F, FontStyle.Bold);
        private static readonly Font font_bdd_off = new Font("Meiryo UI", 9F, FontStyle.Regular);

        // BDD Grid:CCモード On/Off切り替え
        private void Cbx_bdd_ccv_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The command is sent only while isOpen is set, but the font is updated on every
            // change, so values loaded by Get_bdd are also shown bold or regular.
            if (isOpen) Set_bdd("CC:V");
            // Index 0 is OFF; any other index shows the combo in bold.
            Cbx_bdd_ccv.Font = Cbx_bdd_ccv.SelectedIndex != 0 ? font_bdd_on : font_bdd_off;
        }

        // BDD Grid:CVモード(V) On/Off切り替え
        private void Cbx_bdd_cvv_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same as the CC handler, for the CV voltage detection.
            if (isOpen) Set_bdd("CV:V");
            Cbx_bdd_cvv.Font = Cbx_bdd_cvv.SelectedIndex != 0 ? font_bdd_on : font_bdd_off;
        }

        // BDD Grid:CVモード(I) On/Off切り替え
        private void Cbx_bdd_cvi_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same as the CC handler, for the CV current detection.
            if (isOpen) Set_bdd("CV:I");
            Cbx_bdd_cvi.Font = Cbx_bdd_cvi.SelectedIndex != 0 ? font_bdd_on : font_bdd_off;
        }

        // BDD Grid:CCモード検出スレッショルド変更
        private void Nud_bdd_ccv_ValueChanged(object sender, EventArgs e)
        {
            if (isOpen)
            {
                // The box is disabled while Set_bdd runs, and enabled again only when SettingLock
                // is off.
                Nud_bdd_ccv.Enabled = false;
                Set_bdd("CC:V");
                if (!Settings.Default.SettingLock) Nud_bdd_ccv.Enabled = true;
            }
        }
    }
}
