namespace AppForBT5525
{
    partial class Form_BddAnalysis
    {
        // Dispose(bool) is defined in Form_BddAnalysis.Measuring.cs; the control fields are declared in
        // Form_BddAnalysis.cs.

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            menuStrip = new MenuStrip();
            toolStripMenuItem1 = new ToolStripMenuItem();
            ExitToolStripMenuItem = new ToolStripMenuItem();
            toolToolStripMenuItem = new ToolStripMenuItem();
            optionToolStripMenuItem = new ToolStripMenuItem();
            HelpToolStripMenuItem1 = new ToolStripMenuItem();
            VersionStripMenuItem = new ToolStripMenuItem();
            pDFMAnualToolStripMenuItem1 = new ToolStripMenuItem();
            日本語ToolStripMenuItem = new ToolStripMenuItem();
            englishToolStripMenuItem = new ToolStripMenuItem();
            statusStrip1 = new StatusStrip();
            tSslabel_autosaved = new ToolStripStatusLabel();
            tSslabel_autosavetime = new ToolStripStatusLabel();
            timer1 = new System.Windows.Forms.Timer(components);
            saveFileDialog = new SaveFileDialog();
            splitContainer1 = new SplitContainer();
            splitContainer2 = new SplitContainer();
            splitContainer3 = new SplitContainer();
            splitContainer4 = new SplitContainer();
            splitContainer6 = new SplitContainer();
            Gbx_test = new GroupBox();
            EBt_start = new EllipseButoon();
            EBt_stop = new EllipseButoon();
            label1 = new Label();
            Lbl_status = new Label();
            Cbx_monitor_test = new CheckBox();
            Btn_voltsend = new Button();
            pictureBox_logo = new PictureBox();
            Gbx_range = new GroupBox();
            Lbl_range = new Label();
            label8 = new Label();
            Lbl_meas_status = new Label();
            Gbx_bdd = new GroupBox();
            tableLayoutPanel1 = new TableLayoutPanel();
            label_bdd_count_ccv = new Label();
            label_bdd_count_cvv = new Label();
            label_bdd_count_cvi = new Label();
            label3 = new Label();
            Lbl_bdd_count_ccv = new Label();
            Lbl_bdd_count_cvv = new Label();
            Lbl_bdd_count_cvi = new Label();
            Lbl_bdd_count_all = new Label();
            Tab_set = new TabControl();
            tabPage_MEAS1 = new TabPage();
            Lbl_voltage = new Label();
            Nud_voltage = new NumericUpDown();
            label_voltage_unit = new Label();
            label_range = new Label();
            Cbx_range = new ComboBox();
            label_speed = new Label();
            Nud_speed = new NumericUpDown();
            label_speed_unit = new Label();
            label_timer = new Label();
            Cbx_timer = new ComboBox();
            Nud_timer = new NumericUpDown();
            label_timer_unit = new Label();
            label_contactcheck = new Label();
            Cbx_contactcheck = new ComboBox();
            Nud_contactcheck = new NumericUpDown();
            label_contcheck_unit = new Label();
            label_currentlimit = new Label();
            Cbx_currentlimit = new ComboBox();
            Nud_currentlimit = new NumericUpDown();
            label_currlim_unit = new Label();
            label_chargetime = new Label();
            Nud_chargetime = new NumericUpDown();
            label_chargetime_unit = new Label();
            label_dutcapacity = new Label();
            Cbx_dutcapacity = new ComboBox();
            Nud_dutcapacity = new NumericUpDown();
            label_dutcapacity_unit = new Label();
            Gbx_set_bdd = new GroupBox();
            label_bdd_ccv = new Label();
            Cbx_bdd_ccv = new ComboBox();
            Lbl_ccv_thr = new Label();
            Nud_bdd_ccv = new NumericUpDown();
            label_bdd_ccv_unit = new Label();
            label_bdd_cvv = new Label();
            Cbx_bdd_cvv = new ComboBox();
            Lbl_cvv_thr = new Label();
            Nud_bdd_cvv = new NumericUpDown();
            label_bdd_cvv_unit = new Label();
            label_bdd_cvi = new Label();
            Cbx_bdd_cvi = new ComboBox();
            Lbl_cvi_thr = new Label();
            Nud_bdd_cvi = new NumericUpDown();
            label_bdd_cvi_unit = new Label();
            label_bddstop = new Label();
            Cbx_bddstop = new ComboBox();
            Gbx_graph_setting = new GroupBox();
            label_num_of_samp = new Label();
            Nud_sampling = new NumericUpDown();
            label4 = new Label();
            label_decimation_rate = new Label();
            Nud_decimationrate = new NumericUpDown();
            label2 = new Label();
            Lbl_samprate = new Label();
            label_recording_time = new Label();
            Lbl_samptime = new Label();
            Chx_two_graphs = new CheckBox();
            groupBox1 = new GroupBox();
            label7 = new Label();
            Lbl_model = new Label();
            label15 = new Label();
            Lbl_serial = new Label();
            label16 = new Label();
            Lbl_version_cpu = new Label();
            label5 = new Label();
            Lbl_version_fpga_main = new Label();
            label6 = new Label();
            Lbl_version_fpga_sub = new Label();
            tabPage_Bdd_result = new TabPage();
            flowLayoutPanel2 = new FlowLayoutPanel();
            Btn_bdd_save = new Button();
            Dgv_meas_bdd = new DataGridView();
            tabPage_Moni_result = new TabPage();
            flowLayoutPanel3 = new FlowLayoutPanel();
            Btn_moni_save = new Button();
            Dgv_meas_moni = new DataGridView();
            Dgv_both_data = new DataGridView();
            tabPage_CVI_wave = new TabPage();
            label9 = new Label();
            Dgv_bdd_cvi = new DataGridView();
            Column_no = new DataGridViewTextBoxColumn();
            Column_bddid = new DataGridViewTextBoxColumn();
            Column_tim = new DataGridViewTextBoxColumn();
            Column_value = new DataGridViewTextBoxColumn();
            flowLayoutPanel4 = new FlowLayoutPanel();
            Btn_evt_01 = new Button();
            Btn_evt_02 = new Button();
            Btn_evt_03 = new Button();
            Btn_evt_04 = new Button();
            Btn_evt_05 = new Button();
            Btn_evt_06 = new Button();
            Btn_evt_07 = new Button();
            Btn_evt_08 = new Button();
            Btn_evt_09 = new Button();
            Btn_evt_10 = new Button();
            Btn_evt_11 = new Button();
            Btn_evt_12 = new Button();
            Btn_evt_13 = new Button();
            Btn_evt_14 = new Button();
            Btn_evt_15 = new Button();
            Btn_evt_16 = new Button();
            flowLayoutPanel1 = new FlowLayoutPanel();
            Tlp_type = new TableLayoutPanel();
            label_type = new Label();
            Lbl_type = new Label();
            Tlp_value = new TableLayoutPanel();
            label_value = new Label();
            Lbl_value = new Label();
            tab_Result = new TabControl();
            tabPage_graph = new TabPage();
            Tlp_graph = new TableLayoutPanel();
            splitContainer5 = new SplitContainer();
            Flp_graph_option1 = new FlowLayoutPanel();
            label_dummy1_v = new Label();
            Chx_vmoni = new CheckBox();
            Chx_vbdd = new CheckBox();
            label_dummy2_v = new Label();
            Chx_vmoni_fix = new CheckBox();
            Chx_vbdd_fix = new CheckBox();
            Btn_autoscale_v = new Button();
            formsPlot1 = new ScottPlot.FormsPlot();
            splitContainer7 = new SplitContainer();
            Flp_graph_option2 = new FlowLayoutPanel();
            label_dummy1_i = new Label();
            Chx_imoni = new CheckBox();
            Chx_ibdd = new CheckBox();
            label_dummy2_i = new Label();
            Chx_imoni_fix = new CheckBox();
            Chx_ibdd_fix = new CheckBox();
            Btn_autoscale_i = new Button();
            formsPlot2 = new ScottPlot.FormsPlot();
            splitContainer8 = new SplitContainer();
            Flp_graph_option3 = new FlowLayoutPanel();
            label_dummy1_two = new Label();
            Chx_vmoni_two = new CheckBox();
            Chx_imoni_two = new CheckBox();
            Chx_bdd_two = new CheckBox();
            label_dummy2_two = new Label();
            Chx_vmoni_fix_two = new CheckBox();
            Chx_imoni_fix_two = new CheckBox();
            Btn_autoscale_two = new Button();
            formsPlot3 = new ScottPlot.FormsPlot();
            tabPage_measdata = new TabPage();
            Dgv_test_data = new DataGridView();
            menuStrip.SuspendLayout();
            statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainer1).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainer2).BeginInit();
            splitContainer2.Panel1.SuspendLayout();
            splitContainer2.Panel2.SuspendLayout();
            splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainer3).BeginInit();
            splitContainer3.Panel1.SuspendLayout();
            splitContainer3.Panel2.SuspendLayout();
            splitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainer4).BeginInit();
            splitContainer4.Panel1.SuspendLayout();
            splitContainer4.Panel2.SuspendLayout();
            splitContainer4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainer6).BeginInit();
            splitContainer6.Panel1.SuspendLayout();
            splitContainer6.Panel2.SuspendLayout();
            splitContainer6.SuspendLayout();
            Gbx_test.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox_logo).BeginInit();
            Gbx_range.SuspendLayout();
            Gbx_bdd.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            Tab_set.SuspendLayout();
            tabPage_MEAS1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)Nud_voltage).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Nud_speed).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Nud_timer).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Nud_contactcheck).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Nud_currentlimit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Nud_chargetime).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Nud_dutcapacity).BeginInit();
            Gbx_set_bdd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)Nud_bdd_ccv).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Nud_bdd_cvv).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Nud_bdd_cvi).BeginInit();
            Gbx_graph_setting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)Nud_sampling).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Nud_decimationrate).BeginInit();
            groupBox1.SuspendLayout();
            tabPage_Bdd_result.SuspendLayout();
            flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)Dgv_meas_bdd).BeginInit();
            tabPage_Moni_result.SuspendLayout();
            flowLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)Dgv_meas_moni).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Dgv_both_data).BeginInit();
            tabPage_CVI_wave.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)Dgv_bdd_cvi).BeginInit();
            flowLayoutPanel4.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            Tlp_type.SuspendLayout();
            Tlp_value.SuspendLayout();
            tab_Result.SuspendLayout();
            tabPage_graph.SuspendLayout();
            Tlp_graph.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainer5).BeginInit();
            splitContainer5.Panel1.SuspendLayout();
            splitContainer5.Panel2.SuspendLayout();
            splitContainer5.SuspendLayout();
            Flp_graph_option1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainer7).BeginInit();
            splitContainer7.Panel1.SuspendLayout();
            splitContainer7.Panel2.SuspendLayout();
            splitContainer7.SuspendLayout();
            Flp_graph_option2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainer8).BeginInit();
            splitContainer8.Panel1.SuspendLayout();
            splitContainer8.Panel2.SuspendLayout();
            splitContainer8.SuspendLayout();
            Flp_graph_option3.SuspendLayout();
            tabPage_measdata.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)Dgv_test_data).BeginInit();
            SuspendLayout();
            // 
            // menuStrip
            // 
            menuStrip.Items.AddRange(new ToolStripItem[] { toolStripMenuItem1, toolToolStripMenuItem, HelpToolStripMenuItem1 });
            menuStrip.Location = new Point(0, 0);
            menuStrip.Name = "menuStrip";
            menuStrip.Size = new Size(1280, 24);
            menuStrip.TabIndex = 0;
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.DropDownItems.AddRange(new ToolStripItem[] { ExitToolStripMenuItem });
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new Size(37, 20);
            toolStripMenuItem1.Text = "File";
            // 
            // ExitToolStripMenuItem
            // 
            ExitToolStripMenuItem.Name = "ExitToolStripMenuItem";
            ExitToolStripMenuItem.Size = new Size(180, 22);
            ExitToolStripMenuItem.Text = "Exit";
            ExitToolStripMenuItem.Click += ExitToolStripMenuItem_Click;
            // 
            // toolToolStripMenuItem
            // 
            toolToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { optionToolStripMenuItem });
            toolToolStripMenuItem.Name = "toolToolStripMenuItem";
            toolToolStripMenuItem.Size = new Size(42, 20);
            toolToolStripMenuItem.Text = "Tool";
            // 
            // optionToolStripMenuItem
            // 
            optionToolStripMenuItem.Name = "optionToolStripMenuItem";
            optionToolStripMenuItem.Size = new Size(180, 22);
            optionToolStripMenuItem.Text = "Option";
            optionToolStripMenuItem.Click += optionToolStripMenuItem_Click;
            // 
            // HelpToolStripMenuItem1
            // 
            HelpToolStripMenuItem1.DropDownItems.AddRange(new ToolStripItem[] { VersionStripMenuItem, pDFMAnualToolStripMenuItem1 });
            HelpToolStripMenuItem1.Name = "HelpToolStripMenuItem1";
            HelpToolStripMenuItem1.Size = new Size(44, 20);
            HelpToolStripMenuItem1.Text = "Help";
            // 
            // VersionStripMenuItem
            // 
            VersionStripMenuItem.Name = "VersionStripMenuItem";
            VersionStripMenuItem.Size = new Size(180, 22);
            VersionStripMenuItem.Text = "Version";
            VersionStripMenuItem.Click += VersionStripMenuItem_Click;
            // 
            // pDFMAnualToolStripMenuItem1
            // 
            pDFMAnualToolStripMenuItem1.DropDownItems.AddRange(new ToolStripItem[] { 日本語ToolStripMenuItem, englishToolStripMenuItem });
            pDFMAnualToolStripMenuItem1.Name = "pDFMAnualToolStripMenuItem1";
            pDFMAnualToolStripMenuItem1.Size = new Size(180, 22);
            pDFMAnualToolStripMenuItem1.Text = "PDF manual";
            // 
            // 日本語ToolStripMenuItem
            // 
            日本語ToolStripMenuItem.Name = "日本語ToolStripMenuItem";
            日本語ToolStripMenuItem.Size = new Size(180, 22);
            日本語ToolStripMenuItem.Text = "Japanese";
            日本語ToolStripMenuItem.Click += 日本語ToolStripMenuItem_Click;
            // 
            // englishToolStripMenuItem
            // 
            englishToolStripMenuItem.Name = "englishToolStripMenuItem";
            englishToolStripMenuItem.Size = new Size(180, 22);
            englishToolStripMenuItem.Text = "English";
            englishToolStripMenuItem.Click += englishToolStripMenuItem_Click;
            // 
            // statusStrip1
            // 
            statusStrip1.Items.AddRange(new ToolStripItem[] { tSslabel_autosaved, tSslabel_autosavetime });
            statusStrip1.Location = new Point(0, 838);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new Size(1280, 22);
            statusStrip1.TabIndex = 2;
            // 
            // tSslabel_autosaved
            // 
            tSslabel_autosaved.Name = "tSslabel_autosaved";
            tSslabel_autosaved.Size = new Size(1200, 17);
            tSslabel_autosaved.Spring = true;
            tSslabel_autosaved.Text = "";
            tSslabel_autosaved.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tSslabel_autosavetime
            // 
            tSslabel_autosavetime.Name = "tSslabel_autosavetime";
            tSslabel_autosavetime.Size = new Size(30, 17);
            tSslabel_autosavetime.Text = "0ms";
            // 
            // timer1
            // 
            timer1.Interval = 50;
            timer1.Tick += Timer1_Tick;
            // 
            // splitContainer1 (left: test and settings, right: results)
            // 
            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.FixedPanel = FixedPanel.Panel1;
            splitContainer1.Location = new Point(0, 24);
            splitContainer1.Name = "splitContainer1";
            splitContainer1.Panel1.Controls.Add(splitContainer2);
            splitContainer1.Panel2.Controls.Add(splitContainer3);
            splitContainer1.Size = new Size(1280, 814);
            splitContainer1.SplitterDistance = 500;
            splitContainer1.TabIndex = 1;
            // 
            // splitContainer2 (top: test, bottom: setting tabs)
            // 
            splitContainer2.Dock = DockStyle.Fill;
            splitContainer2.FixedPanel = FixedPanel.Panel1;
            splitContainer2.Location = new Point(0, 0);
            splitContainer2.Name = "splitContainer2";
            splitContainer2.Orientation = Orientation.Horizontal;
            splitContainer2.Panel1.Controls.Add(Gbx_test);
            splitContainer2.Panel2.Controls.Add(Tab_set);
            splitContainer2.Size = new Size(500, 814);
            splitContainer2.SplitterDistance = 120;
            splitContainer2.TabIndex = 0;
            // 
            // splitContainer3 (top: range, value and counts, bottom: graph and test data)
            // 
            splitContainer3.Dock = DockStyle.Fill;
            splitContainer3.FixedPanel = FixedPanel.Panel1;
            splitContainer3.Location = new Point(0, 0);
            splitContainer3.Name = "splitContainer3";
            splitContainer3.Orientation = Orientation.Horizontal;
            splitContainer3.Panel1.Controls.Add(splitContainer4);
            splitContainer3.Panel2.Controls.Add(tab_Result);
            splitContainer3.Size = new Size(776, 814);
            splitContainer3.SplitterDistance = 110;
            splitContainer3.TabIndex = 0;
            // 
            // splitContainer4
            // 
            splitContainer4.Dock = DockStyle.Fill;
            splitContainer4.Location = new Point(0, 0);
            splitContainer4.Name = "splitContainer4";
            splitContainer4.Panel1.Controls.Add(splitContainer6);
            splitContainer4.Panel2.Controls.Add(Gbx_bdd);
            splitContainer4.Size = new Size(776, 110);
            splitContainer4.SplitterDistance = 420;
            splitContainer4.TabIndex = 0;
            // 
            // splitContainer6
            // 
            splitContainer6.Dock = DockStyle.Fill;
            splitContainer6.Location = new Point(0, 0);
            splitContainer6.Name = "splitContainer6";
            splitContainer6.Panel1.Controls.Add(Gbx_range);
            splitContainer6.Panel2.Controls.Add(Lbl_meas_status);
            splitContainer6.Panel2.Controls.Add(label8);
            splitContainer6.Size = new Size(420, 110);
            splitContainer6.SplitterDistance = 140;
            splitContainer6.TabIndex = 0;
            // 
            // Gbx_test
            // 
            Gbx_test.Controls.Add(EBt_start);
            Gbx_test.Controls.Add(EBt_stop);
            Gbx_test.Controls.Add(label1);
            Gbx_test.Controls.Add(Lbl_status);
            Gbx_test.Controls.Add(Cbx_monitor_test);
            Gbx_test.Controls.Add(Btn_voltsend);
            Gbx_test.Controls.Add(pictureBox_logo);
            Gbx_test.Dock = DockStyle.Fill;
            Gbx_test.Location = new Point(0, 0);
            Gbx_test.Name = "Gbx_test";
            Gbx_test.Size = new Size(500, 120);
            Gbx_test.TabIndex = 0;
            Gbx_test.TabStop = false;
            Gbx_test.Text = "Test";
            // 
            // EBt_start
            // 
            EBt_start.BackColor = Color.Aquamarine;
            EBt_start.BorderColor = Color.Black;
            EBt_start.Cursor = Cursors.Hand;
            EBt_start.DisplayBorder = true;
            EBt_start.Font = new Font("Meiryo UI", 10F, FontStyle.Bold);
            EBt_start.Location = new Point(12, 22);
            EBt_start.Name = "EBt_start";
            EBt_start.Radius = 37;
            EBt_start.Size = new Size(75, 75);
            EBt_start.TabIndex = 0;
            EBt_start.Text = "START";
            EBt_start.UseVisualStyleBackColor = false;
            EBt_start.Click += EBt_start_Click;
            // 
            // EBt_stop
            // 
            EBt_stop.BackColor = Color.LightCoral;
            EBt_stop.BorderColor = Color.Black;
            EBt_stop.Cursor = Cursors.Hand;
            EBt_stop.DisplayBorder = true;
            EBt_stop.Font = new Font("Meiryo UI", 10F, FontStyle.Bold);
            EBt_stop.Location = new Point(97, 22);
            EBt_stop.Name = "EBt_stop";
            EBt_stop.Radius = 37;
            EBt_stop.Size = new Size(75, 75);
            EBt_stop.TabIndex = 1;
            EBt_stop.Text = "STOP";
            EBt_stop.UseVisualStyleBackColor = false;
            EBt_stop.Click += EBt_stop_Click;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(190, 22);
            label1.Name = "label1";
            label1.Size = new Size(40, 15);
            label1.TabIndex = 2;
            label1.Text = "Status";
            // 
            // Lbl_status
            // 
            Lbl_status.BackColor = Color.Gainsboro;
            Lbl_status.BorderStyle = BorderStyle.FixedSingle;
            Lbl_status.Font = new Font("Meiryo UI", 10F, FontStyle.Bold);
            Lbl_status.Location = new Point(190, 42);
            Lbl_status.Name = "Lbl_status";
            Lbl_status.Size = new Size(170, 28);
            Lbl_status.TabIndex = 3;
            Lbl_status.Text = "";
            Lbl_status.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Cbx_monitor_test
            // 
            Cbx_monitor_test.AutoSize = true;
            Cbx_monitor_test.Location = new Point(190, 80);
            Cbx_monitor_test.Name = "Cbx_monitor_test";
            Cbx_monitor_test.Size = new Size(170, 19);
            Cbx_monitor_test.TabIndex = 4;
            Cbx_monitor_test.Text = "Monitor instrument status";
            Cbx_monitor_test.UseVisualStyleBackColor = true;
            Cbx_monitor_test.CheckedChanged += Cbx_monitor_test_CheckedChanged;
            // 
            // Btn_voltsend (no handler in the form's code, kept hidden)
            // 
            Btn_voltsend.Location = new Point(380, 22);
            Btn_voltsend.Name = "Btn_voltsend";
            Btn_voltsend.Size = new Size(100, 28);
            Btn_voltsend.TabIndex = 5;
            Btn_voltsend.Text = "Send voltage";
            Btn_voltsend.UseVisualStyleBackColor = true;
            Btn_voltsend.Visible = false;
            // 
            // pictureBox_logo (no image, kept hidden)
            // 
            pictureBox_logo.Location = new Point(380, 56);
            pictureBox_logo.Name = "pictureBox_logo";
            pictureBox_logo.Size = new Size(100, 40);
            pictureBox_logo.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox_logo.TabIndex = 6;
            pictureBox_logo.TabStop = false;
            pictureBox_logo.Visible = false;
            // 
            // Gbx_range
            // 
            Gbx_range.Controls.Add(Lbl_range);
            Gbx_range.Dock = DockStyle.Fill;
            Gbx_range.Location = new Point(0, 0);
            Gbx_range.Name = "Gbx_range";
            Gbx_range.Size = new Size(140, 110);
            Gbx_range.TabIndex = 0;
            Gbx_range.TabStop = false;
            Gbx_range.Text = "Range [Ω]";
            // 
            // Lbl_range
            // 
            Lbl_range.Dock = DockStyle.Fill;
            Lbl_range.Font = new Font("Meiryo UI", 14F, FontStyle.Bold);
            Lbl_range.Location = new Point(3, 19);
            Lbl_range.Name = "Lbl_range";
            Lbl_range.Size = new Size(134, 88);
            Lbl_range.TabIndex = 0;
            Lbl_range.Text = "-";
            Lbl_range.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            label8.Dock = DockStyle.Top;
            label8.Location = new Point(0, 0);
            label8.Name = "label8";
            label8.Size = new Size(276, 20);
            label8.TabIndex = 0;
            label8.Text = "Measured value";
            label8.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Lbl_meas_status
            // 
            Lbl_meas_status.BorderStyle = BorderStyle.FixedSingle;
            Lbl_meas_status.Dock = DockStyle.Fill;
            Lbl_meas_status.Font = new Font("Meiryo UI", 16F, FontStyle.Bold);
            Lbl_meas_status.Location = new Point(0, 20);
            Lbl_meas_status.Name = "Lbl_meas_status";
            Lbl_meas_status.Size = new Size(276, 90);
            Lbl_meas_status.TabIndex = 1;
            Lbl_meas_status.Text = "-";
            Lbl_meas_status.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Gbx_bdd
            // 
            Gbx_bdd.Controls.Add(tableLayoutPanel1);
            Gbx_bdd.Dock = DockStyle.Fill;
            Gbx_bdd.Location = new Point(0, 0);
            Gbx_bdd.Name = "Gbx_bdd";
            Gbx_bdd.Size = new Size(352, 110);
            Gbx_bdd.TabIndex = 0;
            Gbx_bdd.TabStop = false;
            Gbx_bdd.Text = "BDD detection count";
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 4;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel1.Controls.Add(label_bdd_count_ccv, 0, 0);
            tableLayoutPanel1.Controls.Add(label_bdd_count_cvv, 1, 0);
            tableLayoutPanel1.Controls.Add(label_bdd_count_cvi, 2, 0);
            tableLayoutPanel1.Controls.Add(label3, 3, 0);
            tableLayoutPanel1.Controls.Add(Lbl_bdd_count_ccv, 0, 1);
            tableLayoutPanel1.Controls.Add(Lbl_bdd_count_cvv, 1, 1);
            tableLayoutPanel1.Controls.Add(Lbl_bdd_count_cvi, 2, 1);
            tableLayoutPanel1.Controls.Add(Lbl_bdd_count_all, 3, 1);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(3, 19);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new Size(346, 88);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // label_bdd_count_ccv
            // 
            label_bdd_count_ccv.Dock = DockStyle.Fill;
            label_bdd_count_ccv.Name = "label_bdd_count_ccv";
            label_bdd_count_ccv.TabIndex = 0;
            label_bdd_count_ccv.Text = "CC:V";
            label_bdd_count_ccv.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_bdd_count_cvv
            // 
            label_bdd_count_cvv.Dock = DockStyle.Fill;
            label_bdd_count_cvv.Name = "label_bdd_count_cvv";
            label_bdd_count_cvv.TabIndex = 1;
            label_bdd_count_cvv.Text = "CV:V";
            label_bdd_count_cvv.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_bdd_count_cvi
            // 
            label_bdd_count_cvi.Dock = DockStyle.Fill;
            label_bdd_count_cvi.Name = "label_bdd_count_cvi";
            label_bdd_count_cvi.TabIndex = 2;
            label_bdd_count_cvi.Text = "CV:I";
            label_bdd_count_cvi.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            label3.Dock = DockStyle.Fill;
            label3.Name = "label3";
            label3.TabIndex = 3;
            label3.Text = "Total";
            label3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Lbl_bdd_count_ccv
            // 
            Lbl_bdd_count_ccv.BorderStyle = BorderStyle.FixedSingle;
            Lbl_bdd_count_ccv.Dock = DockStyle.Fill;
            Lbl_bdd_count_ccv.Font = new Font("Meiryo UI", 14F, FontStyle.Bold);
            Lbl_bdd_count_ccv.Name = "Lbl_bdd_count_ccv";
            Lbl_bdd_count_ccv.TabIndex = 4;
            Lbl_bdd_count_ccv.Text = "-";
            Lbl_bdd_count_ccv.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Lbl_bdd_count_cvv
            // 
            Lbl_bdd_count_cvv.BorderStyle = BorderStyle.FixedSingle;
            Lbl_bdd_count_cvv.Dock = DockStyle.Fill;
            Lbl_bdd_count_cvv.Font = new Font("Meiryo UI", 14F, FontStyle.Bold);
            Lbl_bdd_count_cvv.Name = "Lbl_bdd_count_cvv";
            Lbl_bdd_count_cvv.TabIndex = 5;
            Lbl_bdd_count_cvv.Text = "-";
            Lbl_bdd_count_cvv.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Lbl_bdd_count_cvi
            // 
            Lbl_bdd_count_cvi.BorderStyle = BorderStyle.FixedSingle;
            Lbl_bdd_count_cvi.Dock = DockStyle.Fill;
            Lbl_bdd_count_cvi.Font = new Font("Meiryo UI", 14F, FontStyle.Bold);
            Lbl_bdd_count_cvi.Name = "Lbl_bdd_count_cvi";
            Lbl_bdd_count_cvi.TabIndex = 6;
            Lbl_bdd_count_cvi.Text = "-";
            Lbl_bdd_count_cvi.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Lbl_bdd_count_all
            // 
            Lbl_bdd_count_all.BorderStyle = BorderStyle.FixedSingle;
            Lbl_bdd_count_all.Dock = DockStyle.Fill;
            Lbl_bdd_count_all.Font = new Font("Meiryo UI", 14F, FontStyle.Bold);
            Lbl_bdd_count_all.Name = "Lbl_bdd_count_all";
            Lbl_bdd_count_all.TabIndex = 7;
            Lbl_bdd_count_all.Text = "-";
            Lbl_bdd_count_all.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Tab_set
            // 
            Tab_set.Controls.Add(tabPage_MEAS1);
            Tab_set.Controls.Add(tabPage_Bdd_result);
            Tab_set.Controls.Add(tabPage_Moni_result);
            Tab_set.Controls.Add(tabPage_CVI_wave);
            Tab_set.Dock = DockStyle.Fill;
            Tab_set.Location = new Point(0, 0);
            Tab_set.Name = "Tab_set";
            Tab_set.SelectedIndex = 0;
            Tab_set.Size = new Size(500, 690);
            Tab_set.TabIndex = 0;
            // 
            // tabPage_MEAS1
            // 
            tabPage_MEAS1.AutoScroll = true;
            tabPage_MEAS1.Controls.Add(Lbl_voltage);
            tabPage_MEAS1.Controls.Add(Nud_voltage);
            tabPage_MEAS1.Controls.Add(label_voltage_unit);
            tabPage_MEAS1.Controls.Add(label_range);
            tabPage_MEAS1.Controls.Add(Cbx_range);
            tabPage_MEAS1.Controls.Add(label_speed);
            tabPage_MEAS1.Controls.Add(Nud_speed);
            tabPage_MEAS1.Controls.Add(label_speed_unit);
            tabPage_MEAS1.Controls.Add(label_timer);
            tabPage_MEAS1.Controls.Add(Cbx_timer);
            tabPage_MEAS1.Controls.Add(Nud_timer);
            tabPage_MEAS1.Controls.Add(label_timer_unit);
            tabPage_MEAS1.Controls.Add(label_contactcheck);
            tabPage_MEAS1.Controls.Add(Cbx_contactcheck);
            tabPage_MEAS1.Controls.Add(Nud_contactcheck);
            tabPage_MEAS1.Controls.Add(label_contcheck_unit);
            tabPage_MEAS1.Controls.Add(label_currentlimit);
            tabPage_MEAS1.Controls.Add(Cbx_currentlimit);
            tabPage_MEAS1.Controls.Add(Nud_currentlimit);
            tabPage_MEAS1.Controls.Add(label_currlim_unit);
            tabPage_MEAS1.Controls.Add(label_chargetime);
            tabPage_MEAS1.Controls.Add(Nud_chargetime);
            tabPage_MEAS1.Controls.Add(label_chargetime_unit);
            tabPage_MEAS1.Controls.Add(label_dutcapacity);
            tabPage_MEAS1.Controls.Add(Cbx_dutcapacity);
            tabPage_MEAS1.Controls.Add(Nud_dutcapacity);
            tabPage_MEAS1.Controls.Add(label_dutcapacity_unit);
            tabPage_MEAS1.Controls.Add(Gbx_set_bdd);
            tabPage_MEAS1.Controls.Add(Gbx_graph_setting);
            tabPage_MEAS1.Controls.Add(groupBox1);
            tabPage_MEAS1.Location = new Point(4, 24);
            tabPage_MEAS1.Name = "tabPage_MEAS1";
            tabPage_MEAS1.Padding = new Padding(3);
            tabPage_MEAS1.Size = new Size(492, 662);
            tabPage_MEAS1.TabIndex = 0;
            tabPage_MEAS1.Text = "Settings";
            tabPage_MEAS1.UseVisualStyleBackColor = true;
            // 
            // Lbl_voltage
            // 
            Lbl_voltage.AutoSize = true;
            Lbl_voltage.Location = new Point(10, 13);
            Lbl_voltage.Name = "Lbl_voltage";
            Lbl_voltage.Size = new Size(80, 15);
            Lbl_voltage.TabIndex = 0;
            Lbl_voltage.Text = "Test voltage";
            // 
            // Nud_voltage
            // 
            Nud_voltage.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            Nud_voltage.Location = new Point(150, 10);
            Nud_voltage.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
            Nud_voltage.Minimum = new decimal(new int[] { 25, 0, 0, 0 });
            Nud_voltage.Name = "Nud_voltage";
            Nud_voltage.Size = new Size(85, 23);
            Nud_voltage.TabIndex = 1;
            Nud_voltage.Value = new decimal(new int[] { 25, 0, 0, 0 });
            Nud_voltage.ValueChanged += Nud_voltage_ValueChanged;
            Nud_voltage.TextChanged += Nud_voltage_TextChanged;
            // 
            // label_voltage_unit
            // 
            label_voltage_unit.AutoSize = true;
            label_voltage_unit.Location = new Point(240, 13);
            label_voltage_unit.Name = "label_voltage_unit";
            label_voltage_unit.Size = new Size(14, 15);
            label_voltage_unit.TabIndex = 2;
            label_voltage_unit.Text = "V";
            // 
            // label_range
            // 
            label_range.AutoSize = true;
            label_range.Location = new Point(10, 43);
            label_range.Name = "label_range";
            label_range.Size = new Size(60, 15);
            label_range.TabIndex = 3;
            label_range.Text = "Range [Ω]";
            // 
            // Cbx_range
            // 
            Cbx_range.DropDownStyle = ComboBoxStyle.DropDownList;
            Cbx_range.FormattingEnabled = true;
            Cbx_range.Items.AddRange(new object[] { "AUTO", "2M", "20M", "200M", "2000M" });
            Cbx_range.Location = new Point(150, 40);
            Cbx_range.Name = "Cbx_range";
            Cbx_range.Size = new Size(85, 23);
            Cbx_range.TabIndex = 4;
            Cbx_range.SelectedIndexChanged += Cbx_range_SelectedIndexChanged;
            // 
            // label_speed
            // 
            label_speed.AutoSize = true;
            label_speed.Location = new Point(10, 73);
            label_speed.Name = "label_speed";
            label_speed.Size = new Size(40, 15);
            label_speed.TabIndex = 5;
            label_speed.Text = "Speed";
            // 
            // Nud_speed
            // 
            Nud_speed.Location = new Point(150, 70);
            Nud_speed.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            Nud_speed.Name = "Nud_speed";
            Nud_speed.Size = new Size(85, 23);
            Nud_speed.TabIndex = 6;
            Nud_speed.Value = new decimal(new int[] { 1, 0, 0, 0 });
            Nud_speed.ValueChanged += Nud_speed_ValueChanged;
            // 
            // label_speed_unit
            // 
            label_speed_unit.AutoSize = true;
            label_speed_unit.Location = new Point(240, 73);
            label_speed_unit.Name = "label_speed_unit";
            label_speed_unit.Size = new Size(60, 15);
            label_speed_unit.TabIndex = 7;
            label_speed_unit.Text = "(1 to 100)";
            // 
            // label_timer
            // 
            label_timer.AutoSize = true;
            label_timer.Location = new Point(10, 103);
            label_timer.Name = "label_timer";
            label_timer.Size = new Size(38, 15);
            label_timer.TabIndex = 8;
            label_timer.Text = "Timer";
            // 
            // Cbx_timer
            // 
            Cbx_timer.DropDownStyle = ComboBoxStyle.DropDownList;
            Cbx_timer.FormattingEnabled = true;
            Cbx_timer.Items.AddRange(new object[] { "OFF", "ON" });
            Cbx_timer.Location = new Point(150, 100);
            Cbx_timer.Name = "Cbx_timer";
            Cbx_timer.Size = new Size(85, 23);
            Cbx_timer.TabIndex = 9;
            Cbx_timer.SelectedIndexChanged += Cbx_timer_SelectedIndexChanged;
            // 
            // Nud_timer
            // 
            Nud_timer.DecimalPlaces = 3;
            Nud_timer.Location = new Point(240, 100);
            Nud_timer.Maximum = new decimal(new int[] { 999999, 0, 0, 196608 });
            Nud_timer.Minimum = new decimal(new int[] { 50, 0, 0, 196608 });
            Nud_timer.Name = "Nud_timer";
            Nud_timer.Size = new Size(85, 23);
            Nud_timer.TabIndex = 10;
            Nud_timer.Value = new decimal(new int[] { 1, 0, 0, 0 });
            Nud_timer.ValueChanged += Nud_timer_ValueChanged;
            Nud_timer.TextChanged += Nud_timer_TextChanged;
            // 
            // label_timer_unit
            // 
            label_timer_unit.AutoSize = true;
            label_timer_unit.Location = new Point(330, 103);
            label_timer_unit.Name = "label_timer_unit";
            label_timer_unit.Size = new Size(12, 15);
            label_timer_unit.TabIndex = 11;
            label_timer_unit.Text = "s";
            // 
            // label_contactcheck
            // 
            label_contactcheck.AutoSize = true;
            label_contactcheck.Location = new Point(10, 133);
            label_contactcheck.Name = "label_contactcheck";
            label_contactcheck.Size = new Size(85, 15);
            label_contactcheck.TabIndex = 12;
            label_contactcheck.Text = "Contact check";
            // 
            // Cbx_contactcheck
            // 
            Cbx_contactcheck.DropDownStyle = ComboBoxStyle.DropDownList;
            Cbx_contactcheck.FormattingEnabled = true;
            Cbx_contactcheck.Items.AddRange(new object[] { "OFF", "ON" });
            Cbx_contactcheck.Location = new Point(150, 130);
            Cbx_contactcheck.Name = "Cbx_contactcheck";
            Cbx_contactcheck.Size = new Size(85, 23);
            Cbx_contactcheck.TabIndex = 13;
            Cbx_contactcheck.SelectedIndexChanged += Cbx_contactcheck_SelectedIndexChanged;
            // 
            // Nud_contactcheck
            // 
            Nud_contactcheck.DecimalPlaces = 1;
            Nud_contactcheck.Location = new Point(240, 130);
            Nud_contactcheck.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            Nud_contactcheck.Name = "Nud_contactcheck";
            Nud_contactcheck.Size = new Size(85, 23);
            Nud_contactcheck.TabIndex = 14;
            Nud_contactcheck.Value = new decimal(new int[] { 22, 0, 0, 0 });
            Nud_contactcheck.ValueChanged += Nud_contactcheck_ValueChanged;
            Nud_contactcheck.TextChanged += Nud_contactcheck_TextChanged;
            // 
            // label_contcheck_unit
            // 
            label_contcheck_unit.AutoSize = true;
            label_contcheck_unit.Location = new Point(330, 133);
            label_contcheck_unit.Name = "label_contcheck_unit";
            label_contcheck_unit.Size = new Size(20, 15);
            label_contcheck_unit.TabIndex = 15;
            label_contcheck_unit.Text = "nF";
            // 
            // label_currentlimit
            // 
            label_currentlimit.AutoSize = true;
            label_currentlimit.Location = new Point(10, 163);
            label_currentlimit.Name = "label_currentlimit";
            label_currentlimit.Size = new Size(75, 15);
            label_currentlimit.TabIndex = 16;
            label_currentlimit.Text = "Current limit";
            // 
            // Cbx_currentlimit
            // 
            Cbx_currentlimit.DropDownStyle = ComboBoxStyle.DropDownList;
            Cbx_currentlimit.FormattingEnabled = true;
            Cbx_currentlimit.Items.AddRange(new object[] { "MANUAL", "AUTO" });
            Cbx_currentlimit.Location = new Point(150, 160);
            Cbx_currentlimit.Name = "Cbx_currentlimit";
            Cbx_currentlimit.Size = new Size(85, 23);
            Cbx_currentlimit.TabIndex = 17;
            Cbx_currentlimit.SelectedIndexChanged += Cbx_currentlimit_SelectedIndexChanged;
            // 
            // Nud_currentlimit
            // 
            Nud_currentlimit.DecimalPlaces = 2;
            Nud_currentlimit.Location = new Point(240, 160);
            Nud_currentlimit.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            Nud_currentlimit.Minimum = new decimal(new int[] { 5, 0, 0, 131072 });
            Nud_currentlimit.Name = "Nud_currentlimit";
            Nud_currentlimit.Size = new Size(85, 23);
            Nud_currentlimit.TabIndex = 18;
            Nud_currentlimit.Value = new decimal(new int[] { 1, 0, 0, 0 });
            Nud_currentlimit.ValueChanged += Nud_currentlimit_ValueChanged;
            // 
            // label_currlim_unit
            // 
            label_currlim_unit.AutoSize = true;
            label_currlim_unit.Location = new Point(330, 163);
            label_currlim_unit.Name = "label_currlim_unit";
            label_currlim_unit.Size = new Size(24, 15);
            label_currlim_unit.TabIndex = 19;
            label_currlim_unit.Text = "mA";
            // 
            // label_chargetime
            // 
            label_chargetime.AutoSize = true;
            label_chargetime.Location = new Point(10, 193);
            label_chargetime.Name = "label_chargetime";
            label_chargetime.Size = new Size(70, 15);
            label_chargetime.TabIndex = 20;
            label_chargetime.Text = "Charge time";
            // 
            // Nud_chargetime
            // 
            Nud_chargetime.DecimalPlaces = 3;
            Nud_chargetime.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            Nud_chargetime.Location = new Point(240, 190);
            Nud_chargetime.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            Nud_chargetime.Minimum = new decimal(new int[] { 1, 0, 0, 196608 });
            Nud_chargetime.Name = "Nud_chargetime";
            Nud_chargetime.Size = new Size(85, 23);
            Nud_chargetime.TabIndex = 21;
            Nud_chargetime.Value = new decimal(new int[] { 2, 0, 0, 0 });
            Nud_chargetime.ValueChanged += Nud_chargetime_ValueChanged;
            // 
            // label_chargetime_unit
            // 
            label_chargetime_unit.AutoSize = true;
            label_chargetime_unit.Location = new Point(330, 193);
            label_chargetime_unit.Name = "label_chargetime_unit";
            label_chargetime_unit.Size = new Size(12, 15);
            label_chargetime_unit.TabIndex = 22;
            label_chargetime_unit.Text = "s";
            // 
            // label_dutcapacity
            // 
            label_dutcapacity.AutoSize = true;
            label_dutcapacity.Location = new Point(10, 223);
            label_dutcapacity.Name = "label_dutcapacity";
            label_dutcapacity.Size = new Size(95, 15);
            label_dutcapacity.TabIndex = 23;
            label_dutcapacity.Text = "DUT capacitance";
            // 
            // Cbx_dutcapacity
            // 
            Cbx_dutcapacity.DropDownStyle = ComboBoxStyle.DropDownList;
            Cbx_dutcapacity.FormattingEnabled = true;
            Cbx_dutcapacity.Items.AddRange(new object[] { "MANUAL", "AUTO" });
            Cbx_dutcapacity.Location = new Point(150, 220);
            Cbx_dutcapacity.Name = "Cbx_dutcapacity";
            Cbx_dutcapacity.Size = new Size(85, 23);
            Cbx_dutcapacity.TabIndex = 24;
            Cbx_dutcapacity.SelectedIndexChanged += Cbx_dutcapacity_SelectedIndexChanged;
            // 
            // Nud_dutcapacity
            // 
            Nud_dutcapacity.DecimalPlaces = 1;
            Nud_dutcapacity.Location = new Point(240, 220);
            Nud_dutcapacity.Maximum = new decimal(new int[] { 200, 0, 0, 0 });
            Nud_dutcapacity.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            Nud_dutcapacity.Name = "Nud_dutcapacity";
            Nud_dutcapacity.Size = new Size(85, 23);
            Nud_dutcapacity.TabIndex = 25;
            Nud_dutcapacity.Value = new decimal(new int[] { 1, 0, 0, 0 });
            Nud_dutcapacity.ValueChanged += Nud_dutcapacity_ValueChanged;
            // 
            // label_dutcapacity_unit
            // 
            label_dutcapacity_unit.AutoSize = true;
            label_dutcapacity_unit.Location = new Point(330, 223);
            label_dutcapacity_unit.Name = "label_dutcapacity_unit";
            label_dutcapacity_unit.Size = new Size(20, 15);
            label_dutcapacity_unit.TabIndex = 26;
            label_dutcapacity_unit.Text = "nF";
            // 
            // Gbx_set_bdd
            // 
            Gbx_set_bdd.Controls.Add(label_bdd_ccv);
            Gbx_set_bdd.Controls.Add(Cbx_bdd_ccv);
            Gbx_set_bdd.Controls.Add(Lbl_ccv_thr);
            Gbx_set_bdd.Controls.Add(Nud_bdd_ccv);
            Gbx_set_bdd.Controls.Add(label_bdd_ccv_unit);
            Gbx_set_bdd.Controls.Add(label_bdd_cvv);
            Gbx_set_bdd.Controls.Add(Cbx_bdd_cvv);
            Gbx_set_bdd.Controls.Add(Lbl_cvv_thr);
            Gbx_set_bdd.Controls.Add(Nud_bdd_cvv);
            Gbx_set_bdd.Controls.Add(label_bdd_cvv_unit);
            Gbx_set_bdd.Controls.Add(label_bdd_cvi);
            Gbx_set_bdd.Controls.Add(Cbx_bdd_cvi);
            Gbx_set_bdd.Controls.Add(Lbl_cvi_thr);
            Gbx_set_bdd.Controls.Add(Nud_bdd_cvi);
            Gbx_set_bdd.Controls.Add(label_bdd_cvi_unit);
            Gbx_set_bdd.Controls.Add(label_bddstop);
            Gbx_set_bdd.Controls.Add(Cbx_bddstop);
            Gbx_set_bdd.Location = new Point(6, 252);
            Gbx_set_bdd.Name = "Gbx_set_bdd";
            Gbx_set_bdd.Size = new Size(476, 142);
            Gbx_set_bdd.TabIndex = 27;
            Gbx_set_bdd.TabStop = false;
            Gbx_set_bdd.Text = "BDD (breakdown detection)";
            // 
            // label_bdd_ccv
            // 
            label_bdd_ccv.AutoSize = true;
            label_bdd_ccv.Location = new Point(10, 25);
            label_bdd_ccv.Name = "label_bdd_ccv";
            label_bdd_ccv.Size = new Size(80, 15);
            label_bdd_ccv.TabIndex = 0;
            label_bdd_ccv.Text = "CC mode (V)";
            // 
            // Cbx_bdd_ccv
            // 
            Cbx_bdd_ccv.DropDownStyle = ComboBoxStyle.DropDownList;
            Cbx_bdd_ccv.FormattingEnabled = true;
            Cbx_bdd_ccv.Items.AddRange(new object[] { "OFF", "ON" });
            Cbx_bdd_ccv.Location = new Point(144, 22);
            Cbx_bdd_ccv.Name = "Cbx_bdd_ccv";
            Cbx_bdd_ccv.Size = new Size(75, 23);
            Cbx_bdd_ccv.TabIndex = 1;
            Cbx_bdd_ccv.SelectedIndexChanged += Cbx_bdd_ccv_SelectedIndexChanged;
            // 
            // Lbl_ccv_thr
            // 
            Lbl_ccv_thr.AutoSize = true;
            Lbl_ccv_thr.Location = new Point(230, 25);
            Lbl_ccv_thr.Name = "Lbl_ccv_thr";
            Lbl_ccv_thr.Size = new Size(60, 15);
            Lbl_ccv_thr.TabIndex = 2;
            Lbl_ccv_thr.Text = "Threshold";
            // 
            // Nud_bdd_ccv
            // 
            Nud_bdd_ccv.DecimalPlaces = 1;
            Nud_bdd_ccv.Location = new Point(310, 22);
            Nud_bdd_ccv.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
            Nud_bdd_ccv.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            Nud_bdd_ccv.Name = "Nud_bdd_ccv";
            Nud_bdd_ccv.Size = new Size(80, 23);
            Nud_bdd_ccv.TabIndex = 3;
            Nud_bdd_ccv.Value = new decimal(new int[] { 1, 0, 0, 0 });
            Nud_bdd_ccv.ValueChanged += Nud_bdd_ccv_ValueChanged;
            Nud_bdd_ccv.TextChanged += Nud_bdd_ccv_TextChanged;
            // 
            // label_bdd_ccv_unit
            // 
            label_bdd_ccv_unit.AutoSize = true;
            label_bdd_ccv_unit.Location = new Point(395, 25);
            label_bdd_ccv_unit.Name = "label_bdd_ccv_unit";
            label_bdd_ccv_unit.Size = new Size(14, 15);
            label_bdd_ccv_unit.TabIndex = 4;
            label_bdd_ccv_unit.Text = "V";
            // 
            // label_bdd_cvv
            // 
            label_bdd_cvv.AutoSize = true;
            label_bdd_cvv.Location = new Point(10, 55);
            label_bdd_cvv.Name = "label_bdd_cvv";
            label_bdd_cvv.Size = new Size(80, 15);
            label_bdd_cvv.TabIndex = 5;
            label_bdd_cvv.Text = "CV mode (V)";
            // 
            // Cbx_bdd_cvv
            // 
            Cbx_bdd_cvv.DropDownStyle = ComboBoxStyle.DropDownList;
            Cbx_bdd_cvv.FormattingEnabled = true;
            Cbx_bdd_cvv.Items.AddRange(new object[] { "OFF", "ON" });
            Cbx_bdd_cvv.Location = new Point(144, 52);
            Cbx_bdd_cvv.Name = "Cbx_bdd_cvv";
            Cbx_bdd_cvv.Size = new Size(75, 23);
            Cbx_bdd_cvv.TabIndex = 6;
            Cbx_bdd_cvv.SelectedIndexChanged += Cbx_bdd_cvv_SelectedIndexChanged;
            // 
            // Lbl_cvv_thr
            // 
            Lbl_cvv_thr.AutoSize = true;
            Lbl_cvv_thr.Location = new Point(230, 55);
            Lbl_cvv_thr.Name = "Lbl_cvv_thr";
            Lbl_cvv_thr.Size = new Size(60, 15);
            Lbl_cvv_thr.TabIndex = 7;
            Lbl_cvv_thr.Text = "Threshold";
            // 
            // Nud_bdd_cvv
            // 
            Nud_bdd_cvv.DecimalPlaces = 1;
            Nud_bdd_cvv.Location = new Point(310, 52);
            Nud_bdd_cvv.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
            Nud_bdd_cvv.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            Nud_bdd_cvv.Name = "Nud_bdd_cvv";
            Nud_bdd_cvv.Size = new Size(80, 23);
            Nud_bdd_cvv.TabIndex = 8;
            Nud_bdd_cvv.Value = new decimal(new int[] { 1, 0, 0, 0 });
            Nud_bdd_cvv.ValueChanged += Nud_bdd_cvv_ValueChanged;
            Nud_bdd_cvv.TextChanged += Nud_bdd_cvv_TextChanged;
            // 
            // label_bdd_cvv_unit
            // 
            label_bdd_cvv_unit.AutoSize = true;
            label_bdd_cvv_unit.Location = new Point(395, 55);
            label_bdd_cvv_unit.Name = "label_bdd_cvv_unit";
            label_bdd_cvv_unit.Size = new Size(14, 15);
            label_bdd_cvv_unit.TabIndex = 9;
            label_bdd_cvv_unit.Text = "V";
            // 
            // label_bdd_cvi
            // 
            label_bdd_cvi.AutoSize = true;
            label_bdd_cvi.Location = new Point(10, 85);
            label_bdd_cvi.Name = "label_bdd_cvi";
            label_bdd_cvi.Size = new Size(80, 15);
            label_bdd_cvi.TabIndex = 10;
            label_bdd_cvi.Text = "CV mode (I)";
            // 
            // Cbx_bdd_cvi
            // 
            Cbx_bdd_cvi.DropDownStyle = ComboBoxStyle.DropDownList;
            Cbx_bdd_cvi.FormattingEnabled = true;
            Cbx_bdd_cvi.Items.AddRange(new object[] { "OFF", "ON" });
            Cbx_bdd_cvi.Location = new Point(144, 82);
            Cbx_bdd_cvi.Name = "Cbx_bdd_cvi";
            Cbx_bdd_cvi.Size = new Size(75, 23);
            Cbx_bdd_cvi.TabIndex = 11;
            Cbx_bdd_cvi.SelectedIndexChanged += Cbx_bdd_cvi_SelectedIndexChanged;
            // 
            // Lbl_cvi_thr
            // 
            Lbl_cvi_thr.AutoSize = true;
            Lbl_cvi_thr.Location = new Point(230, 85);
            Lbl_cvi_thr.Name = "Lbl_cvi_thr";
            Lbl_cvi_thr.Size = new Size(60, 15);
            Lbl_cvi_thr.TabIndex = 12;
            Lbl_cvi_thr.Text = "Threshold";
            // 
            // Nud_bdd_cvi
            // 
            Nud_bdd_cvi.DecimalPlaces = 1;
            Nud_bdd_cvi.Location = new Point(310, 82);
            Nud_bdd_cvi.Maximum = new decimal(new int[] { 9999, 0, 0, 65536 });
            Nud_bdd_cvi.Minimum = new decimal(new int[] { 6, 0, 0, 65536 });
            Nud_bdd_cvi.Name = "Nud_bdd_cvi";
            Nud_bdd_cvi.Size = new Size(80, 23);
            Nud_bdd_cvi.TabIndex = 13;
            Nud_bdd_cvi.Value = new decimal(new int[] { 1, 0, 0, 0 });
            Nud_bdd_cvi.ValueChanged += Nud_bdd_cvi_ValueChanged;
            Nud_bdd_cvi.TextChanged += Nud_bdd_cvi_TextChanged;
            // 
            // label_bdd_cvi_unit
            // 
            label_bdd_cvi_unit.AutoSize = true;
            label_bdd_cvi_unit.Location = new Point(395, 85);
            label_bdd_cvi_unit.Name = "label_bdd_cvi_unit";
            label_bdd_cvi_unit.Size = new Size(17, 15);
            label_bdd_cvi_unit.TabIndex = 14;
            label_bdd_cvi_unit.Text = "%";
            // 
            // label_bddstop
            // 
            label_bddstop.AutoSize = true;
            label_bddstop.Location = new Point(10, 115);
            label_bddstop.Name = "label_bddstop";
            label_bddstop.Size = new Size(120, 15);
            label_bddstop.TabIndex = 15;
            label_bddstop.Text = "Stop on detection";
            // 
            // Cbx_bddstop
            // 
            Cbx_bddstop.DropDownStyle = ComboBoxStyle.DropDownList;
            Cbx_bddstop.FormattingEnabled = true;
            Cbx_bddstop.Items.AddRange(new object[] { "OFF", "ON" });
            Cbx_bddstop.Location = new Point(144, 112);
            Cbx_bddstop.Name = "Cbx_bddstop";
            Cbx_bddstop.Size = new Size(75, 23);
            Cbx_bddstop.TabIndex = 16;
            Cbx_bddstop.SelectedIndexChanged += Cbx_bddstop_SelectedIndexChanged;
            // 
            // Gbx_graph_setting
            // 
            Gbx_graph_setting.Controls.Add(label_num_of_samp);
            Gbx_graph_setting.Controls.Add(Nud_sampling);
            Gbx_graph_setting.Controls.Add(label4);
            Gbx_graph_setting.Controls.Add(label_decimation_rate);
            Gbx_graph_setting.Controls.Add(Nud_decimationrate);
            Gbx_graph_setting.Controls.Add(label2);
            Gbx_graph_setting.Controls.Add(Lbl_samprate);
            Gbx_graph_setting.Controls.Add(label_recording_time);
            Gbx_graph_setting.Controls.Add(Lbl_samptime);
            Gbx_graph_setting.Controls.Add(Chx_two_graphs);
            Gbx_graph_setting.Location = new Point(6, 400);
            Gbx_graph_setting.Name = "Gbx_graph_setting";
            Gbx_graph_setting.Size = new Size(476, 112);
            Gbx_graph_setting.TabIndex = 28;
            Gbx_graph_setting.TabStop = false;
            Gbx_graph_setting.Text = "Monitor recording and graph";
            // 
            // label_num_of_samp
            // 
            label_num_of_samp.AutoSize = true;
            label_num_of_samp.Location = new Point(10, 25);
            label_num_of_samp.Name = "label_num_of_samp";
            label_num_of_samp.Size = new Size(110, 15);
            label_num_of_samp.TabIndex = 0;
            label_num_of_samp.Text = "Number of samples";
            // 
            // Nud_sampling
            // 
            Nud_sampling.Increment = new decimal(new int[] { 100, 0, 0, 0 });
            Nud_sampling.Location = new Point(144, 22);
            Nud_sampling.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            Nud_sampling.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            Nud_sampling.Name = "Nud_sampling";
            Nud_sampling.Size = new Size(70, 23);
            Nud_sampling.TabIndex = 1;
            Nud_sampling.Value = new decimal(new int[] { 1000, 0, 0, 0 });
            Nud_sampling.ValueChanged += Nud_sampling_ValueChanged;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(218, 25);
            label4.Name = "label4";
            label4.Size = new Size(25, 15);
            label4.TabIndex = 2;
            label4.Text = "pts";
            // 
            // label_decimation_rate
            // 
            label_decimation_rate.AutoSize = true;
            label_decimation_rate.Location = new Point(262, 25);
            label_decimation_rate.Name = "label_decimation_rate";
            label_decimation_rate.Size = new Size(95, 15);
            label_decimation_rate.TabIndex = 3;
            label_decimation_rate.Text = "Decimation rate";
            // 
            // Nud_decimationrate
            // 
            Nud_decimationrate.Location = new Point(380, 22);
            Nud_decimationrate.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            Nud_decimationrate.Name = "Nud_decimationrate";
            Nud_decimationrate.Size = new Size(60, 23);
            Nud_decimationrate.TabIndex = 4;
            Nud_decimationrate.ValueChanged += Nud_decimationrate_ValueChanged;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(10, 55);
            label2.Name = "label2";
            label2.Size = new Size(85, 15);
            label2.TabIndex = 5;
            label2.Text = "Sampling rate";
            // 
            // Lbl_samprate
            // 
            Lbl_samprate.AutoSize = true;
            Lbl_samprate.Location = new Point(144, 55);
            Lbl_samprate.Name = "Lbl_samprate";
            Lbl_samprate.Size = new Size(12, 15);
            Lbl_samprate.TabIndex = 6;
            Lbl_samprate.Text = "-";
            // 
            // label_recording_time
            // 
            label_recording_time.AutoSize = true;
            label_recording_time.Location = new Point(262, 55);
            label_recording_time.Name = "label_recording_time";
            label_recording_time.Size = new Size(95, 15);
            label_recording_time.TabIndex = 7;
            label_recording_time.Text = "Recording time";
            // 
            // Lbl_samptime
            // 
            Lbl_samptime.AutoSize = true;
            Lbl_samptime.Location = new Point(380, 55);
            Lbl_samptime.Name = "Lbl_samptime";
            Lbl_samptime.Size = new Size(12, 15);
            Lbl_samptime.TabIndex = 8;
            Lbl_samptime.Text = "-";
            // 
            // Chx_two_graphs
            // 
            Chx_two_graphs.AutoSize = true;
            Chx_two_graphs.Location = new Point(10, 82);
            Chx_two_graphs.Name = "Chx_two_graphs";
            Chx_two_graphs.Size = new Size(200, 19);
            Chx_two_graphs.TabIndex = 9;
            Chx_two_graphs.Text = "Show V and I in separate graphs";
            Chx_two_graphs.UseVisualStyleBackColor = true;
            Chx_two_graphs.CheckedChanged += Chx_two_graphs_CheckedChanged;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(label7);
            groupBox1.Controls.Add(Lbl_model);
            groupBox1.Controls.Add(label15);
            groupBox1.Controls.Add(Lbl_serial);
            groupBox1.Controls.Add(label16);
            groupBox1.Controls.Add(Lbl_version_cpu);
            groupBox1.Controls.Add(label5);
            groupBox1.Controls.Add(Lbl_version_fpga_main);
            groupBox1.Controls.Add(label6);
            groupBox1.Controls.Add(Lbl_version_fpga_sub);
            groupBox1.Location = new Point(6, 518);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(476, 128);
            groupBox1.TabIndex = 29;
            groupBox1.TabStop = false;
            groupBox1.Text = "Instrument information";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(10, 22);
            label7.Name = "label7";
            label7.Size = new Size(40, 15);
            label7.TabIndex = 0;
            label7.Text = "Model";
            // 
            // Lbl_model
            // 
            Lbl_model.AutoSize = true;
            Lbl_model.Location = new Point(144, 22);
            Lbl_model.Name = "Lbl_model";
            Lbl_model.Size = new Size(12, 15);
            Lbl_model.TabIndex = 1;
            Lbl_model.Text = "-";
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new Point(10, 42);
            label15.Name = "label15";
            label15.Size = new Size(65, 15);
            label15.TabIndex = 2;
            label15.Text = "Serial No.";
            // 
            // Lbl_serial
            // 
            Lbl_serial.AutoSize = true;
            Lbl_serial.Location = new Point(144, 42);
            Lbl_serial.Name = "Lbl_serial";
            Lbl_serial.Size = new Size(12, 15);
            Lbl_serial.TabIndex = 3;
            Lbl_serial.Text = "-";
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new Point(10, 62);
            label16.Name = "label16";
            label16.Size = new Size(75, 15);
            label16.TabIndex = 4;
            label16.Text = "CPU version";
            // 
            // Lbl_version_cpu
            // 
            Lbl_version_cpu.AutoSize = true;
            Lbl_version_cpu.Location = new Point(144, 62);
            Lbl_version_cpu.Name = "Lbl_version_cpu";
            Lbl_version_cpu.Size = new Size(12, 15);
            Lbl_version_cpu.TabIndex = 5;
            Lbl_version_cpu.Text = "-";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(10, 82);
            label5.Name = "label5";
            label5.Size = new Size(120, 15);
            label5.TabIndex = 6;
            label5.Text = "FPGA version (MAIN)";
            // 
            // Lbl_version_fpga_main
            // 
            Lbl_version_fpga_main.AutoSize = true;
            Lbl_version_fpga_main.Location = new Point(144, 82);
            Lbl_version_fpga_main.Name = "Lbl_version_fpga_main";
            Lbl_version_fpga_main.Size = new Size(12, 15);
            Lbl_version_fpga_main.TabIndex = 7;
            Lbl_version_fpga_main.Text = "-";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(10, 102);
            label6.Name = "label6";
            label6.Size = new Size(115, 15);
            label6.TabIndex = 8;
            label6.Text = "FPGA version (SUB)";
            // 
            // Lbl_version_fpga_sub
            // 
            Lbl_version_fpga_sub.AutoSize = true;
            Lbl_version_fpga_sub.Location = new Point(144, 102);
            Lbl_version_fpga_sub.Name = "Lbl_version_fpga_sub";
            Lbl_version_fpga_sub.Size = new Size(12, 15);
            Lbl_version_fpga_sub.TabIndex = 9;
            Lbl_version_fpga_sub.Text = "-";
            // 
            // tabPage_Bdd_result
            // 
            tabPage_Bdd_result.Controls.Add(Dgv_meas_bdd);
            tabPage_Bdd_result.Controls.Add(flowLayoutPanel2);
            tabPage_Bdd_result.Location = new Point(4, 24);
            tabPage_Bdd_result.Name = "tabPage_Bdd_result";
            tabPage_Bdd_result.Padding = new Padding(3);
            tabPage_Bdd_result.Size = new Size(492, 662);
            tabPage_Bdd_result.TabIndex = 1;
            tabPage_Bdd_result.Text = "BDD data";
            tabPage_Bdd_result.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel2
            // 
            flowLayoutPanel2.Controls.Add(Btn_bdd_save);
            flowLayoutPanel2.Dock = DockStyle.Top;
            flowLayoutPanel2.Location = new Point(3, 3);
            flowLayoutPanel2.Name = "flowLayoutPanel2";
            flowLayoutPanel2.Size = new Size(486, 36);
            flowLayoutPanel2.TabIndex = 0;
            // 
            // Btn_bdd_save
            // 
            Btn_bdd_save.Location = new Point(3, 3);
            Btn_bdd_save.Name = "Btn_bdd_save";
            Btn_bdd_save.Size = new Size(160, 28);
            Btn_bdd_save.TabIndex = 0;
            Btn_bdd_save.Text = "Save BDD data (CSV)";
            Btn_bdd_save.UseVisualStyleBackColor = true;
            Btn_bdd_save.Click += Btn_bdd_save_Click;
            // 
            // Dgv_meas_bdd
            // 
            Dgv_meas_bdd.AllowUserToAddRows = false;
            Dgv_meas_bdd.AllowUserToDeleteRows = false;
            Dgv_meas_bdd.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            Dgv_meas_bdd.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            Dgv_meas_bdd.Dock = DockStyle.Fill;
            Dgv_meas_bdd.Location = new Point(3, 39);
            Dgv_meas_bdd.Name = "Dgv_meas_bdd";
            Dgv_meas_bdd.ReadOnly = true;
            Dgv_meas_bdd.RowHeadersVisible = false;
            Dgv_meas_bdd.Size = new Size(486, 620);
            Dgv_meas_bdd.TabIndex = 1;
            // 
            // tabPage_Moni_result
            // 
            tabPage_Moni_result.Controls.Add(Dgv_meas_moni);
            tabPage_Moni_result.Controls.Add(Dgv_both_data);
            tabPage_Moni_result.Controls.Add(flowLayoutPanel3);
            tabPage_Moni_result.Location = new Point(4, 24);
            tabPage_Moni_result.Name = "tabPage_Moni_result";
            tabPage_Moni_result.Padding = new Padding(3);
            tabPage_Moni_result.Size = new Size(492, 662);
            tabPage_Moni_result.TabIndex = 2;
            tabPage_Moni_result.Text = "Monitor data";
            tabPage_Moni_result.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel3
            // 
            flowLayoutPanel3.Controls.Add(Btn_moni_save);
            flowLayoutPanel3.Dock = DockStyle.Top;
            flowLayoutPanel3.Location = new Point(3, 3);
            flowLayoutPanel3.Name = "flowLayoutPanel3";
            flowLayoutPanel3.Size = new Size(486, 36);
            flowLayoutPanel3.TabIndex = 0;
            // 
            // Btn_moni_save
            // 
            Btn_moni_save.Location = new Point(3, 3);
            Btn_moni_save.Name = "Btn_moni_save";
            Btn_moni_save.Size = new Size(180, 28);
            Btn_moni_save.TabIndex = 0;
            Btn_moni_save.Text = "Save monitor data (CSV)";
            Btn_moni_save.UseVisualStyleBackColor = true;
            Btn_moni_save.Click += Btn_moni_save_Click;
            // 
            // Dgv_meas_moni
            // 
            Dgv_meas_moni.AllowUserToAddRows = false;
            Dgv_meas_moni.AllowUserToDeleteRows = false;
            Dgv_meas_moni.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            Dgv_meas_moni.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            Dgv_meas_moni.Dock = DockStyle.Fill;
            Dgv_meas_moni.Location = new Point(3, 39);
            Dgv_meas_moni.Name = "Dgv_meas_moni";
            Dgv_meas_moni.ReadOnly = true;
            Dgv_meas_moni.RowHeadersVisible = false;
            Dgv_meas_moni.Size = new Size(486, 440);
            Dgv_meas_moni.TabIndex = 1;
            // 
            // Dgv_both_data (hidden; holds the merged BDD and monitor rows for the auto-save)
            // 
            Dgv_both_data.AllowUserToAddRows = false;
            Dgv_both_data.AllowUserToDeleteRows = false;
            Dgv_both_data.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            Dgv_both_data.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            Dgv_both_data.Dock = DockStyle.Bottom;
            Dgv_both_data.Location = new Point(3, 479);
            Dgv_both_data.Name = "Dgv_both_data";
            Dgv_both_data.ReadOnly = true;
            Dgv_both_data.RowHeadersVisible = false;
            Dgv_both_data.Size = new Size(486, 180);
            Dgv_both_data.TabIndex = 2;
            Dgv_both_data.Visible = false;
            // 
            // tabPage_CVI_wave
            // 
            tabPage_CVI_wave.Controls.Add(Dgv_bdd_cvi);
            tabPage_CVI_wave.Controls.Add(flowLayoutPanel1);
            tabPage_CVI_wave.Controls.Add(flowLayoutPanel4);
            tabPage_CVI_wave.Controls.Add(label9);
            tabPage_CVI_wave.Location = new Point(4, 24);
            tabPage_CVI_wave.Name = "tabPage_CVI_wave";
            tabPage_CVI_wave.Padding = new Padding(3);
            tabPage_CVI_wave.Size = new Size(492, 662);
            tabPage_CVI_wave.TabIndex = 3;
            tabPage_CVI_wave.Text = "CV:I events";
            tabPage_CVI_wave.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            label9.Dock = DockStyle.Top;
            label9.Location = new Point(3, 3);
            label9.Name = "label9";
            label9.Size = new Size(486, 22);
            label9.TabIndex = 0;
            label9.Text = "CV:I breakdown events (buttons open the breakdown report)";
            label9.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Dgv_bdd_cvi
            // 
            Dgv_bdd_cvi.AllowUserToAddRows = false;
            Dgv_bdd_cvi.AllowUserToDeleteRows = false;
            Dgv_bdd_cvi.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            Dgv_bdd_cvi.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            Dgv_bdd_cvi.Columns.AddRange(new DataGridViewColumn[] { Column_no, Column_bddid, Column_tim, Column_value });
            Dgv_bdd_cvi.Dock = DockStyle.Fill;
            Dgv_bdd_cvi.Location = new Point(3, 25);
            Dgv_bdd_cvi.Name = "Dgv_bdd_cvi";
            Dgv_bdd_cvi.ReadOnly = true;
            Dgv_bdd_cvi.RowHeadersVisible = false;
            Dgv_bdd_cvi.Size = new Size(486, 522);
            Dgv_bdd_cvi.TabIndex = 1;
            // 
            // Column_no
            // 
            Column_no.HeaderText = "No.";
            Column_no.Name = "Column_no";
            Column_no.ReadOnly = true;
            Column_no.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_bddid
            // 
            Column_bddid.HeaderText = "BDD ID";
            Column_bddid.Name = "Column_bddid";
            Column_bddid.ReadOnly = true;
            Column_bddid.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_tim
            // 
            Column_tim.HeaderText = "Time [ms]";
            Column_tim.Name = "Column_tim";
            Column_tim.ReadOnly = true;
            Column_tim.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_value
            // 
            Column_value.HeaderText = "Value [%]";
            Column_value.Name = "Column_value";
            Column_value.ReadOnly = true;
            Column_value.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // flowLayoutPanel4 (event buttons; Init_BtnBddEvt lists 01 to 08)
            // 
            flowLayoutPanel4.Controls.Add(Btn_evt_01);
            flowLayoutPanel4.Controls.Add(Btn_evt_02);
            flowLayoutPanel4.Controls.Add(Btn_evt_03);
            flowLayoutPanel4.Controls.Add(Btn_evt_04);
            flowLayoutPanel4.Controls.Add(Btn_evt_05);
            flowLayoutPanel4.Controls.Add(Btn_evt_06);
            flowLayoutPanel4.Controls.Add(Btn_evt_07);
            flowLayoutPanel4.Controls.Add(Btn_evt_08);
            flowLayoutPanel4.Controls.Add(Btn_evt_09);
            flowLayoutPanel4.Controls.Add(Btn_evt_10);
            flowLayoutPanel4.Controls.Add(Btn_evt_11);
            flowLayoutPanel4.Controls.Add(Btn_evt_12);
            flowLayoutPanel4.Controls.Add(Btn_evt_13);
            flowLayoutPanel4.Controls.Add(Btn_evt_14);
            flowLayoutPanel4.Controls.Add(Btn_evt_15);
            flowLayoutPanel4.Controls.Add(Btn_evt_16);
            flowLayoutPanel4.Dock = DockStyle.Bottom;
            flowLayoutPanel4.Location = new Point(3, 583);
            flowLayoutPanel4.Name = "flowLayoutPanel4";
            flowLayoutPanel4.Size = new Size(486, 76);
            flowLayoutPanel4.TabIndex = 3;
            // 
            // Btn_evt_01
            // 
            Btn_evt_01.Name = "Btn_evt_01";
            Btn_evt_01.Size = new Size(50, 28);
            Btn_evt_01.TabIndex = 0;
            Btn_evt_01.Text = "1";
            Btn_evt_01.UseVisualStyleBackColor = true;
            Btn_evt_01.Click += Btn_evt_Click;
            // 
            // Btn_evt_02
            // 
            Btn_evt_02.Name = "Btn_evt_02";
            Btn_evt_02.Size = new Size(50, 28);
            Btn_evt_02.TabIndex = 1;
            Btn_evt_02.Text = "2";
            Btn_evt_02.UseVisualStyleBackColor = true;
            Btn_evt_02.Click += Btn_evt_Click;
            // 
            // Btn_evt_03
            // 
            Btn_evt_03.Name = "Btn_evt_03";
            Btn_evt_03.Size = new Size(50, 28);
            Btn_evt_03.TabIndex = 2;
            Btn_evt_03.Text = "3";
            Btn_evt_03.UseVisualStyleBackColor = true;
            Btn_evt_03.Click += Btn_evt_Click;
            // 
            // Btn_evt_04
            // 
            Btn_evt_04.Name = "Btn_evt_04";
            Btn_evt_04.Size = new Size(50, 28);
            Btn_evt_04.TabIndex = 3;
            Btn_evt_04.Text = "4";
            Btn_evt_04.UseVisualStyleBackColor = true;
            Btn_evt_04.Click += Btn_evt_Click;
            // 
            // Btn_evt_05
            // 
            Btn_evt_05.Name = "Btn_evt_05";
            Btn_evt_05.Size = new Size(50, 28);
            Btn_evt_05.TabIndex = 4;
            Btn_evt_05.Text = "5";
            Btn_evt_05.UseVisualStyleBackColor = true;
            Btn_evt_05.Click += Btn_evt_Click;
            // 
            // Btn_evt_06
            // 
            Btn_evt_06.Name = "Btn_evt_06";
            Btn_evt_06.Size = new Size(50, 28);
            Btn_evt_06.TabIndex = 5;
            Btn_evt_06.Text = "6";
            Btn_evt_06.UseVisualStyleBackColor = true;
            Btn_evt_06.Click += Btn_evt_Click;
            // 
            // Btn_evt_07
            // 
            Btn_evt_07.Name = "Btn_evt_07";
            Btn_evt_07.Size = new Size(50, 28);
            Btn_evt_07.TabIndex = 6;
            Btn_evt_07.Text = "7";
            Btn_evt_07.UseVisualStyleBackColor = true;
            Btn_evt_07.Click += Btn_evt_Click;
            // 
            // Btn_evt_08
            // 
            Btn_evt_08.Name = "Btn_evt_08";
            Btn_evt_08.Size = new Size(50, 28);
            Btn_evt_08.TabIndex = 7;
            Btn_evt_08.Text = "8";
            Btn_evt_08.UseVisualStyleBackColor = true;
            Btn_evt_08.Click += Btn_evt_Click;
            // 
            // Btn_evt_09
            // 
            Btn_evt_09.Name = "Btn_evt_09";
            Btn_evt_09.Size = new Size(50, 28);
            Btn_evt_09.TabIndex = 8;
            Btn_evt_09.Text = "9";
            Btn_evt_09.UseVisualStyleBackColor = true;
            Btn_evt_09.Visible = false;
            // 
            // Btn_evt_10
            // 
            Btn_evt_10.Name = "Btn_evt_10";
            Btn_evt_10.Size = new Size(50, 28);
            Btn_evt_10.TabIndex = 9;
            Btn_evt_10.Text = "10";
            Btn_evt_10.UseVisualStyleBackColor = true;
            Btn_evt_10.Visible = false;
            // 
            // Btn_evt_11
            // 
            Btn_evt_11.Name = "Btn_evt_11";
            Btn_evt_11.Size = new Size(50, 28);
            Btn_evt_11.TabIndex = 10;
            Btn_evt_11.Text = "11";
            Btn_evt_11.UseVisualStyleBackColor = true;
            Btn_evt_11.Visible = false;
            // 
            // Btn_evt_12
            // 
            Btn_evt_12.Name = "Btn_evt_12";
            Btn_evt_12.Size = new Size(50, 28);
            Btn_evt_12.TabIndex = 11;
            Btn_evt_12.Text = "12";
            Btn_evt_12.UseVisualStyleBackColor = true;
            Btn_evt_12.Visible = false;
            // 
            // Btn_evt_13
            // 
            Btn_evt_13.Name = "Btn_evt_13";
            Btn_evt_13.Size = new Size(50, 28);
            Btn_evt_13.TabIndex = 12;
            Btn_evt_13.Text = "13";
            Btn_evt_13.UseVisualStyleBackColor = true;
            Btn_evt_13.Visible = false;
            // 
            // Btn_evt_14
            // 
            Btn_evt_14.Name = "Btn_evt_14";
            Btn_evt_14.Size = new Size(50, 28);
            Btn_evt_14.TabIndex = 13;
            Btn_evt_14.Text = "14";
            Btn_evt_14.UseVisualStyleBackColor = true;
            Btn_evt_14.Visible = false;
            // 
            // Btn_evt_15
            // 
            Btn_evt_15.Name = "Btn_evt_15";
            Btn_evt_15.Size = new Size(50, 28);
            Btn_evt_15.TabIndex = 14;
            Btn_evt_15.Text = "15";
            Btn_evt_15.UseVisualStyleBackColor = true;
            Btn_evt_15.Visible = false;
            // 
            // Btn_evt_16
            // 
            Btn_evt_16.Name = "Btn_evt_16";
            Btn_evt_16.Size = new Size(50, 28);
            Btn_evt_16.TabIndex = 15;
            Btn_evt_16.Text = "16";
            Btn_evt_16.UseVisualStyleBackColor = true;
            Btn_evt_16.Visible = false;
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.Controls.Add(Tlp_type);
            flowLayoutPanel1.Controls.Add(Tlp_value);
            flowLayoutPanel1.Dock = DockStyle.Bottom;
            flowLayoutPanel1.Location = new Point(3, 547);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new Size(486, 36);
            flowLayoutPanel1.TabIndex = 2;
            // 
            // Tlp_type
            // 
            Tlp_type.ColumnCount = 2;
            Tlp_type.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            Tlp_type.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            Tlp_type.Controls.Add(label_type, 0, 0);
            Tlp_type.Controls.Add(Lbl_type, 1, 0);
            Tlp_type.Name = "Tlp_type";
            Tlp_type.RowCount = 1;
            Tlp_type.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            Tlp_type.Size = new Size(200, 28);
            Tlp_type.TabIndex = 0;
            // 
            // label_type
            // 
            label_type.Dock = DockStyle.Fill;
            label_type.Name = "label_type";
            label_type.TabIndex = 0;
            label_type.Text = "Type";
            label_type.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Lbl_type
            // 
            Lbl_type.Dock = DockStyle.Fill;
            Lbl_type.Name = "Lbl_type";
            Lbl_type.TabIndex = 1;
            Lbl_type.Text = "-";
            Lbl_type.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Tlp_value
            // 
            Tlp_value.ColumnCount = 2;
            Tlp_value.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            Tlp_value.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            Tlp_value.Controls.Add(label_value, 0, 0);
            Tlp_value.Controls.Add(Lbl_value, 1, 0);
            Tlp_value.Name = "Tlp_value";
            Tlp_value.RowCount = 1;
            Tlp_value.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            Tlp_value.Size = new Size(200, 28);
            Tlp_value.TabIndex = 1;
            // 
            // label_value
            // 
            label_value.Dock = DockStyle.Fill;
            label_value.Name = "label_value";
            label_value.TabIndex = 0;
            label_value.Text = "Value [%]";
            label_value.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Lbl_value
            // 
            Lbl_value.Dock = DockStyle.Fill;
            Lbl_value.Name = "Lbl_value";
            Lbl_value.TabIndex = 1;
            Lbl_value.Text = "-";
            Lbl_value.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tab_Result
            // 
            tab_Result.Controls.Add(tabPage_graph);
            tab_Result.Controls.Add(tabPage_measdata);
            tab_Result.Dock = DockStyle.Fill;
            tab_Result.Location = new Point(0, 0);
            tab_Result.Name = "tab_Result";
            tab_Result.SelectedIndex = 0;
            tab_Result.Size = new Size(776, 700);
            tab_Result.TabIndex = 0;
            // 
            // tabPage_graph
            // 
            tabPage_graph.Controls.Add(Tlp_graph);
            tabPage_graph.Location = new Point(4, 24);
            tabPage_graph.Name = "tabPage_graph";
            tabPage_graph.Padding = new Padding(3);
            tabPage_graph.Size = new Size(768, 672);
            tabPage_graph.TabIndex = 0;
            tabPage_graph.Text = "Graph";
            tabPage_graph.UseVisualStyleBackColor = true;
            // 
            // Tlp_graph (rows: V graph, I graph, V and I in one graph; Chx_two_graphs switches them)
            // 
            Tlp_graph.ColumnCount = 1;
            Tlp_graph.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            Tlp_graph.Controls.Add(splitContainer5, 0, 0);
            Tlp_graph.Controls.Add(splitContainer7, 0, 1);
            Tlp_graph.Controls.Add(splitContainer8, 0, 2);
            Tlp_graph.Dock = DockStyle.Fill;
            Tlp_graph.Location = new Point(3, 3);
            Tlp_graph.Name = "Tlp_graph";
            Tlp_graph.RowCount = 3;
            Tlp_graph.RowStyles.Add(new RowStyle(SizeType.Percent, 0F));
            Tlp_graph.RowStyles.Add(new RowStyle(SizeType.Percent, 0F));
            Tlp_graph.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            Tlp_graph.Size = new Size(762, 666);
            Tlp_graph.TabIndex = 0;
            // 
            // splitContainer5
            // 
            splitContainer5.Dock = DockStyle.Fill;
            splitContainer5.FixedPanel = FixedPanel.Panel1;
            splitContainer5.Margin = new Padding(0);
            splitContainer5.Name = "splitContainer5";
            splitContainer5.Panel1.Controls.Add(Flp_graph_option1);
            splitContainer5.Panel2.Controls.Add(formsPlot1);
            splitContainer5.Size = new Size(762, 0);
            splitContainer5.SplitterDistance = 150;
            splitContainer5.TabIndex = 0;
            // 
            // Flp_graph_option1
            // 
            Flp_graph_option1.Controls.Add(label_dummy1_v);
            Flp_graph_option1.Controls.Add(Chx_vmoni);
            Flp_graph_option1.Controls.Add(Chx_vbdd);
            Flp_graph_option1.Controls.Add(label_dummy2_v);
            Flp_graph_option1.Controls.Add(Chx_vmoni_fix);
            Flp_graph_option1.Controls.Add(Chx_vbdd_fix);
            Flp_graph_option1.Controls.Add(Btn_autoscale_v);
            Flp_graph_option1.AutoScroll = true;
            Flp_graph_option1.Dock = DockStyle.Fill;
            Flp_graph_option1.FlowDirection = FlowDirection.TopDown;
            Flp_graph_option1.Location = new Point(0, 0);
            Flp_graph_option1.Name = "Flp_graph_option1";
            Flp_graph_option1.Size = new Size(150, 0);
            Flp_graph_option1.TabIndex = 0;
            Flp_graph_option1.WrapContents = false;
            // 
            // label_dummy1_v
            // 
            label_dummy1_v.AutoSize = true;
            label_dummy1_v.Margin = new Padding(3, 8, 3, 0);
            label_dummy1_v.Name = "label_dummy1_v";
            label_dummy1_v.TabIndex = 0;
            label_dummy1_v.Text = "Show (V graph)";
            // 
            // Chx_vmoni
            // 
            Chx_vmoni.AutoSize = true;
            Chx_vmoni.Checked = true;
            Chx_vmoni.CheckState = CheckState.Checked;
            Chx_vmoni.Margin = new Padding(12, 3, 3, 0);
            Chx_vmoni.Name = "Chx_vmoni";
            Chx_vmoni.TabIndex = 1;
            Chx_vmoni.Text = "V monitor";
            Chx_vmoni.UseVisualStyleBackColor = true;
            Chx_vmoni.CheckedChanged += Chx_moni_CheckChanged;
            // 
            // Chx_vbdd
            // 
            Chx_vbdd.AutoSize = true;
            Chx_vbdd.Checked = true;
            Chx_vbdd.CheckState = CheckState.Checked;
            Chx_vbdd.Margin = new Padding(12, 3, 3, 0);
            Chx_vbdd.Name = "Chx_vbdd";
            Chx_vbdd.TabIndex = 2;
            Chx_vbdd.Text = "V BDD";
            Chx_vbdd.UseVisualStyleBackColor = true;
            Chx_vbdd.CheckedChanged += Chx_bdd_CheckChanged;
            // 
            // label_dummy2_v
            // 
            label_dummy2_v.AutoSize = true;
            label_dummy2_v.Margin = new Padding(3, 8, 3, 0);
            label_dummy2_v.Name = "label_dummy2_v";
            label_dummy2_v.TabIndex = 3;
            label_dummy2_v.Text = "Fix axis";
            // 
            // Chx_vmoni_fix
            // 
            Chx_vmoni_fix.AutoSize = true;
            Chx_vmoni_fix.Margin = new Padding(12, 3, 3, 0);
            Chx_vmoni_fix.Name = "Chx_vmoni_fix";
            Chx_vmoni_fix.TabIndex = 4;
            Chx_vmoni_fix.Text = "V monitor";
            Chx_vmoni_fix.UseVisualStyleBackColor = true;
            Chx_vmoni_fix.CheckedChanged += Chx_moni_fix_CheckChanged;
            // 
            // Chx_vbdd_fix
            // 
            Chx_vbdd_fix.AutoSize = true;
            Chx_vbdd_fix.Margin = new Padding(12, 3, 3, 0);
            Chx_vbdd_fix.Name = "Chx_vbdd_fix";
            Chx_vbdd_fix.TabIndex = 5;
            Chx_vbdd_fix.Text = "V BDD";
            Chx_vbdd_fix.UseVisualStyleBackColor = true;
            Chx_vbdd_fix.CheckedChanged += Chx_bdd_fix_CheckChanged;
            // 
            // Btn_autoscale_v
            // 
            Btn_autoscale_v.Margin = new Padding(3, 10, 3, 3);
            Btn_autoscale_v.Name = "Btn_autoscale_v";
            Btn_autoscale_v.Size = new Size(110, 28);
            Btn_autoscale_v.TabIndex = 6;
            Btn_autoscale_v.Text = "Auto scale";
            Btn_autoscale_v.UseVisualStyleBackColor = true;
            Btn_autoscale_v.Click += Btn_autoscale_v_Click;
            // 
            // formsPlot1
            // 
            formsPlot1.Dock = DockStyle.Fill;
            formsPlot1.Location = new Point(0, 0);
            formsPlot1.Name = "formsPlot1";
            formsPlot1.Size = new Size(608, 0);
            formsPlot1.TabIndex = 0;
            // 
            // splitContainer7
            // 
            splitContainer7.Dock = DockStyle.Fill;
            splitContainer7.FixedPanel = FixedPanel.Panel1;
            splitContainer7.Margin = new Padding(0);
            splitContainer7.Name = "splitContainer7";
            splitContainer7.Panel1.Controls.Add(Flp_graph_option2);
            splitContainer7.Panel2.Controls.Add(formsPlot2);
            splitContainer7.Size = new Size(762, 0);
            splitContainer7.SplitterDistance = 150;
            splitContainer7.TabIndex = 1;
            // 
            // Flp_graph_option2
            // 
            Flp_graph_option2.Controls.Add(label_dummy1_i);
            Flp_graph_option2.Controls.Add(Chx_imoni);
            Flp_graph_option2.Controls.Add(Chx_ibdd);
            Flp_graph_option2.Controls.Add(label_dummy2_i);
            Flp_graph_option2.Controls.Add(Chx_imoni_fix);
            Flp_graph_option2.Controls.Add(Chx_ibdd_fix);
            Flp_graph_option2.Controls.Add(Btn_autoscale_i);
            Flp_graph_option2.AutoScroll = true;
            Flp_graph_option2.Dock = DockStyle.Fill;
            Flp_graph_option2.FlowDirection = FlowDirection.TopDown;
            Flp_graph_option2.Location = new Point(0, 0);
            Flp_graph_option2.Name = "Flp_graph_option2";
            Flp_graph_option2.Size = new Size(150, 0);
            Flp_graph_option2.TabIndex = 0;
            Flp_graph_option2.WrapContents = false;
            // 
            // label_dummy1_i
            // 
            label_dummy1_i.AutoSize = true;
            label_dummy1_i.Margin = new Padding(3, 8, 3, 0);
            label_dummy1_i.Name = "label_dummy1_i";
            label_dummy1_i.TabIndex = 0;
            label_dummy1_i.Text = "Show (I graph)";
            // 
            // Chx_imoni
            // 
            Chx_imoni.AutoSize = true;
            Chx_imoni.Checked = true;
            Chx_imoni.CheckState = CheckState.Checked;
            Chx_imoni.Margin = new Padding(12, 3, 3, 0);
            Chx_imoni.Name = "Chx_imoni";
            Chx_imoni.TabIndex = 1;
            Chx_imoni.Text = "I monitor";
            Chx_imoni.UseVisualStyleBackColor = true;
            Chx_imoni.CheckedChanged += Chx_moni_CheckChanged;
            // 
            // Chx_ibdd
            // 
            Chx_ibdd.AutoSize = true;
            Chx_ibdd.Checked = true;
            Chx_ibdd.CheckState = CheckState.Checked;
            Chx_ibdd.Margin = new Padding(12, 3, 3, 0);
            Chx_ibdd.Name = "Chx_ibdd";
            Chx_ibdd.TabIndex = 2;
            Chx_ibdd.Text = "I BDD";
            Chx_ibdd.UseVisualStyleBackColor = true;
            Chx_ibdd.CheckedChanged += Chx_bdd_CheckChanged;
            // 
            // label_dummy2_i
            // 
            label_dummy2_i.AutoSize = true;
            label_dummy2_i.Margin = new Padding(3, 8, 3, 0);
            label_dummy2_i.Name = "label_dummy2_i";
            label_dummy2_i.TabIndex = 3;
            label_dummy2_i.Text = "Fix axis";
            // 
            // Chx_imoni_fix
            // 
            Chx_imoni_fix.AutoSize = true;
            Chx_imoni_fix.Margin = new Padding(12, 3, 3, 0);
            Chx_imoni_fix.Name = "Chx_imoni_fix";
            Chx_imoni_fix.TabIndex = 4;
            Chx_imoni_fix.Text = "I monitor";
            Chx_imoni_fix.UseVisualStyleBackColor = true;
            Chx_imoni_fix.CheckedChanged += Chx_moni_fix_CheckChanged;
            // 
            // Chx_ibdd_fix
            // 
            Chx_ibdd_fix.AutoSize = true;
            Chx_ibdd_fix.Margin = new Padding(12, 3, 3, 0);
            Chx_ibdd_fix.Name = "Chx_ibdd_fix";
            Chx_ibdd_fix.TabIndex = 5;
            Chx_ibdd_fix.Text = "I BDD";
            Chx_ibdd_fix.UseVisualStyleBackColor = true;
            Chx_ibdd_fix.CheckedChanged += Chx_bdd_fix_CheckChanged;
            // 
            // Btn_autoscale_i
            // 
            Btn_autoscale_i.Margin = new Padding(3, 10, 3, 3);
            Btn_autoscale_i.Name = "Btn_autoscale_i";
            Btn_autoscale_i.Size = new Size(110, 28);
            Btn_autoscale_i.TabIndex = 6;
            Btn_autoscale_i.Text = "Auto scale";
            Btn_autoscale_i.UseVisualStyleBackColor = true;
            Btn_autoscale_i.Click += Btn_autoscale_i_Click;
            // 
            // formsPlot2
            // 
            formsPlot2.Dock = DockStyle.Fill;
            formsPlot2.Location = new Point(0, 0);
            formsPlot2.Name = "formsPlot2";
            formsPlot2.Size = new Size(608, 0);
            formsPlot2.TabIndex = 0;
            // 
            // splitContainer8
            // 
            splitContainer8.Dock = DockStyle.Fill;
            splitContainer8.FixedPanel = FixedPanel.Panel1;
            splitContainer8.Margin = new Padding(0);
            splitContainer8.Name = "splitContainer8";
            splitContainer8.Panel1.Controls.Add(Flp_graph_option3);
            splitContainer8.Panel2.Controls.Add(formsPlot3);
            splitContainer8.Size = new Size(762, 666);
            splitContainer8.SplitterDistance = 150;
            splitContainer8.TabIndex = 2;
            // 
            // Flp_graph_option3
            // 
            Flp_graph_option3.Controls.Add(label_dummy1_two);
            Flp_graph_option3.Controls.Add(Chx_vmoni_two);
            Flp_graph_option3.Controls.Add(Chx_imoni_two);
            Flp_graph_option3.Controls.Add(Chx_bdd_two);
            Flp_graph_option3.Controls.Add(label_dummy2_two);
            Flp_graph_option3.Controls.Add(Chx_vmoni_fix_two);
            Flp_graph_option3.Controls.Add(Chx_imoni_fix_two);
            Flp_graph_option3.Controls.Add(Btn_autoscale_two);
            Flp_graph_option3.AutoScroll = true;
            Flp_graph_option3.Dock = DockStyle.Fill;
            Flp_graph_option3.FlowDirection = FlowDirection.TopDown;
            Flp_graph_option3.Location = new Point(0, 0);
            Flp_graph_option3.Name = "Flp_graph_option3";
            Flp_graph_option3.Size = new Size(150, 666);
            Flp_graph_option3.TabIndex = 0;
            Flp_graph_option3.WrapContents = false;
            // 
            // label_dummy1_two
            // 
            label_dummy1_two.AutoSize = true;
            label_dummy1_two.Margin = new Padding(3, 8, 3, 0);
            label_dummy1_two.Name = "label_dummy1_two";
            label_dummy1_two.TabIndex = 0;
            label_dummy1_two.Text = "Show (V and I)";
            // 
            // Chx_vmoni_two
            // 
            Chx_vmoni_two.AutoSize = true;
            Chx_vmoni_two.Checked = true;
            Chx_vmoni_two.CheckState = CheckState.Checked;
            Chx_vmoni_two.Margin = new Padding(12, 3, 3, 0);
            Chx_vmoni_two.Name = "Chx_vmoni_two";
            Chx_vmoni_two.TabIndex = 1;
            Chx_vmoni_two.Text = "V monitor";
            Chx_vmoni_two.UseVisualStyleBackColor = true;
            Chx_vmoni_two.CheckedChanged += Chx_moni_two_CheckedChanged;
            // 
            // Chx_imoni_two
            // 
            Chx_imoni_two.AutoSize = true;
            Chx_imoni_two.Checked = true;
            Chx_imoni_two.CheckState = CheckState.Checked;
            Chx_imoni_two.Margin = new Padding(12, 3, 3, 0);
            Chx_imoni_two.Name = "Chx_imoni_two";
            Chx_imoni_two.TabIndex = 2;
            Chx_imoni_two.Text = "I monitor";
            Chx_imoni_two.UseVisualStyleBackColor = true;
            Chx_imoni_two.CheckedChanged += Chx_moni_two_CheckedChanged;
            // 
            // Chx_bdd_two
            // 
            Chx_bdd_two.AutoSize = true;
            Chx_bdd_two.Checked = true;
            Chx_bdd_two.CheckState = CheckState.Checked;
            Chx_bdd_two.Margin = new Padding(12, 3, 3, 0);
            Chx_bdd_two.Name = "Chx_bdd_two";
            Chx_bdd_two.TabIndex = 3;
            Chx_bdd_two.Text = "BDD marks";
            Chx_bdd_two.UseVisualStyleBackColor = true;
            Chx_bdd_two.CheckedChanged += Chx_bdd_two_CheckedChanged;
            // 
            // label_dummy2_two
            // 
            label_dummy2_two.AutoSize = true;
            label_dummy2_two.Margin = new Padding(3, 8, 3, 0);
            label_dummy2_two.Name = "label_dummy2_two";
            label_dummy2_two.TabIndex = 4;
            label_dummy2_two.Text = "Fix axis";
            // 
            // Chx_vmoni_fix_two
            // 
            Chx_vmoni_fix_two.AutoSize = true;
            Chx_vmoni_fix_two.Margin = new Padding(12, 3, 3, 0);
            Chx_vmoni_fix_two.Name = "Chx_vmoni_fix_two";
            Chx_vmoni_fix_two.TabIndex = 5;
            Chx_vmoni_fix_two.Text = "V monitor";
            Chx_vmoni_fix_two.UseVisualStyleBackColor = true;
            Chx_vmoni_fix_two.CheckedChanged += Chx_moni_two_fix_CheckedChanged;
            // 
            // Chx_imoni_fix_two
            // 
            Chx_imoni_fix_two.AutoSize = true;
            Chx_imoni_fix_two.Margin = new Padding(12, 3, 3, 0);
            Chx_imoni_fix_two.Name = "Chx_imoni_fix_two";
            Chx_imoni_fix_two.TabIndex = 6;
            Chx_imoni_fix_two.Text = "I monitor";
            Chx_imoni_fix_two.UseVisualStyleBackColor = true;
            Chx_imoni_fix_two.CheckedChanged += Chx_moni_two_fix_CheckedChanged;
            // 
            // Btn_autoscale_two
            // 
            Btn_autoscale_two.Margin = new Padding(3, 10, 3, 3);
            Btn_autoscale_two.Name = "Btn_autoscale_two";
            Btn_autoscale_two.Size = new Size(110, 28);
            Btn_autoscale_two.TabIndex = 7;
            Btn_autoscale_two.Text = "Auto scale";
            Btn_autoscale_two.UseVisualStyleBackColor = true;
            Btn_autoscale_two.Click += Btn_autoscale_two_Click;
            // 
            // formsPlot3
            // 
            formsPlot3.Dock = DockStyle.Fill;
            formsPlot3.Location = new Point(0, 0);
            formsPlot3.Name = "formsPlot3";
            formsPlot3.Size = new Size(608, 666);
            formsPlot3.TabIndex = 0;
            // 
            // tabPage_measdata
            // 
            tabPage_measdata.Controls.Add(Dgv_test_data);
            tabPage_measdata.Location = new Point(4, 24);
            tabPage_measdata.Name = "tabPage_measdata";
            tabPage_measdata.Padding = new Padding(3);
            tabPage_measdata.Size = new Size(768, 672);
            tabPage_measdata.TabIndex = 1;
            tabPage_measdata.Text = "Test data";
            tabPage_measdata.UseVisualStyleBackColor = true;
            // 
            // Dgv_test_data
            // 
            Dgv_test_data.AllowUserToAddRows = false;
            Dgv_test_data.AllowUserToDeleteRows = false;
            Dgv_test_data.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            Dgv_test_data.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            Dgv_test_data.Dock = DockStyle.Fill;
            Dgv_test_data.Location = new Point(3, 3);
            Dgv_test_data.Name = "Dgv_test_data";
            Dgv_test_data.ReadOnly = true;
            Dgv_test_data.RowHeadersVisible = false;
            Dgv_test_data.Size = new Size(762, 666);
            Dgv_test_data.TabIndex = 0;
            // 
            // Form_BddAnalysis
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            ClientSize = new Size(1280, 860);
            Controls.Add(splitContainer1);
            Controls.Add(statusStrip1);
            Controls.Add(menuStrip);
            Font = new Font("Meiryo UI", 9F);
            KeyPreview = true;
            MainMenuStrip = menuStrip;
            MinimumSize = new Size(1024, 700);
            Name = "Form_BddAnalysis";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "BDD Analysis";
            FormClosing += Form_BddAnalysis_FormClosing;
            Load += Form_BddAnalysis_Load;
            KeyDown += Form_BddAnalysis_KeyDown;
            menuStrip.ResumeLayout(false);
            menuStrip.PerformLayout();
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainer1).EndInit();
            splitContainer1.ResumeLayout(false);
            splitContainer2.Panel1.ResumeLayout(false);
            splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainer2).EndInit();
            splitContainer2.ResumeLayout(false);
            splitContainer3.Panel1.ResumeLayout(false);
            splitContainer3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainer3).EndInit();
            splitContainer3.ResumeLayout(false);
            splitContainer4.Panel1.ResumeLayout(false);
            splitContainer4.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainer4).EndInit();
            splitContainer4.ResumeLayout(false);
            splitContainer6.Panel1.ResumeLayout(false);
            splitContainer6.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainer6).EndInit();
            splitContainer6.ResumeLayout(false);
            Gbx_test.ResumeLayout(false);
            Gbx_test.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox_logo).EndInit();
            Gbx_range.ResumeLayout(false);
            Gbx_bdd.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            Tab_set.ResumeLayout(false);
            tabPage_MEAS1.ResumeLayout(false);
            tabPage_MEAS1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)Nud_voltage).EndInit();
            ((System.ComponentModel.ISupportInitialize)Nud_speed).EndInit();
            ((System.ComponentModel.ISupportInitialize)Nud_timer).EndInit();
            ((System.ComponentModel.ISupportInitialize)Nud_contactcheck).EndInit();
            ((System.ComponentModel.ISupportInitialize)Nud_currentlimit).EndInit();
            ((System.ComponentModel.ISupportInitialize)Nud_chargetime).EndInit();
            ((System.ComponentModel.ISupportInitialize)Nud_dutcapacity).EndInit();
            Gbx_set_bdd.ResumeLayout(false);
            Gbx_set_bdd.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)Nud_bdd_ccv).EndInit();
            ((System.ComponentModel.ISupportInitialize)Nud_bdd_cvv).EndInit();
            ((System.ComponentModel.ISupportInitialize)Nud_bdd_cvi).EndInit();
            Gbx_graph_setting.ResumeLayout(false);
            Gbx_graph_setting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)Nud_sampling).EndInit();
            ((System.ComponentModel.ISupportInitialize)Nud_decimationrate).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            tabPage_Bdd_result.ResumeLayout(false);
            flowLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)Dgv_meas_bdd).EndInit();
            tabPage_Moni_result.ResumeLayout(false);
            flowLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)Dgv_meas_moni).EndInit();
            ((System.ComponentModel.ISupportInitialize)Dgv_both_data).EndInit();
            tabPage_CVI_wave.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)Dgv_bdd_cvi).EndInit();
            flowLayoutPanel4.ResumeLayout(false);
            flowLayoutPanel1.ResumeLayout(false);
            Tlp_type.ResumeLayout(false);
            Tlp_value.ResumeLayout(false);
            tab_Result.ResumeLayout(false);
            tabPage_graph.ResumeLayout(false);
            Tlp_graph.ResumeLayout(false);
            splitContainer5.Panel1.ResumeLayout(false);
            splitContainer5.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainer5).EndInit();
            splitContainer5.ResumeLayout(false);
            Flp_graph_option1.ResumeLayout(false);
            Flp_graph_option1.PerformLayout();
            splitContainer7.Panel1.ResumeLayout(false);
            splitContainer7.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainer7).EndInit();
            splitContainer7.ResumeLayout(false);
            Flp_graph_option2.ResumeLayout(false);
            Flp_graph_option2.PerformLayout();
            splitContainer8.Panel1.ResumeLayout(false);
            splitContainer8.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainer8).EndInit();
            splitContainer8.ResumeLayout(false);
            Flp_graph_option3.ResumeLayout(false);
            Flp_graph_option3.PerformLayout();
            tabPage_measdata.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)Dgv_test_data).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
