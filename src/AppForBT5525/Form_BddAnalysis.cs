/*
 * Drives a BDD analysis screen for an instrument reached through Command_BT5525. On load it resets
 * its sample and event arrays, fills the shared event-button list and configures three ScottPlot
 * charts. It reads device settings and restores saved UI options only when the stored Connect
 * setting is true. DrawWave copies the first Nud_sampling.Value monitor samples into four scatter
 * lists: voltage goes to formsPlot1, current to formsPlot2, and both to formsPlot3. RedrawWave
 * later rebuilds just one of the first two plots. On closing, a connected session stops a running
 * measurement, saves UI choices and writes three stored settings back to the instrument, then
 * empties the shared button list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using StringExtensions;

namespace AppForBT5525
{
    public partial class Form_BddAnalysis : Form
    {
        public Form_BddAnalysis()
        {
            InitializeComponent();
            // The handler turns the form's Enabled property off and straight back on each time the
            // monitor grid's visibility changes. The form and its child controls go through a full
            // disable/enable cycle, and the form always ends up enabled, whatever its state was
            // before.
            Dgv_meas_moni.VisibleChanged += (sender, e) =>
            {
                Enabled = false;
                Enabled = true;
            };
        }

        /// <summary>
        /// The 99-slot arrays are static, so they are shared by every instance and outlive the
        /// form; InitArrayData resets them on each Load. In array_cvi_id, -1 marks an empty slot,
        /// and BtnBddEvt_name relies on that value to leave a button's caption blank.
        /// </summary>
        public static int[] array_cvi_id = new int[99];
        public static double[] array_cvi_time = new double[99];
        public static double[] array_cvi_value = new double[99];
        public static int[] array_flag_bit = new int[99];
        /// <summary>
        /// This list is also static. Load appends eight buttons and FormClosing clears it, so
        /// position 0 is Btn_evt_01 and position 7 is Btn_evt_08. BtnBddEvtStatus and
        /// BtnBddEvt_name index it by that position.
        /// </summary>
        public static List<Button> Btn_bdd_evt = new List<Button>();
        #region 変数
        private Param _paramSetting = new Param();
        private Test_data _testData = new Test_data();
        List<Moni_data> _list_moni_data = new List<Moni_data>();
        List<Bdd_data> _list_bdd_data = new List<Bdd_data>();
        List<Both_data> _list_both_data = new List<Both_data>();
        List<Test_data> _list_test_data = new List<Test_data>();
        List<string> _list_info = new List<string>();
        /// <summary>
        /// Set to true only when Load finds the Connect setting on. FormClosing uses it to decide
        /// whether to send any device commands or save settings.
        /// </summary>
        private bool isOpen;
        /// <summary>
        /// Load sets this to 0. FormClosing sends a measurement stop only when it equals 1.
        /// </summary>
        private int flag_app_status;
        private double g_sampling_time;
        /// <summary>
        /// The monitor buffers hold 5000 samples each. DrawWave reads indexes 0 to
        /// Nud_sampling.Value - 1 of these and of array_time, so that value has to stay at or below
        /// 5000.
        /// </summary>
        private double[] array_v_moni = new double[5000];
        private double[] array_i_moni = new double[5000];
        /// <summary>
        /// Holds the time axis for the monitor samples. InitArrayTime fills it, and InitArrayData
        /// does not reset it.
        /// </summary>
        private double[] array_time = new double[5000];
        private double[] array_bddTime = new double[99];
        private string[] array_bddType = new string[99];
        private double[] array_bddValue = new double[99];
        private bool flag_timer1;
        private bool flag_sampling;
        /// <summary>
        /// Each list is its own plottable: pointList_Vmoni is drawn on formsPlot1, pointList_Imoni
        /// on formsPlot2, and the two _two lists on formsPlot3. DrawWave clears and refills them,
        /// and RedrawWave re-adds the first two after clearing a plot.
        /// </summary>
        private ScottPlot.Plottable.ScatterPlotListDraggable pointList_Vmoni = new ScottPlot.Plottable.ScatterPlotListDraggable();
        private ScottPlot.Plottable.ScatterPlotListDraggable pointList_Imoni = new ScottPlot.Plottable.ScatterPlotListDraggable();
        private ScottPlot.Plottable.ScatterPlotListDraggable pointList_Vmoni_two = new ScottPlot.Plottable.ScatterPlotListDraggable();
        private ScottPlot.Plottable.ScatterPlotListDraggable pointList_Imoni_two = new ScottPlot.Plottable.ScatterPlotListDraggable();

        #endregion

        #region コントロール
        private System.ComponentModel.IContainer components = null;
        private ScottPlot.FormsPlot formsPlot1;
        private System.Windows.Forms.Button Btn_autoscale_v;
        private EllipseButoon EBt_start;
        private EllipseButoon EBt_stop;
        private System.Windows.Forms.CheckBox Chx_vmoni;
        private System.Windows.Forms.CheckBox Chx_imoni;
        private System.Windows.Forms.GroupBox Gbx_bdd;
        private System.Windows.Forms.Label Lbl_bdd_count_all;
        private System.Windows.Forms.GroupBox Gbx_test;
        private System.Windows.Forms.MenuStrip menuStrip;
        internal System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem ExitToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem HelpToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem VersionStripMenuItem;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label Lbl_status;
        private System.Windows.Forms.Label Lbl_range;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer4;
        private System.Windows.Forms.GroupBox Gbx_range;
        private System.Windows.Forms.SplitContainer splitContainer6;
        private System.Windows.Forms.Label Lbl_meas_status;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.CheckBox Chx_vbdd;
        private System.Windows.Forms.CheckBox Chx_ibdd;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.CheckBox Chx_vmoni_fix;
        private System.Windows.Forms.CheckBox Chx_imoni_fix;
        private System.Windows.Forms.CheckBox Chx_vbdd_fix;
        private System.Windows.Forms.CheckBox Chx_ibdd_fix;
        private ScottPlot.FormsPlot formsPlot2;
        private System.Windows.Forms.TableLayoutPanel Tlp_graph;
        private System.Windows.Forms.SplitContainer splitContainer5;
        private System.Windows.Forms.SplitContainer splitContainer7;
        private System.Windows.Forms.Button Btn_autoscale_i;
        private System.Windows.Forms.Label label_dummy1_v;
        private System.Windows.Forms.Label label_dummy1_i;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Label label_dummy2_i;
        private System.Windows.Forms.SplitContainer splitContainer8;
        private ScottPlot.FormsPlot formsPlot3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.Label label_dummy2_two;
        private System.Windows.Forms.CheckBox Chx_imoni_two;
        private System.Windows.Forms.Label label_dummy1_two;
        private System.Windows.Forms.Button Btn_autoscale_two;
        private System.Windows.Forms.CheckBox Chx_vmoni_two;
        private System.Windows.Forms.Label label_dummy2_v;
        private System.Windows.Forms.CheckBox Chx_bdd_two;
        private System.Windows.Forms.FlowLayoutPanel Flp_graph_option3;
        private System.Windows.Forms.FlowLayoutPanel Flp_graph_option1;
        private System.Windows.Forms.FlowLayoutPanel Flp_graph_option2;
        private System.Windows.Forms.CheckBox Chx_vmoni_fix_two;
        private System.Windows.Forms.CheckBox Chx_imoni_fix_two;
        private System.Windows.Forms.Label Lbl_bdd_count_ccv;
        private System.Windows.Forms.Label label_bdd_count_cvi;
        private System.Windows.Forms.Label label_bdd_count_cvv;
        private System.Windows.Forms.Label label_bdd_count_ccv;
        private System.Windows.Forms.Label Lbl_bdd_count_cvi;
        private System.Windows.Forms.Label Lbl_bdd_count_cvv;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TableLayoutPanel Tlp_type;
        private System.Windows.Forms.Label label_type;
        private System.Windows.Forms.Label Lbl_type;
        private System.Windows.Forms.TableLayoutPanel Tlp_value;
        private System.Windows.Forms.Label label_value;
        private System.Windows.Forms.Label Lbl_value;
        private System.Windows.Forms.ToolStripMenuItem toolToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionToolStripMenuItem;
        private System.Windows.Forms.Button Btn_voltsend;
        private System.Windows.Forms.CheckBox Cbx_monitor_test;
        private System.Windows.Forms.TabControl tab_Result;
        private System.Windows.Forms.TabPage tabPage_graph;
        private System.Windows.Forms.TabPage tabPage_measdata;
        private System.Windows.Forms.DataGridView Dgv_test_data;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tSslabel_autosaved;
        private System.Windows.Forms.ToolStripStatusLabel tSslabel_autosavetime;
        internal System.Windows.Forms.TabControl Tab_set;
        private System.Windows.Forms.TabPage tabPage_MEAS1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label Lbl_version_fpga_sub;
        private System.Windows.Forms.Label Lbl_version_fpga_main;
        private System.Windows.Forms.Label Lbl_version_cpu;
        private System.Windows.Forms.Label Lbl_serial;
        private System.Windows.Forms.Label Lbl_model;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label_dutcapacity_unit;
        private System.Windows.Forms.Label label_chargetime_unit;
        private System.Windows.Forms.NumericUpDown Nud_dutcapacity;
        private System.Windows.Forms.ComboBox Cbx_dutcapacity;
        private System.Windows.Forms.NumericUpDown Nud_chargetime;
        private System.Windows.Forms.Label label_dutcapacity;
        private System.Windows.Forms.Label label_currlim_unit;
        private System.Windows.Forms.NumericUpDown Nud_currentlimit;
        private System.Windows.Forms.Label label_contcheck_unit;
        private System.Windows.Forms.NumericUpDown Nud_contactcheck;
        private System.Windows.Forms.Label label_chargetime;
        private System.Windows.Forms.Label label_timer_unit;
        private System.Windows.Forms.Label label_voltage_unit;
        private System.Windows.Forms.ComboBox Cbx_currentlimit;
        private System.Windows.Forms.Label label_currentlimit;
        private System.Windows.Forms.NumericUpDown Nud_timer;
        private System.Windows.Forms.Label Lbl_voltage;
        private System.Windows.Forms.GroupBox Gbx_set_bdd;
        private System.Windows.Forms.Label Lbl_cvi_thr;
        private System.Windows.Forms.Label Lbl_cvv_thr;
        private System.Windows.Forms.Label Lbl_ccv_thr;
        private System.Windows.Forms.ComboBox Cbx_bdd_cvi;
        private System.Windows.Forms.ComboBox Cbx_bdd_ccv;
        private System.Windows.Forms.ComboBox Cbx_bdd_cvv;
        private System.Windows.Forms.Label label_bdd_cvi;
        private System.Windows.Forms.Label label_bdd_ccv;
        private System.Windows.Forms.Label label_bdd_cvv;
        private System.Windows.Forms.Label label_bdd_cvi_unit;
        private System.Windows.Forms.NumericUpDown Nud_bdd_ccv;
        private System.Windows.Forms.Label label_bdd_ccv_unit;
        private System.Windows.Forms.NumericUpDown Nud_bdd_cvi;
        private System.Windows.Forms.NumericUpDown Nud_bdd_cvv;
        private System.Windows.Forms.Label label_bdd_cvv_unit;
        private System.Windows.Forms.Label label_bddstop;
        private System.Windows.Forms.ComboBox Cbx_bddstop;
        private System.Windows.Forms.Label label_speed;
        private System.Windows.Forms.Label label_timer;
        private System.Windows.Forms.ComboBox Cbx_contactcheck;
        private System.Windows.Forms.GroupBox Gbx_graph_setting;
        private System.Windows.Forms.Label Lbl_samprate;
        private System.Windows.Forms.Label label_recording_time;
        private System.Windows.Forms.CheckBox Chx_two_graphs;
        private System.Windows.Forms.Label Lbl_samptime;
        private System.Windows.Forms.Label label_num_of_samp;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown Nud_sampling;
        private System.Windows.Forms.NumericUpDown Nud_decimationrate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label_decimation_rate;
        private System.Windows.Forms.Label label_contactcheck;
        private System.Windows.Forms.NumericUpDown Nud_voltage;
        private System.Windows.Forms.Label label_range;
        private System.Windows.Forms.ComboBox Cbx_timer;
        private System.Windows.Forms.NumericUpDown Nud_speed;
        private System.Windows.Forms.ComboBox Cbx_range;
        private System.Windows.Forms.Label label_speed_unit;
        private System.Windows.Forms.TabPage tabPage_Bdd_result;
        private System.Windows.Forms.Button Btn_bdd_save;
        private System.Windows.Forms.DataGridView Dgv_meas_bdd;
        private System.Windows.Forms.TabPage tabPage_Moni_result;
        private System.Windows.Forms.DataGridView Dgv_both_data;
        private System.Windows.Forms.Button Btn_moni_save;
        private System.Windows.Forms.DataGridView Dgv_meas_moni;
        private System.Windows.Forms.TabPage tabPage_CVI_wave;
        /// <summary>
        /// Init_BtnBddEvt adds only Btn_evt_01 through Btn_evt_08 to Btn_bdd_evt. The methods here
        /// do not touch buttons 09 to 16.
        /// </summary>
        private System.Windows.Forms.Button Btn_evt_16;
        private System.Windows.Forms.Button Btn_evt_15;
        private System.Windows.Forms.Button Btn_evt_14;
        private System.Windows.Forms.Button Btn_evt_13;
        private System.Windows.Forms.Button Btn_evt_01;
        private System.Windows.Forms.Button Btn_evt_12;
        private System.Windows.Forms.Button Btn_evt_02;
        private System.Windows.Forms.Button Btn_evt_11;
        private System.Windows.Forms.Button Btn_evt_03;
        private System.Windows.Forms.Button Btn_evt_10;
        private System.Windows.Forms.Button Btn_evt_04;
        private System.Windows.Forms.Button Btn_evt_09;
        private System.Windows.Forms.Button Btn_evt_05;
        private System.Windows.Forms.Button Btn_evt_08;
        private System.Windows.Forms.Button Btn_evt_06;
        private System.Windows.Forms.Button Btn_evt_07;
        private System.Windows.Forms.DataGridView Dgv_bdd_cvi;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_bddid;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_tim;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_value;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ToolStripMenuItem pDFMAnualToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 日本語ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem englishToolStripMenuItem;
        private System.Windows.Forms.PictureBox pictureBox_logo;
        #endregion

        //画面Load時のイベント処理
        private void Form_BddAnalysis_Load(object sender, EventArgs e)
        {
            // Reset before anything else so that a form closed straight after loading never sends
            // a measurement stop.
            flag_app_status = 0;//"解析前"を表示させる時に使用。

            //各コントロール初期化
            Tab_set.TabPages.Remove(tabPage_CVI_wave);      //CVI波形タブは非表示
            // The autosave time label is hidden and the autosave text is emptied until something
            // fills them.
            tSslabel_autosavetime.Visible = false;
            tSslabel_autosaved.Text = "";

            // Order matters. Init_BtnBddEvt must run before BtnBddEvtStatus(false, 8), because
            // that call indexes the first eight entries of Btn_bdd_evt; called on an empty list it
            // would throw.
            InitDataGrid();             //Gridの表示を初期化。
            InitDataGridTestData();
            InitArrayData();            //配列初期化
            Init_BtnBddEvt();                //ボタンの表示初期化
            Init_Graph();               //グラフの軸ラベルの色と表示幅を初期化する。
            BtnBddEvtStatus(false, 8);
            // Disables Tab_set and both group boxes. The settings controls inside follow the
            // SettingLock setting rather than this argument, as SettingStatus shows.
            BtnStatus(false);           //設定系ボタンを一旦無効化

            Tab_set.SelectedIndex = 0;  //Tab選択初期値

            // Each load starts with an empty list of repeated test results.
            _list_test_data.Clear();    //測定データの繰り返し記録用のリストの初期化

            //接続していたら・・・
            if (Properties.Settings.Default.Connect)
            {
                // This block runs only when the stored Connect setting is true. It enables the
                // setting controls and fills them from the device before restoring the saved UI
                // options.
                UpdateStatus();          //どの機器に接続しているかを表示
                Lbl_meas_status.Text = "";
                BtnStatus(true);        //設定系ボタンを許可
                GetAllSetting();        //各設定を表示

                // Equivalent to setting Visible to the negation of NoGraphDraw: the graph panel is
                // hidden when NoGraphDraw is true.
                Tlp_graph.Visible=Properties.Settings.Default.NoGraphDraw ? false:true;       //非表示設定なら
                // Assigning NumericUpDown.Value throws ArgumentOutOfRangeException when the saved
                // number lies outside the control's Minimum–Maximum range, so the stored values
                // must fit the designer limits.
                Nud_decimationrate.Value= Properties.Settings.Default.DecimationRate;
                Nud_sampling.Value = Properties.Settings.Default.NumberOfSampling;
                Chx_two_graphs.Checked = Properties.Settings.Default.VISeparate;
                Cbx_monitor_test.Checked=Properties.Settings.Default.MonitoringStatus;

                // Runs after Nud_sampling and Nud_decimationrate are restored, so it can show a
                // rate based on the loaded values.
                Get_Bdd_SampRate();      //計算しておいたサンプリング周波数を表示
                isOpen = true;
                // The timer ticks every 50 ms. It is started only when the restored monitoring
                // checkbox is checked; otherwise it stays stopped until something else starts it.
                timer1.Interval = 50; //Timerイベント間隔
                if (Cbx_monitor_test.Checked) { timer1.Start(); }

            }
            //接続してなかったら・・・
            else
            {
                // When not connected, the title shows the not-connected text. isOpen stays false,
                // so FormClosing sends no commands and saves nothing.
                this.Text = Properties.Resources.InfoNotConnected;
                isOpen = false;     //今回、OpenCommPortを内部で実行してしまっているので、その対策
            }

            // Focus goes to the start button whether or not a connection exists.
            ActiveControl = EBt_start;        //初期フォーカスの決定
        }

        //画面を閉じたときのイベント処理
        private void Form_BddAnalysis_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Everything in this block talks to the device or saves settings, so it is skipped
            // when Load found no connection.
            if (isOpen) //Openできていたら
            {
                // A value of 1 is treated as a measurement in progress. It is stopped before the
                // settings are written back, so the device is idle when it receives them.
                if (flag_app_status == 1)   //計測動作していたら強制的に止める
                {
                    Command_BT5525.CmdMeasureStop();
                }

                //ユーザ設定に各値を保存
                Properties.Settings.Default.DecimationRate = Nud_decimationrate.Value;
                // The four UI values are written into the user settings first, and Save() then
                // persists them together. Without the Save call the values would be lost on exit.
                Properties.Settings.Default.NumberOfSampling = Nud_sampling.Value;
                Properties.Settings.Default.VISeparate = Chx_two_graphs.Checked;
                Properties.Settings.Default.MonitoringStatus=Cbx_monitor_test.Checked;
                Properties.Settings.Default.Save();

                //ここからBT5525の各値を設定に戻す作業
                //有効データの範囲
                Command_BT5525.SetMeasValid(Properties.Settings.Default.MeasValid);
                //計測値
                Command_BT5525.SetCmdMoni(Properties.Settings.Default.CmdMoni);
                //出力形式設定
                Command_BT5525.SetAutoDataOut(Properties.Settings.Default.AutoDataOut);
            }

            //各ボタンや各フォームの後片付け
            Init_BtnBddEvt(false);
            Form_BddEvt_close();
        }

        /////////メニューStrip関係/////////

        //閉じるを選択したとき
        private void ExitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Close() raises FormClosing, so exiting from the menu also goes through the stop,
            // save and restore sequence.
            this.Close();
        }

        //バージョン情報を選択したとき
        private void VersionStripMenuItem_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the version window closes. A modal form is not disposed by
            // closing it, so Dispose is called explicitly afterwards.
            Form_Version f = new Form_Version();
            f.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            f.ShowDialog();
            f.Dispose();
        }

        /// <summary>
        /// グラフ表示用に時間を1回ごとに増加させる配列の格納
        /// </summary>
        /// <param name="time"></param>
        private void InitArrayTime(Double time)        //引数は減少時間
        {
            // Fills all 5000 slots with evenly spaced times. For example, time = 0.5 gives 0.5,
            // 1.0, 1.5 … up to 2500.0 in the last slot.
            for (int i = 0; i < 5000; i++)
            {
                this.array_time[i] = (i + 1) * time; //+1をしないと、横軸数値が0から始まってしまいマーカーが消えてしまう。
            }
        }

        /// <summary>
        /// 各配列を初期化
        /// </summary>
        private void InitArrayData()
        {
            // Resets the 99-slot BDD and CVI arrays to their empty state: zeros, empty strings,
            // and -1 for CVI ids.
            for (int i = 0; i < 99; i++)
            {//BDD用
                array_bddTime[i] = 0;
                array_bddType[i] = "";
                array_bddValue[i] = 0;
                // CVI用
                array_cvi_id[i] = -1;
                array_cvi_time[i] = 0;
                array_cvi_value[i] = 0;
                array_flag_bit[i] = 0;
            }
            // Only the voltage and current buffers are zeroed here. array_time keeps whatever
            // InitArrayTime last wrote.
            for (int i = 0; i < 5000; i++)
            {//モニタ用
                array_v_moni[i] = 0;
                array_i_moni[i] = 0;
            }

        }

        /// <summary>
        /// 接続と計測状態により、ボタンのenable/disableを切り替え
        /// </summary>
        /// <param name="enable"></param>
        private void BtnStatus(bool enable)
        {
            // Tab_set and the two group boxes follow enable. SettingStatus gets the opposite of
            // SettingLock, so a locked setting keeps those inputs disabled even when enable is
            // true.
            Tab_set.Enabled = enable;
            SettingStatus(!Properties.Settings.Default.SettingLock);
            Gbx_test.Enabled = enable;
            Gbx_set_bdd.Enabled = enable;

            //接続せず→接続→接続解除した時の初期化対策
            Refresh_CurrLim_Btns();

            // Refresh forces an immediate repaint, so the new enabled states show without waiting
            // for the next paint cycle.
            Tab_set.Refresh();
            Gbx_test.Refresh();
            Gbx_set_bdd.Refresh();
        }

        /// <summary>
        /// 設定画面内のボタンのステータスを切り替える。
        /// </summary>
        /// <param name="enable"></param>
        private void SettingStatus(bool enable)
        {
            Nud_sampling.Enabled = enable;
            Nud_decimationrate.Enabled = enable;
            Nud_voltage.Enabled = enable;
            Cbx_range.Enabled = enable;
            Nud_speed.Enabled = enable;
            Cbx_timer.Enabled = enable;
            // The timer value box is editable only when editing is allowed and the timer combo is
            // on index 1. For example, with index 0 selected it stays disabled even when enable is
            // true.
            Nud_timer.Enabled = enable && Cbx_timer.SelectedIndex == 1;
            Cbx_contactcheck.Enabled = enable;
            Cbx_bdd_ccv.Enabled = enable;
            Cbx_bdd_cvv.Enabled = enable;
            Cbx_bdd_cvi.Enabled = enable;
            Cbx_bddstop.Enabled = enable;
            Cbx_currentlimit.Enabled = enable;
        }
        /// <summary>
        /// 接続と解析状態により、ボタンのenable/disableを切り替え
        /// </summary>
        /// <param name="enable"></param>
        private void BtnAnalysisStatus(bool enable)
        {
            // Used to lock or unlock the start button, the menu and the settings tabs together.
            // Gbx_test is repainted here but its Enabled state is not changed.
            EBt_start.Enabled = enable;
            menuStrip.Enabled = enable;
            Tab_set.Enabled = enable;
            Tab_set.Refresh();
            Gbx_test.Refresh();
        }
        /// <summary>
        /// BDDイベント表示のボタンを配列に格納
        /// </summary>
        private void Init_BtnBddEvt(bool flag_add = true)
        {
            // Called with true it appends the eight buttons in order 01–08; called with false it
            // empties the list. Two true calls in a row would leave 16 entries.
            if (flag_add)
            {
                Btn_bdd_evt.Add(Btn_evt_01);
                Btn_bdd_evt.Add(Btn_evt_02);
                Btn_bdd_evt.Add(Btn_evt_03);
                Btn_bdd_evt.Add(Btn_evt_04);
                Btn_bdd_evt.Add(Btn_evt_05);
                Btn_bdd_evt.Add(Btn_evt_06);
                Btn_bdd_evt.Add(Btn_evt_07);
                Btn_bdd_evt.Add(Btn_evt_08);
            }
            else
            {
                Btn_bdd_evt.Clear();
            }
        }
        /// <summary>
        /// BDDイベント表示のボタンを表示/非表示
        /// </summary>
        /// <param name="enable"></param>
        /// <param name="num"></param>
        private void BtnBddEvtStatus(bool enable, int num = 8)
        {
            // num is capped at 8, so 12 shows or hides eight buttons. A zero or negative num makes
            // the loop skip entirely. The list must hold at least num entries.
            if (num > 8) { num = 8; }
            for (int i = 0; i < num; i++)
            {
                Btn_bdd_evt[i].Visible = enable;
            }
            tabPage_CVI_wave.Refresh();
        }
        /// <summary>
        /// BDDイベント表示のボタンに名前をつける
        /// </summary>
        /// <param name="num"></param>
        private void BtnBddEvt_name(int num)
        {
            if (num > 8) { num = 8; }
            for (int i = 0; i < num; i++)
            {
                // A -1 id leaves the button caption empty. Any other id is shown one-based, so id
                // 0 shows "1" and id 4 shows "5", formatted through ValueToString with "G".
                if (array_cvi_id[i] < 0)
                {
                    Btn_bdd_evt[i].Text = "";
                }
                else
                {
                    Btn_bdd_evt[i].Text = (array_cvi_id[i] + 1).ValueToString("G");
                }
            }
            tabPage_CVI_wave.Refresh();
        }
        /// <summary>
        /// Graph用の共通設定を実施。
        /// </summary>
        private void Init_Graph()
        {


            // Formats left-axis ticks in scientific notation with two decimals; for example,
            // 0.0123 is drawn as 1.23E-2.
            Func<double, string> yTickFormat1 = x => $"{x:0.00E+0}";

            var plt1 = formsPlot1.Plot;
            var plt2 = formsPlot2.Plot;
            var plt3 = formsPlot3.Plot;

            //共通なことを初期化
            plt1.XAxis.Label("Time [ms]");
            plt2.XAxis.Label("Time [ms]");
            plt3.XAxis.Label("Time [ms]");
            //v系
            plt1.YAxis.Label("V monitor [V]");
            plt1.YAxis.Color(System.Drawing.Color.RoyalBlue);
            plt1.YAxis.TickLabelFormat(yTickFormat1);
            // The outer limits stop panning or zooming the left axis below 0 while leaving the X
            // axis unbounded. DrawWave widens them again before autoscaling.
            plt1.SetOuterViewLimits(xMin: double.NegativeInfinity, xMax: double.PositiveInfinity, yMin: 0, yMax: double.PositiveInfinity);
            // Marker size 0 draws the samples as a plain line, and turning dragging off stops
            // mouse clicks from moving data points.
            pointList_Vmoni.XAxisIndex = 0;
            pointList_Vmoni.YAxisIndex = 0;
            pointList_Vmoni.Color = System.Drawing.Color.RoyalBlue;
            pointList_Vmoni.DragEnabled = false;
            pointList_Vmoni.MarkerSize = 0;

            plt1.YAxis2.Label("V BDD [V]");
            plt1.YAxis2.Color(System.Drawing.Color.DarkBlue);
            // Turns on ticks for the right-hand axis, which is where the BDD marks are meant to be
            // read. The next line applies the same lower limit of 0 to axis index 1.
            plt1.YAxis2.Ticks(true);
            plt1.SetOuterViewLimits(xMin: double.NegativeInfinity, xMax: double.PositiveInfinity, yMin: 0, yMax: double.PositiveInfinity, yAxisIndex: 1);

            //i系
            plt2.YAxis.Label("I monitor [A]");
            plt2.YAxis.Color(System.Drawing.Color.DarkOrange);
            plt2.YAxis.TickLabelFormat(yTickFormat1);
            plt2.SetOuterViewLimits(xMin: double.NegativeInfinity, xMax: double.PositiveInfinity, yMin: 0, yMax: double.PositiveInfinity);
            pointList_Imoni.XAxisIndex = 0;
            pointList_Imoni.YAxisIndex = 0;
            pointList_Imoni.Color = System.Drawing.Color.DarkOrange;
            pointList_Imoni.DragEnabled = false;
            pointList_Imoni.MarkerSize = 0;

            plt2.YAxis2.Label("I BDD [%]");
            plt2.YAxis2.Color(System.Drawing.Color.Red);
            plt2.YAxis2.Ticks(true);
            plt2.SetOuterViewLimits(xMin: double.NegativeInfinity, xMax: double.PositiveInfinity, yMin: 0, yMax: double.PositiveInfinity, yAxisIndex: 1);

            //2つ表示
            //v系
            plt3.YAxis.Label("V monitor [V]");
            // Unlike plt1 and plt2, plot 3's left axis gets no tick format, so it uses the
            // library's default number formatting.
            plt3.YAxis.Color(System.Drawing.Color.RoyalBlue);
            plt3.SetOuterViewLimits(xMin: double.NegativeInfinity, xMax: double.PositiveInfinity, yMin: 0, yMax: double.PositiveInfinity);
            pointList_Vmoni_two.XAxisIndex = 0;
            pointList_Vmoni_two.YAxisIndex = 0;
            pointList_Vmoni_two.Color = System.Drawing.Color.RoyalBlue;
            pointList_Vmoni_two.DragEnabled = false;
            pointList_Vmoni_two.MarkerSize = 0;

            //i系
            plt3.YAxis2.Label("I monitor [A]");
            plt3.YAxis2.Color(System.Drawing.Color.DarkOrange);
            plt3.YAxis2.Ticks(true);
            plt3.SetOuterViewLimits(xMin: double.NegativeInfinity, xMax: double.PositiveInfinity, yMin: 0, yMax: double.PositiveInfinity, yAxisIndex: 1);
            pointList_Imoni_two.XAxisIndex = 0;
            pointList_Imoni_two.YAxisIndex = 1;
            pointList_Imoni_two.Color = System.Drawing.Color.DarkOrange;
            pointList_Imoni_two.DragEnabled = false;
            pointList_Imoni_two.MarkerSize = 0;

            //ダブルクリックで自動サイズを変える処理を禁止にする
            formsPlot1.Configuration.DoubleClickBenchmark = false;
            formsPlot2.Configuration.DoubleClickBenchmark = false;
            formsPlot3.Configuration.DoubleClickBenchmark = false;

            //計測後も再レンダリングしていないので、こちらでレンダリング
            formsPlot1.Render(false);
            formsPlot2.Render(false);
            formsPlot3.Render(false);
        }
        /// <summary>
        /// Graphに測定結果を表示する。
        /// </summary>
        private void DrawWave()
        {
            //波形描画（リストクリアして再度追加）
            pointList_Vmoni.Clear();
            pointList_Imoni.Clear();
            pointList_Vmoni_two.Clear();
            pointList_Imoni_two.Clear();

            // The number of samples drawn comes from the sampling box at the time of drawing.
            // Every list receives the same array_time X values, so all charts share one time
            // scale.
            int rec_point = (int)Nud_sampling.Value;      //記録動作ポイント数
            for (int i = 0; i < rec_point; i++)
            {
                //下はPLT1のリストに格納
                pointList_Vmoni.Add(array_time[i], array_v_moni[i]);
                pointList_Imoni.Add(array_time[i], array_i_moni[i]);
                //下はPLT3のリストに格納
                pointList_Vmoni_two.Add(array_time[i], array_v_moni[i]);
                pointList_Imoni_two.Add(array_time[i], array_i_moni[i]);
            }
            // Plot 3 receives both lists, and Init_Graph already put current on its right axis.
            formsPlot1.Plot.Add(pointList_Vmoni);
            formsPlot2.Plot.Add(pointList_Imoni);
            formsPlot3.Plot.Add(pointList_Vmoni_two);
            formsPlot3.Plot.Add(pointList_Imoni_two);
            //BDD観測線
            DrawBdd(true, true);          //汎用ボタンは全て表示１
            DrawBdd_two();      //２つ表示は常に表示で良いので、下で初期状態でチェックボックスを表示に
            //データの内容と最大/最小値を見て、自動スケールを入れる。
            Chx_vmoni.Checked = true;
            Chx_imoni.Checked = true;
            Chx_vbdd.Checked = true;
            Chx_ibdd.Checked = true;
            Chx_vmoni_two.Checked = true;
            Chx_imoni_two.Checked = true;
            Chx_bdd_two.Checked = true;
            Chx_vmoni_fix.Checked = false;
            Chx_imoni_fix.Checked = false;
            Chx_vbdd_fix.Checked = false;
            Chx_ibdd_fix.Checked = false;
            // These calls replace the yMin = 0 limits from Init_Graph with unbounded ones on both
            // Y axes of every plot. AxisAuto can then fit the data, including negative readings.
            formsPlot1.Plot.SetOuterViewLimits(xMin: double.NegativeInfinity, xMax: double.PositiveInfinity, yMin: double.NegativeInfinity, yMax: double.PositiveInfinity, yAxisIndex: 0);
            formsPlot1.Plot.SetOuterViewLimits(xMin: double.NegativeInfinity, xMax: double.PositiveInfinity, yMin: double.NegativeInfinity, yMax: double.PositiveInfinity, yAxisIndex: 1);
            formsPlot2.Plot.SetOuterViewLimits(xMin: double.NegativeInfinity, xMax: double.PositiveInfinity, yMin: double.NegativeInfinity, yMax: double.PositiveInfinity, yAxisIndex: 0);
            formsPlot2.Plot.SetOuterViewLimits(xMin: double.NegativeInfinity, xMax: double.PositiveInfinity, yMin: double.NegativeInfinity, yMax: double.PositiveInfinity, yAxisIndex: 1);
            formsPlot3.Plot.SetOuterViewLimits(xMin: double.NegativeInfinity, xMax: double.PositiveInfinity, yMin: double.NegativeInfinity, yMax: double.PositiveInfinity, yAxisIndex: 0);
            formsPlot3.Plot.SetOuterViewLimits(xMin: double.NegativeInfinity, xMax: double.PositiveInfinity, yMin: double.NegativeInfinity, yMax: double.PositiveInfinity, yAxisIndex: 1);
            formsPlot1.Plot.AxisAuto();
            formsPlot2.Plot.AxisAuto();
            formsPlot3.Plot.AxisAuto();
            //Yスケールを固定
            Chx_vmoni_fix.Checked = true;
            Chx_vbdd_fix.Checked = true;
            Chx_imoni_fix.Checked = true;
            Chx_ibdd_fix.Checked = true;
            Chx_vmoni_fix_two.Checked = true;
            Chx_imoni_fix_two.Checked = true;
            //最後にリフレッシュ！
            formsPlot1.Render(false);//再描画
            formsPlot2.Render(false);//再描画
            formsPlot3.Render(false);//再描画

        }

        /// <summary>
        /// チェックボックスを押された時にV-Iのグラフを再レンダリング
        /// </summary>
        private void RedrawWave(bool draw = true, bool v_flag = true)
        {
            // v_flag picks which chart is rebuilt: true clears formsPlot1 and re-adds the voltage
            // line, false does the same on formsPlot2 with current. draw is passed to DrawBdd only
            // for the chosen side; for example, RedrawWave(true, false) rebuilds plot 2 and calls
            // DrawBdd(false, true). formsPlot3 is not touched, and no Render call is made here.
            ScottPlot.Plot plt1 = formsPlot1.Plot;
            ScottPlot.Plot plt2 = formsPlot2.Plot;

            //BDD観測線

            if (v_flag)
            {            //V
                plt1.Clear();
                //下はPLT1のリストに格納
                plt1.Add(this.pointList_Vmoni);
                DrawBdd(draw, false);
            }
            else
            {                         //I
                plt2.Clear();
                //下はPLT2のリストに格納
                plt2.Add(this.pointList_Imoni);
                DrawBdd(false, draw);
            }
        }
    }
}
