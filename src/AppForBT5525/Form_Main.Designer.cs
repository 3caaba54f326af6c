using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AppForBT5525
{
    public partial class Form_Main : Form
    {
        // ======================================================================
        // 機能：画面部品の生成・配置
        // 戻値：なし
        // --------------------------------------------------------------------
        // 入力：なし
        // 出力：なし
        // ======================================================================
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form_Main));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            menuStrip = new MenuStrip();
            FileToolStripMenuItem = new ToolStripMenuItem();
            ExitToolStripMenuItem1 = new ToolStripMenuItem();
            ToolToolStripMenuItem1 = new ToolStripMenuItem();
            CommandTestToolStripMenuItem = new ToolStripMenuItem();
            BackupToolStripMenuItem = new ToolStripMenuItem();
            RestoreToolStripMenuItem = new ToolStripMenuItem();
            OptionToolStripMenuItem = new ToolStripMenuItem();
            HelpToolStripMenuItem1 = new ToolStripMenuItem();
            VersionStripMenuItem1 = new ToolStripMenuItem();
            pDFMAnualToolStripMenuItem1 = new ToolStripMenuItem();
            日本語ToolStripMenuItem = new ToolStripMenuItem();
            englishToolStripMenuItem = new ToolStripMenuItem();
            timer1 = new System.Windows.Forms.Timer(components);
            timer2 = new System.Windows.Forms.Timer(components);
            saveFileDialog = new SaveFileDialog();
            Gbx_test = new GroupBox();
            Lbl_status = new Label();
            Gbx_range = new GroupBox();
            Lbl_range_moni = new Label();
            EBt_stop = new EllipseButoon();
            EBt_start = new EllipseButoon();
            Gbx_interval = new GroupBox();
            label_interval_2 = new Label();
            label_interval_3 = new Label();
            label_interval_1 = new Label();
            Nud_interval_time = new NumericUpDown();
            Cbx_interval = new CheckBox();
            Gbx_contactcheck = new GroupBox();
            Lbl_contactcheck_result_unit = new Label();
            Lbl_contactcheck_result = new Label();
            Gbx_bdd = new GroupBox();
            Lbl_bdd_result = new Label();
            Btn_measclear = new Button();
            Btn_save = new Button();
            label_meas_unit = new Label();
            Lbl_judge = new Label();
            Dgv_measure = new DataGridView();
            Column1 = new DataGridViewTextBoxColumn();
            Column2 = new DataGridViewTextBoxColumn();
            Column3 = new DataGridViewTextBoxColumn();
            Column4 = new DataGridViewTextBoxColumn();
            Column5 = new DataGridViewTextBoxColumn();
            Column6 = new DataGridViewTextBoxColumn();
            Gbx_timer = new GroupBox();
            label_test_timer_unit = new Label();
            Lbl_timer_moni = new Label();
            Gbx_vmoni = new GroupBox();
            label_test_vmoni_unit = new Label();
            Lbl_moni_v = new Label();
            Lbl_meas = new Label();
            Gbx_set = new GroupBox();
            Tab_set = new TabControl();
            tabPage_MEAS1 = new TabPage();
            label_measdelay_unit = new Label();
            Nud_measdelay = new NumericUpDown();
            label_measdelay = new Label();
            Cbx_compbeep_tone = new ComboBox();
            Cbx_compbeep = new ComboBox();
            label_compbeep = new Label();
            Cbx_compmode = new ComboBox();
            label_compmode = new Label();
            label_compdelay_unit = new Label();
            Nud_compdelay = new NumericUpDown();
            Lbl_compdelay = new Label();
            Cbx_compdelay = new ComboBox();
            label_timer_unit = new Label();
            Nud_timer = new NumericUpDown();
            label_timer = new Label();
            label_speed_unit = new Label();
            Nud_speed = new NumericUpDown();
            label_voltage_unit = new Label();
            Cbx_timer = new ComboBox();
            label_speed = new Label();
            Cbx_range = new ComboBox();
            Nud_voltage = new NumericUpDown();
            label_range = new Label();
            Lbl_voltage = new Label();
            tabPage_MEAS2 = new TabPage();
            Cbx_bddcomp = new ComboBox();
            label_bddcomp = new Label();
            label_dutcapacity_unit = new Label();
            Nud_dutcapacity = new NumericUpDown();
            Cbx_dutcapacity = new ComboBox();
            label_dutcapacity = new Label();
            label_chargetime_unit = new Label();
            Nud_chargetime = new NumericUpDown();
            label_currentlimit_unit = new Label();
            Nud_currentlimit = new NumericUpDown();
            Cbx_currentlimit = new ComboBox();
            Cbx_bddstop = new ComboBox();
            Nud_contactcheck = new NumericUpDown();
            Cbx_contactcheck = new ComboBox();
            Cbx_bdd_cvv = new ComboBox();
            label_chargetime = new Label();
            Cbx_bdd_cvi = new ComboBox();
            label_currentlimit = new Label();
            label_bdd_cvv_unit = new Label();
            Nud_bdd_cvv = new NumericUpDown();
            label_bddstop = new Label();
            label_bdd_cvi_unit = new Label();
            Nud_bdd_cvi = new NumericUpDown();
            label_bdd_cvi = new Label();
            label_bdd_ccv_unit = new Label();
            Nud_bdd_ccv = new NumericUpDown();
            label_contactcheck_unit = new Label();
            label_bdd_cvv = new Label();
            Cbx_bdd_ccv = new ComboBox();
            label_bdd_ccv = new Label();
            label_contactcheck = new Label();
            tabPage_PANEL = new TabPage();
            flowLayoutPanel1 = new FlowLayoutPanel();
            RBt_panel01 = new RadioButton();
            RBt_panel02 = new RadioButton();
            RBt_panel03 = new RadioButton();
            RBt_panel04 = new RadioButton();
            RBt_panel05 = new RadioButton();
            RBt_panel06 = new RadioButton();
            RBt_panel07 = new RadioButton();
            RBt_panel08 = new RadioButton();
            RBt_panel09 = new RadioButton();
            RBt_panel10 = new RadioButton();
            RBt_panel11 = new RadioButton();
            RBt_panel12 = new RadioButton();
            RBt_panel13 = new RadioButton();
            RBt_panel14 = new RadioButton();
            RBt_panel15 = new RadioButton();
            Btn_panel_rename = new Button();
            Btn_panel_clear = new Button();
            Btn_panel_load = new Button();
            Btn_panel_save = new Button();
            tabPage_SYS = new TabPage();
            Cbx_extiotestpin = new ComboBox();
            label_extiotestpin = new Label();
            label_keylock = new Label();
            Cbx_keylock = new ComboBox();
            Btn_reset = new Button();
            label_powerfrequency_unit = new Label();
            Nud_contrast = new NumericUpDown();
            Tbx_keylockpasscode_set = new TextBox();
            label_reset = new Label();
            Cbx_powerfreq = new ComboBox();
            label_powerfrequency = new Label();
            Cbx_backlight = new ComboBox();
            label5 = new Label();
            label4 = new Label();
            Cbx_keylockpasscode_set = new ComboBox();
            label_keylockpasscode = new Label();
            Cbx_keyclick = new ComboBox();
            label_keyclick = new Label();
            tabPage_IF = new TabPage();
            Cbx_cmdmoni = new ComboBox();
            label10 = new Label();
            Cbx_autodataout = new ComboBox();
            label9 = new Label();
            Cbx_rs232c_speed = new ComboBox();
            label8 = new Label();
            Gbx_lan_setting = new GroupBox();
            Btn_lan_reflect = new Button();
            Nud_tcpport = new NumericUpDown();
            label7 = new Label();
            Tbx_defaultgateway = new TextBox();
            label6 = new Label();
            Tbx_subnetmask = new TextBox();
            label3 = new Label();
            Tbx_ipadress = new TextBox();
            label2 = new Label();
            tabPage_INFO = new TabPage();
            groupBox2 = new GroupBox();
            Tbx_error_no = new TextBox();
            Btn_geterror = new Button();
            Tbx_error = new TextBox();
            groupBox1 = new GroupBox();
            Lbl_adjuser = new Label();
            Lbl_adjdate = new Label();
            Lbl_calibdata = new Label();
            Tbx_macaddress = new TextBox();
            label20 = new Label();
            Lbl_version_fpga_sub = new Label();
            Lbl_version_fpga_main = new Label();
            Lbl_version_cpu = new Label();
            Lbl_serial = new Label();
            Lbl_model = new Label();
            label18 = new Label();
            label17 = new Label();
            label16 = new Label();
            label15 = new Label();
            label14 = new Label();
            label13 = new Label();
            label12 = new Label();
            label11 = new Label();
            Gbx_comp = new GroupBox();
            tableLayoutPanel2 = new TableLayoutPanel();
            tableLayoutPanel1 = new TableLayoutPanel();
            label_comp_upper = new Label();
            label_comp_lower_unit = new Label();
            Cbx_comp_lower = new ComboBox();
            label_comp_upper_unit = new Label();
            Nud_comp_lower = new NumericUpDown();
            label_comp_lower = new Label();
            Cbx_comp_upper = new ComboBox();
            Nud_comp_upper = new NumericUpDown();
            Btn_comp_set = new Button();
            Pgb_status = new ProgressBar();
            splitContainer1 = new SplitContainer();
            splitContainer2 = new SplitContainer();
            pictureBox_logo = new PictureBox();
            menuStrip.SuspendLayout();
            Gbx_test.SuspendLayout();
            Gbx_range.SuspendLayout();
            Gbx_interval.SuspendLayout();
            ((ISupportInitialize)Nud_interval_time).BeginInit();
            Gbx_contactcheck.SuspendLayout();
            Gbx_bdd.SuspendLayout();
            ((ISupportInitialize)Dgv_measure).BeginInit();
            Gbx_timer.SuspendLayout();
            Gbx_vmoni.SuspendLayout();
            Gbx_set.SuspendLayout();
            Tab_set.SuspendLayout();
            tabPage_MEAS1.SuspendLayout();
            ((ISupportInitialize)Nud_measdelay).BeginInit();
            ((ISupportInitialize)Nud_compdelay).BeginInit();
            ((ISupportInitialize)Nud_timer).BeginInit();
            ((ISupportInitialize)Nud_speed).BeginInit();
            ((ISupportInitialize)Nud_voltage).BeginInit();
            tabPage_MEAS2.SuspendLayout();
            ((ISupportInitialize)Nud_dutcapacity).BeginInit();
            ((ISupportInitialize)Nud_chargetime).BeginInit();
            ((ISupportInitialize)Nud_currentlimit).BeginInit();
            ((ISupportInitialize)Nud_contactcheck).BeginInit();
            ((ISupportInitialize)Nud_bdd_cvv).BeginInit();
            ((ISupportInitialize)Nud_bdd_cvi).BeginInit();
            ((ISupportInitialize)Nud_bdd_ccv).BeginInit();
            tabPage_PANEL.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            tabPage_SYS.SuspendLayout();
            ((ISupportInitialize)Nud_contrast).BeginInit();
            tabPage_IF.SuspendLayout();
            Gbx_lan_setting.SuspendLayout();
            ((ISupportInitialize)Nud_tcpport).BeginInit();
            tabPage_INFO.SuspendLayout();
            groupBox2.SuspendLayout();
            groupBox1.SuspendLayout();
            Gbx_comp.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)Nud_comp_lower).BeginInit();
            ((ISupportInitialize)Nud_comp_upper).BeginInit();
            ((ISupportInitialize)splitContainer1).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            ((ISupportInitialize)splitContainer2).BeginInit();
            splitContainer2.Panel1.SuspendLayout();
            splitContainer2.Panel2.SuspendLayout();
            splitContainer2.SuspendLayout();
            ((ISupportInitialize)pictureBox_logo).BeginInit();
            SuspendLayout();
            // 
            // menuStrip
            // 
            menuStrip.BackColor = Color.FromArgb(62, 96, 175);
            resources.ApplyResources(menuStrip, "menuStrip");
            menuStrip.ImageScalingSize = new Size(24, 24);
            menuStrip.Items.AddRange(new ToolStripItem[] { FileToolStripMenuItem, ToolToolStripMenuItem1, HelpToolStripMenuItem1 });
            menuStrip.Name = "menuStrip";
            // 
            // FileToolStripMenuItem
            // 
            FileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { ExitToolStripMenuItem1 });
            FileToolStripMenuItem.ForeColor = Color.White;
            FileToolStripMenuItem.Name = "FileToolStripMenuItem";
            resources.ApplyResources(FileToolStripMenuItem, "FileToolStripMenuItem");
            // 
            // ExitToolStripMenuItem1
            // 
            ExitToolStripMenuItem1.Name = "ExitToolStripMenuItem1";
            resources.ApplyResources(ExitToolStripMenuItem1, "ExitToolStripMenuItem1");
            ExitToolStripMenuItem1.Click += new EventHandler(ExitToolStripMenuItem_Click);
            // 
            // ToolToolStripMenuItem1
            // 
            ToolToolStripMenuItem1.DropDownItems.AddRange(new ToolStripItem[] { CommandTestToolStripMenuItem, BackupToolStripMenuItem, RestoreToolStripMenuItem, OptionToolStripMenuItem });
            ToolToolStripMenuItem1.ForeColor = Color.White;
            ToolToolStripMenuItem1.Name = "ToolToolStripMenuItem1";
            resources.ApplyResources(ToolToolStripMenuItem1, "ToolToolStripMenuItem1");
            // 
            // CommandTestToolStripMenuItem
            // 
            CommandTestToolStripMenuItem.Name = "CommandTestToolStripMenuItem";
            resources.ApplyResources(CommandTestToolStripMenuItem, "CommandTestToolStripMenuItem");
            CommandTestToolStripMenuItem.Click += new EventHandler(CommandTestToolStripMenuItem_Click);
            // 
            // BackupToolStripMenuItem
            // 
            BackupToolStripMenuItem.Name = "BackupToolStripMenuItem";
            resources.ApplyResources(BackupToolStripMenuItem, "BackupToolStripMenuItem");
            BackupToolStripMenuItem.Click += new EventHandler(BackupToolStripMenuItem_Click);
            // 
            // RestoreToolStripMenuItem
            // 
            RestoreToolStripMenuItem.Name = "RestoreToolStripMenuItem";
            resources.ApplyResources(RestoreToolStripMenuItem, "RestoreToolStripMenuItem");
            RestoreToolStripMenuItem.Click += new EventHandler(RestoreToolStripMenuItem_Click);
            // 
            // OptionToolStripMenuItem
            // 
            OptionToolStripMenuItem.Name = "OptionToolStripMenuItem";
            resources.ApplyResources(OptionToolStripMenuItem, "OptionToolStripMenuItem");
            OptionToolStripMenuItem.Click += new EventHandler(OptionToolStripMenuItem_Click);
            // 
            // HelpToolStripMenuItem1
            // 
            HelpToolStripMenuItem1.DropDownItems.AddRange(new ToolStripItem[] { VersionStripMenuItem1, pDFMAnualToolStripMenuItem1 });
            HelpToolStripMenuItem1.ForeColor = Color.White;
            HelpToolStripMenuItem1.Name = "HelpToolStripMenuItem1";
            resources.ApplyResources(HelpToolStripMenuItem1, "HelpToolStripMenuItem1");
            // 
            // VersionStripMenuItem1
            // 
            VersionStripMenuItem1.Name = "VersionStripMenuItem1";
            resources.ApplyResources(VersionStripMenuItem1, "VersionStripMenuItem1");
            VersionStripMenuItem1.Click += new EventHandler(VersionToolStripMenuItem_Click);
            // 
            // pDFMAnualToolStripMenuItem1
            // 
            pDFMAnualToolStripMenuItem1.DropDownItems.AddRange(new ToolStripItem[] { 日本語ToolStripMenuItem, englishToolStripMenuItem });
            pDFMAnualToolStripMenuItem1.Name = "pDFMAnualToolStripMenuItem1";
            resources.ApplyResources(pDFMAnualToolStripMenuItem1, "pDFMAnualToolStripMenuItem1");
            // 
            // 日本語ToolStripMenuItem
            // 
            日本語ToolStripMenuItem.Name = "日本語ToolStripMenuItem";
            resources.ApplyResources(日本語ToolStripMenuItem, "日本語ToolStripMenuItem");
            日本語ToolStripMenuItem.Click += new EventHandler(日本語ToolStripMenuItem_Click);
            // 
            // englishToolStripMenuItem
            // 
            englishToolStripMenuItem.Name = "englishToolStripMenuItem";
            resources.ApplyResources(englishToolStripMenuItem, "englishToolStripMenuItem");
            englishToolStripMenuItem.Click += new EventHandler(englishToolStripMenuItem_Click);
            // 
            // timer1, timer2
            // 
            timer1.Tick += new EventHandler(Timer1_Tick);
            timer2.Tick += new EventHandler(Timer2_Tick);
            // 
            // Gbx_test
            // 
            Gbx_test.Controls.Add(Lbl_status);
            Gbx_test.Controls.Add(Gbx_range);
            Gbx_test.Controls.Add(EBt_stop);
            Gbx_test.Controls.Add(EBt_start);
            Gbx_test.Controls.Add(Gbx_interval);
            Gbx_test.Controls.Add(Gbx_contactcheck);
            Gbx_test.Controls.Add(Gbx_bdd);
            Gbx_test.Controls.Add(Btn_measclear);
            Gbx_test.Controls.Add(Btn_save);
            Gbx_test.Controls.Add(label_meas_unit);
            Gbx_test.Controls.Add(Lbl_judge);
            Gbx_test.Controls.Add(Dgv_measure);
            Gbx_test.Controls.Add(Gbx_timer);
            Gbx_test.Controls.Add(Gbx_vmoni);
            Gbx_test.Controls.Add(Lbl_meas);
            resources.ApplyResources(Gbx_test, "Gbx_test");
            Gbx_test.Name = "Gbx_test";
            Gbx_test.TabStop = false;
            // 
            // Lbl_status
            // 
            Lbl_status.BackColor = Color.Gainsboro;
            resources.ApplyResources(Lbl_status, "Lbl_status");
            Lbl_status.Name = "Lbl_status";
            // 
            // Gbx_range
            // 
            Gbx_range.BackColor = Color.Transparent;
            Gbx_range.Controls.Add(Lbl_range_moni);
            resources.ApplyResources(Gbx_range, "Gbx_range");
            Gbx_range.Name = "Gbx_range";
            Gbx_range.TabStop = false;
            // 
            // Lbl_range_moni
            // 
            resources.ApplyResources(Lbl_range_moni, "Lbl_range_moni");
            Lbl_range_moni.Name = "Lbl_range_moni";
            // 
            // EBt_stop
            // 
            EBt_stop.BackColor = Color.LightCoral;
            EBt_stop.BorderColor = Color.Black;
            EBt_stop.Cursor = Cursors.Hand;
            EBt_stop.DisplayBorder = true;
            resources.ApplyResources(EBt_stop, "EBt_stop");
            EBt_stop.Name = "EBt_stop";
            EBt_stop.Radius = 37;
            EBt_stop.Click += new EventHandler(Btn_stop_Click);
            // 
            // EBt_start
            // 
            EBt_start.BackColor = Color.Aquamarine;
            resources.ApplyResources(EBt_start, "EBt_start");
            EBt_start.BorderColor = Color.Black;
            EBt_start.Cursor = Cursors.Hand;
            EBt_start.DisplayBorder = true;
            EBt_start.Name = "EBt_start";
            EBt_start.Radius = 37;
            EBt_start.Click += new EventHandler(Btn_start_Click);
            // 
            // Gbx_interval
            // 
            Gbx_interval.Controls.Add(label_interval_2);
            Gbx_interval.Controls.Add(label_interval_3);
            Gbx_interval.Controls.Add(label_interval_1);
            Gbx_interval.Controls.Add(Nud_interval_time);
            Gbx_interval.Controls.Add(Cbx_interval);
            resources.ApplyResources(Gbx_interval, "Gbx_interval");
            Gbx_interval.Name = "Gbx_interval";
            Gbx_interval.TabStop = false;
            // 
            // label_interval_2
            // 
            resources.ApplyResources(label_interval_2, "label_interval_2");
            label_interval_2.Name = "label_interval_2";
            // 
            // label_interval_3
            // 
            resources.ApplyResources(label_interval_3, "label_interval_3");
            label_interval_3.BackColor = Color.Transparent;
            label_interval_3.Name = "label_interval_3";
            // 
            // label_interval_1
            // 
            resources.ApplyResources(label_interval_1, "label_interval_1");
            label_interval_1.BackColor = Color.Transparent;
            label_interval_1.Name = "label_interval_1";
            // 
            // Nud_interval_time
            // 
            Nud_interval_time.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            resources.ApplyResources(Nud_interval_time, "Nud_interval_time");
            Nud_interval_time.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            Nud_interval_time.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            Nud_interval_time.Name = "Nud_interval_time";
            Nud_interval_time.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // Cbx_interval
            // 
            resources.ApplyResources(Cbx_interval, "Cbx_interval");
            Cbx_interval.BackColor = Color.Transparent;
            Cbx_interval.Name = "Cbx_interval";
            Cbx_interval.UseVisualStyleBackColor = false;
            Cbx_interval.CheckedChanged += new EventHandler(Cbx_interval_CheckedChanged);
            // 
            // Gbx_contactcheck
            // 
            Gbx_contactcheck.BackColor = Color.Transparent;
            Gbx_contactcheck.Controls.Add(Lbl_contactcheck_result_unit);
            Gbx_contactcheck.Controls.Add(Lbl_contactcheck_result);
            resources.ApplyResources(Gbx_contactcheck, "Gbx_contactcheck");
            Gbx_contactcheck.Name = "Gbx_contactcheck";
            Gbx_contactcheck.TabStop = false;
            // 
            // Lbl_contactcheck_result_unit
            // 
            resources.ApplyResources(Lbl_contactcheck_result_unit, "Lbl_contactcheck_result_unit");
            Lbl_contactcheck_result_unit.BackColor = Color.Transparent;
            Lbl_contactcheck_result_unit.Name = "Lbl_contactcheck_result_unit";
            // 
            // Lbl_contactcheck_result
            // 
            Lbl_contactcheck_result.BackColor = Color.Transparent;
            resources.ApplyResources(Lbl_contactcheck_result, "Lbl_contactcheck_result");
            Lbl_contactcheck_result.Name = "Lbl_contactcheck_result";
            // 
            // Gbx_bdd
            // 
            Gbx_bdd.BackColor = Color.Transparent;
            Gbx_bdd.Controls.Add(Lbl_bdd_result);
            resources.ApplyResources(Gbx_bdd, "Gbx_bdd");
            Gbx_bdd.Name = "Gbx_bdd";
            Gbx_bdd.TabStop = false;
            // 
            // Lbl_bdd_result
            // 
            Lbl_bdd_result.BackColor = Color.Transparent;
            resources.ApplyResources(Lbl_bdd_result, "Lbl_bdd_result");
            Lbl_bdd_result.Name = "Lbl_bdd_result";
            // 
            // Btn_measclear
            // 
            resources.ApplyResources(Btn_measclear, "Btn_measclear");
            Btn_measclear.Name = "Btn_measclear";
            Btn_measclear.UseVisualStyleBackColor = true;
            Btn_measclear.Click += new EventHandler(Btn_measclear_Click);
            // 
            // Btn_save
            // 
            resources.ApplyResources(Btn_save, "Btn_save");
            Btn_save.Name = "Btn_save";
            Btn_save.UseVisualStyleBackColor = true;
            Btn_save.Click += new EventHandler(Btn_save_Click);
            // 
            // label_meas_unit
            // 
            resources.ApplyResources(label_meas_unit, "label_meas_unit");
            label_meas_unit.Name = "label_meas_unit";
            // 
            // Lbl_judge
            // 
            resources.ApplyResources(Lbl_judge, "Lbl_judge");
            Lbl_judge.Name = "Lbl_judge";
            // 
            // Dgv_measure
            // 
            Dgv_measure.AllowUserToAddRows = false;
            Dgv_measure.AllowUserToDeleteRows = false;
            Dgv_measure.AllowUserToResizeColumns = false;
            Dgv_measure.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point);
            dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            Dgv_measure.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            Dgv_measure.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            Dgv_measure.Columns.AddRange(new DataGridViewColumn[] { Column1, Column2, Column3, Column4, Column5, Column6 });
            resources.ApplyResources(Dgv_measure, "Dgv_measure");
            Dgv_measure.Name = "Dgv_measure";
            Dgv_measure.ReadOnly = true;
            Dgv_measure.RowHeadersVisible = false;
            Dgv_measure.RowTemplate.Height = 25;
            // 
            // Column1
            // 
            resources.ApplyResources(Column1, "Column1");
            Column1.Name = "Column1";
            Column1.ReadOnly = true;
            Column1.Resizable = DataGridViewTriState.False;
            // 
            // Column2
            // 
            resources.ApplyResources(Column2, "Column2");
            Column2.Name = "Column2";
            Column2.ReadOnly = true;
            Column2.Resizable = DataGridViewTriState.False;
            // 
            // Column3
            // 
            resources.ApplyResources(Column3, "Column3");
            Column3.Name = "Column3";
            Column3.ReadOnly = true;
            Column3.Resizable = DataGridViewTriState.False;
            // 
            // Column4
            // 
            resources.ApplyResources(Column4, "Column4");
            Column4.Name = "Column4";
            Column4.ReadOnly = true;
            Column4.Resizable = DataGridViewTriState.False;
            // 
            // Column5
            // 
            resources.ApplyResources(Column5, "Column5");
            Column5.Name = "Column5";
            Column5.ReadOnly = true;
            Column5.Resizable = DataGridViewTriState.False;
            // 
            // Column6
            // 
            resources.ApplyResources(Column6, "Column6");
            Column6.Name = "Column6";
            Column6.ReadOnly = true;
            Column6.Resizable = DataGridViewTriState.False;
            // 
            // Gbx_timer
            // 
            Gbx_timer.BackColor = Color.Transparent;
            Gbx_timer.Controls.Add(label_test_timer_unit);
            Gbx_timer.Controls.Add(Lbl_timer_moni);
            resources.ApplyResources(Gbx_timer, "Gbx_timer");
            Gbx_timer.Name = "Gbx_timer";
            Gbx_timer.TabStop = false;
            // 
            // label_test_timer_unit
            // 
            resources.ApplyResources(label_test_timer_unit, "label_test_timer_unit");
            label_test_timer_unit.Name = "label_test_timer_unit";
            // 
            // Lbl_timer_moni
            // 
            resources.ApplyResources(Lbl_timer_moni, "Lbl_timer_moni");
            Lbl_timer_moni.Name = "Lbl_timer_moni";
            // 
            // Gbx_vmoni
            // 
            Gbx_vmoni.BackColor = Color.Transparent;
            Gbx_vmoni.Controls.Add(label_test_vmoni_unit);
            Gbx_vmoni.Controls.Add(Lbl_moni_v);
            resources.ApplyResources(Gbx_vmoni, "Gbx_vmoni");
            Gbx_vmoni.Name = "Gbx_vmoni";
            Gbx_vmoni.TabStop = false;
            // 
            // label_test_vmoni_unit
            // 
            resources.ApplyResources(label_test_vmoni_unit, "label_test_vmoni_unit");
            label_test_vmoni_unit.Name = "label_test_vmoni_unit";
            // 
            // Lbl_moni_v
            // 
            resources.ApplyResources(Lbl_moni_v, "Lbl_moni_v");
            Lbl_moni_v.Name = "Lbl_moni_v";
            // 
            // Lbl_meas
            // 
            Lbl_meas.BackColor = SystemColors.ControlLightLight;
            resources.ApplyResources(Lbl_meas, "Lbl_meas");
            Lbl_meas.Name = "Lbl_meas";
            // 
            // Gbx_set
            // 
            Gbx_set.Controls.Add(Tab_set);
            resources.ApplyResources(Gbx_set, "Gbx_set");
            Gbx_set.Name = "Gbx_set";
            Gbx_set.TabStop = false;
            // 
            // Tab_set
            // 
            Tab_set.Controls.Add(tabPage_MEAS1);
            Tab_set.Controls.Add(tabPage_MEAS2);
            Tab_set.Controls.Add(tabPage_PANEL);
            Tab_set.Controls.Add(tabPage_SYS);
            Tab_set.Controls.Add(tabPage_IF);
            Tab_set.Controls.Add(tabPage_INFO);
            resources.ApplyResources(Tab_set, "Tab_set");
            Tab_set.Multiline = true;
            Tab_set.Name = "Tab_set";
            Tab_set.SelectedIndex = 0;
            Tab_set.Tag = "";
            // 
            // tabPage_MEAS1
            // 
            tabPage_MEAS1.BackColor = SystemColors.ControlLightLight;
            tabPage_MEAS1.Controls.Add(label_measdelay_unit);
            tabPage_MEAS1.Controls.Add(Nud_measdelay);
            tabPage_MEAS1.Controls.Add(label_measdelay);
            tabPage_MEAS1.Controls.Add(Cbx_compbeep_tone);
            tabPage_MEAS1.Controls.Add(Cbx_compbeep);
            tabPage_MEAS1.Controls.Add(label_compbeep);
            tabPage_MEAS1.Controls.Add(Cbx_compmode);
            tabPage_MEAS1.Controls.Add(label_compmode);
            tabPage_MEAS1.Controls.Add(label_compdelay_unit);
            tabPage_MEAS1.Controls.Add(Nud_compdelay);
            tabPage_MEAS1.Controls.Add(Lbl_compdelay);
            tabPage_MEAS1.Controls.Add(Cbx_compdelay);
            tabPage_MEAS1.Controls.Add(label_timer_unit);
            tabPage_MEAS1.Controls.Add(Nud_timer);
            tabPage_MEAS1.Controls.Add(label_timer);
            tabPage_MEAS1.Controls.Add(label_speed_unit);
            tabPage_MEAS1.Controls.Add(Nud_speed);
            tabPage_MEAS1.Controls.Add(label_voltage_unit);
            tabPage_MEAS1.Controls.Add(Cbx_timer);
            tabPage_MEAS1.Controls.Add(label_speed);
            tabPage_MEAS1.Controls.Add(Cbx_range);
            tabPage_MEAS1.Controls.Add(Nud_voltage);
            tabPage_MEAS1.Controls.Add(label_range);
            tabPage_MEAS1.Controls.Add(Lbl_voltage);
            resources.ApplyResources(tabPage_MEAS1, "tabPage_MEAS1");
            tabPage_MEAS1.Name = "tabPage_MEAS1";
            // 
            // label_measdelay_unit
            // 
            resources.ApplyResources(label_measdelay_unit, "label_measdelay_unit");
            label_measdelay_unit.BackColor = Color.Transparent;
            label_measdelay_unit.Name = "label_measdelay_unit";
            // 
            // Nud_measdelay
            // 
            resources.ApplyResources(Nud_measdelay, "Nud_measdelay");
            Nud_measdelay.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            Nud_measdelay.Name = "Nud_measdelay";
            Nud_measdelay.Value = new decimal(new int[] { 1, 0, 0, 0 });
            Nud_measdelay.ValueChanged += new EventHandler(Nud_measdelay_ValueChanged);
            // 
            // label_measdelay
            // 
            resources.ApplyResources(label_measdelay, "label_measdelay");
            label_measdelay.BackColor = Color.Transparent;
            label_measdelay.Name = "label_measdelay";
            // 
            // Cbx_compbeep_tone
            // 
            Cbx_compbeep_tone.DropDownStyle = ComboBoxStyle.DropDownList;
            Cbx_compbeep_tone.DropDownWidth = 143;
            Cbx_compbeep_tone.FormattingEnabled = true;
            Cbx_compbeep_tone.Items.AddRange(new object[] { resources.GetString("Cbx_compbeep_tone.Items"), resources.GetString("Cbx_compbeep_tone.Items1"), resources.GetString("Cbx_compbeep_tone.Items2") });
            resources.ApplyResources(Cbx_compbeep_tone, "Cbx_compbeep_tone");
            Cbx_compbeep_tone.Name = "Cbx_compbeep_tone";
            Cbx_compbeep_tone.SelectedIndexChanged += new EventHandler(Cbx_compbeep_tone_SelectedIndexChanged);
            // 
            // Cbx_compbeep
            // 
            Cbx_compbeep.DropDownStyle = ComboBoxStyle.DropDownList;
            Cbx_compbeep.DropDownWidth = 143;
            Cbx_compbeep.FormattingEnabled = true;
            Cbx_compbeep.Items.AddRange(new object[] { resources.GetString("Cbx_compbeep.Items"), resources.GetString("Cbx_compbeep.Items1"), resources.GetString("Cbx_compbeep.Items2"), resources.GetString("Cbx_compbeep.Items3") });
            resources.ApplyResources(Cbx_compbeep, "Cbx_compbeep");
            Cbx_compbeep.Name = "Cbx_compbeep";
            Cbx_compbeep.SelectedIndexChanged += new EventHandler(Cbx_compbeep_SelectedIndexChanged);
            // 
            // label_compbeep
            // 
            resources.ApplyResources(label_compbeep, "label_compbeep");
            label_compbeep.BackColor = Color.Transparent;
            label_compbeep.Name = "label_compbeep";
            // 
            // Cbx_compmode
            // 
            Cbx_compmode.DropDownStyle = ComboBoxStyle.DropDownList;
            Cbx_compmode.DropDownWidth = 143;
            Cbx_compmode.FormattingEnabled = true;
            Cbx_compmode.Items.AddRange(new object[] { resources.GetString("Cbx_compmode.Items"), resources.GetString("Cbx_compmode.Items1"), resources.GetString("Cbx_compmode.Items2") });
            resources.ApplyResources(Cbx_compmode, "Cbx_compmode");
            Cbx_compmode.Name = "Cbx_compmode";
            Cbx_compmode.SelectedIndexChanged += new EventHandler(Cbx_compmode_SelectedIndexChanged);
            // 
            // label_compmode
            // 
            resources.ApplyResources(label_compmode, "label_compmode");
            label_compmode.BackColor = Color.Transparent;
            label_compmode.Name = "label_compmode";
            // 
            // label_compdelay_unit
            // 
            resources.ApplyResources(label_compdelay_unit, "label_compdelay_unit");
            label_compdelay_unit.BackColor = Color.Transparent;
            label_compdelay_unit.Name = "label_compdelay_unit";
            // 
            // Nud_compdelay
            // 
            Nud_compdelay.DecimalPlaces = 3;
            resources.ApplyResources(Nud_compdelay, "Nud_compdelay");
            Nud_compdelay.Maximum = new decimal(new int[] { 999999, 0, 0, 196608 });
            Nud_compdelay.Minimum = new decimal(new int[] { 1, 0, 0, 196608 });
            Nud_compdelay.Name = "Nud_compdelay";
            Nud_compdelay.Value = new decimal(new int[] { 1, 0, 0, 196608 });
            Nud_compdelay.ValueChanged += new EventHandler(Nud_delay_ValueChanged);
            Nud_compdelay.TextChanged += new EventHandler(Nud_delay_TextChanged);
            // 
            // Lbl_compdelay
            // 
            resources.ApplyResources(Lbl_compdelay, "Lbl_compdelay");
            Lbl_compdelay.BackColor = Color.Transparent;
            Lbl_compdelay.Name = "Lbl_compdelay";
            // 
            // Cbx_compdelay
            // 
            Cbx_compdelay.DropDownStyle = ComboBoxStyle.DropDownList;
            Cbx_compdelay.DropDownWidth = 143;
            Cbx_compdelay.FormattingEnabled = true;
            Cbx_compdelay.Items.AddRange(new object[] { resources.GetString("Cbx_compdelay.Items"), resources.GetString("Cbx_compdelay.Items1") });
            resources.ApplyResources(Cbx_compdelay, "Cbx_compdelay");
            Cbx_compdelay.Name = "Cbx_compdelay";
            Cbx_compdelay.SelectedIndexChanged += new EventHandler(Cbx_delay_SelectedIndexChanged);
            // 
            // label_timer_unit
            // 
            resources.ApplyResources(label_timer_unit, "label_timer_unit");
            label_timer_unit.BackColor = Color.Transparent;
            label_timer_unit.Name = "label_timer_unit";
            // 
            // Nud_timer
            // 
            Nud_timer.DecimalPlaces = 3;
            resources.ApplyResources(Nud_timer, "Nud_timer");
            Nud_timer.Maximum = new decimal(new int[] { 999999, 0, 0, 196608 });
            Nud_timer.Minimum = new decimal(new int[] { 50, 0, 0, 196608 });
            Nud_timer.Name = "Nud_timer";
            Nud_timer.Value = new decimal(new int[] { 1, 0, 0, 0 });
            Nud_timer.ValueChanged += new EventHandler(Nud_timer_ValueChanged);
            Nud_timer.TextChanged += new EventHandler(Nud_timer_TextChanged);
            // 
            // label_timer
            // 
            resources.ApplyResources(label_timer, "label_timer");
            label_timer.BackColor = Color.Transparent;
            label_timer.Name = "label_timer";
            // 
            // label_speed_unit
            // 
            resources.ApplyResources(label_speed_unit, "label_speed_unit");
            label_speed_unit.BackColor = Color.Transparent;
            label_speed_unit.Name = "label_speed_unit";
            // 
            // Nud_speed
            // 
            resources.ApplyResources(Nud_speed, "Nud_speed");
            Nud_speed.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            Nud_speed.Name = "Nud_speed";
            Nud_speed.Value = new decimal(new int[] { 1, 0, 0, 0 });
            Nud_speed.ValueChanged += new EventHandler(Nud_speed_ValueChanged);
            // 
            // label_voltage_unit
            // 
            resources.ApplyResources(label_voltage_unit, "label_voltage_unit");
            label_voltage_unit.BackColor = Color.Transparent;
            label_voltage_unit.Name = "label_voltage_unit";
            // 
            // Cbx_timer
            // 
            Cbx_timer.DropDownStyle = ComboBoxStyle.DropDownList;
            Cbx_timer.DropDownWidth = 143;
            Cbx_timer.FormattingEnabled = true;
            Cbx_timer.Items.AddRange(new object[] { resources.GetString("Cbx_timer.Items"), resources.GetString("Cbx_timer.Items1") });
            resources.ApplyResources(Cbx_timer, "Cbx_timer");
            Cbx_timer.Name = "Cbx_timer";
            Cbx_timer.SelectedIndexChanged += new EventHandler(Cbx_timer_SelectedIndexChanged);
            // 
            // label_speed
            // 
            resources.ApplyResources(label_speed, "label_speed");
            label_speed.BackColor = Color.Transparent;
            label_speed.Name = "label_speed";
            // 
            // Cbx_range
            // 
            Cbx_range.DropDownStyle = ComboBoxStyle.DropDownList;
            Cbx_range.DropDownWidth = 143;
            Cbx_range.FormattingEnabled = true;
            Cbx_range.Items.AddRange(new object[] { resources.GetString("Cbx_range.Items"), resources.GetString("Cbx_range.Items1"), resources.GetString("Cbx_range.Items2"), resources.GetString("Cbx_range.Items3"), resources.GetString("Cbx_range.Items4") });
            resources.ApplyResources(Cbx_range, "Cbx_range");
            Cbx_range.Name = "Cbx_range";
            Cbx_range.SelectedIndexChanged += new EventHandler(Cbx_range_SelectedIndexChanged);
            // 
            // Nud_voltage
            // 
            Nud_voltage.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            resources.ApplyResources(Nud_voltage, "Nud_voltage");
            Nud_voltage.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
            Nud_voltage.Minimum = new decimal(new int[] { 25, 0, 0, 0 });
            Nud_voltage.Name = "Nud_voltage";
            Nud_voltage.Value = new decimal(new int[] { 25, 0, 0, 0 });
            Nud_voltage.ValueChanged += new EventHandler(Nud_voltage_ValueChanged);
            Nud_voltage.TextChanged += new EventHandler(Nud_voltage_TextChanged);
            // 
            // label_range
            // 
            resources.ApplyResources(label_range, "label_range");
            label_range.BackColor = Color.Transparent;
            label_range.Name = "label_range";
            // 
            // Lbl_voltage
            // 
            resources.ApplyResources(Lbl_voltage, "Lbl_voltage");
            Lbl_voltage.BackColor = Color.Transparent;
            Lbl_voltage.Name = "Lbl_voltage";
            // 
            // tabPage_MEAS2
            // 
            tabPage_MEAS2.BackColor = SystemColors.ControlLightLight;
            tabPage_MEAS2.Controls.Add(Cbx_bddcomp);
            tabPage_MEAS2.Controls.Add(label_bddcomp);
            tabPage_MEAS2.Controls.Add(label_dutcapacity_unit);
            tabPage_MEAS2.Controls.Add(Nud_dutcapacity);
            tabPage_MEAS2.Controls.Add(Cbx_dutcapacity);
            tabPage_MEAS2.Controls.Add(label_dutcapacity);
            tabPage_MEAS2.Controls.Add(label_chargetime_unit);
            tabPage_MEAS2.Controls.Add(Nud_chargetime);
            tabPage_MEAS2.Controls.Add(label_currentlimit_unit);
            tabPage_MEAS2.Controls.Add(Nud_currentlimit);
            tabPage_MEAS2.Controls.Add(Cbx_currentlimit);
            tabPage_MEAS2.Controls.Add(Cbx_bddstop);
            tabPage_MEAS2.Controls.Add(Nud_contactcheck);
            tabPage_MEAS2.Controls.Add(Cbx_contactcheck);
            tabPage_MEAS2.Controls.Add(Cbx_bdd_cvv);
            tabPage_MEAS2.Controls.Add(label_chargetime);
            tabPage_MEAS2.Controls.Add(Cbx_bdd_cvi);
            tabPage_MEAS2.Controls.Add(label_currentlimit);
            tabPage_MEAS2.Controls.Add(label_bdd_cvv_unit);
            tabPage_MEAS2.Controls.Add(Nud_bdd_cvv);
            tabPage_MEAS2.Controls.Add(label_bddstop);
            tabPage_MEAS2.Controls.Add(label_bdd_cvi_unit);
            tabPage_MEAS2.Controls.Add(Nud_bdd_cvi);
            tabPage_MEAS2.Controls.Add(label_bdd_cvi);
            tabPage_MEAS2.Controls.Add(label_bdd_ccv_unit);
            tabPage_MEAS2.Controls.Add(Nud_bdd_ccv);
            tabPage_MEAS2.Controls.Add(label_contactcheck_unit);
            tabPage_MEAS2.Controls.Add(label_bdd_cvv);
            tabPage_MEAS2.Controls.Add(Cbx_bdd_ccv);
            tabPage_MEAS2.Controls.Add(label_bdd_ccv);
            tabPage_MEAS2.Controls.Add(label_contactcheck);
            resources.ApplyResources(tabPage_MEAS2, "tabPage_MEAS2");
            tabPage_MEAS2.Name = "tabPage_MEAS2";
            // 
            // Cbx_bddcomp
            // 
            Cbx_bddcomp.DropDownStyle = ComboBoxStyle.DropDownList;
            Cbx_bddcomp.DropDownWidth = 143;
            Cbx_bddcomp.FormattingEnabled = true;
            Cbx_bddcomp.Items.AddRange(new object[] { resources.GetString("Cbx_bddcomp.Items"), resources.GetString("Cbx_bddcomp.Items1") });
            resources.ApplyResources(Cbx_bddcomp, "Cbx_bddcomp");
            Cbx_bddcomp.Name = "Cbx_bddcomp";
            Cbx_bddcomp.SelectedIndexChanged += new EventHandler(Cbx_bddcomp_SelectedIndexChanged);
            // 
            // label_bddcomp
            // 
            resources.ApplyResources(label_bddcomp, "label_bddcomp");
            label_bddcomp.BackColor = Color.Transparent;
            label_bddcomp.Name = "label_bddcomp";
            // 
            // label_dutcapacity_unit
            // 
            resources.ApplyResources(label_dutcapacity_unit, "label_dutcapacity_unit");
            label_dutcapacity_unit.BackColor = Color.Transparent;
            label_dutcapacity_unit.Name = "label_dutcapacity_unit";
            // 
            // Nud_dutcapacity
            // 
            Nud_dutcapacity.DecimalPlaces = 1;
            resources.ApplyResources(Nud_dutcapacity, "Nud_dutcapacity");
            Nud_dutcapacity.Maximum = new decimal(new int[] { 200, 0, 0, 0 });
            Nud_dutcapacity.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            Nud_dutcapacity.Name = "Nud_dutcapacity";
            Nud_dutcapacity.Value = new decimal(new int[] { 1, 0, 0, 0 });
            Nud_dutcapacity.ValueChanged += new EventHandler(Nud_dutcapacity_ValueChanged);
            // 
            // Cbx_dutcapacity
            // 
            Cbx_dutcapacity.DropDownStyle = ComboBoxStyle.DropDownList;
            Cbx_dutcapacity.DropDownWidth = 143;
            Cbx_dutcapacity.FormattingEnabled = true;
            Cbx_dutcapacity.Items.AddRange(new object[] { resources.GetString("Cbx_dutcapacity.Items"), resources.GetString("Cbx_dutcapacity.Items1") });
            resources.ApplyResources(Cbx_dutcapacity, "Cbx_dutcapacity");
            Cbx_dutcapacity.Name = "Cbx_dutcapacity";
            Cbx_dutcapacity.SelectedIndexChanged += new EventHandler(Cbx_dutcapacity_SelectedIndexChanged);
            // 
            // label_dutcapacity
            // 
            resources.ApplyResources(label_dutcapacity, "label_dutcapacity");
            label_dutcapacity.BackColor = Color.Transparent;
            label_dutcapacity.Name = "label_dutcapacity";
            // 
            // label_chargetime_unit
            // 
            resources.ApplyResources(label_chargetime_unit, "label_chargetime_unit");
            label_chargetime_unit.BackColor = Color.Transparent;
            label_chargetime_unit.Name = "label_chargetime_unit";
            // 
            // Nud_chargetime
            // 
            Nud_chargetime.DecimalPlaces = 3;
            Nud_chargetime.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            resources.ApplyResources(Nud_chargetime, "Nud_chargetime");
            Nud_chargetime.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            Nud_chargetime.Minimum = new decimal(new int[] { 1, 0, 0, 196608 });
            Nud_chargetime.Name = "Nud_chargetime";
            Nud_chargetime.Value = new decimal(new int[] { 2, 0, 0, 0 });
            Nud_chargetime.ValueChanged += new EventHandler(Nud_chargetime_ValueChanged);
            // 
            // label_currentlimit_unit
            // 
            resources.ApplyResources(label_currentlimit_unit, "label_currentlimit_unit");
            label_currentlimit_unit.BackColor = Color.Transparent;
            label_currentlimit_unit.Name = "label_currentlimit_unit";
            // 
            // Nud_currentlimit
            // 
            Nud_currentlimit.DecimalPlaces = 2;
            resources.ApplyResources(Nud_currentlimit, "Nud_currentlimit");
            Nud_currentlimit.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            Nud_currentlimit.Minimum = new decimal(new int[] { 5, 0, 0, 131072 });
            Nud_currentlimit.Name = "Nud_currentlimit";
            Nud_currentlimit.Value = new decimal(new int[] { 1, 0, 0, 0 });
            Nud_currentlimit.ValueChanged += new EventHandler(Nud_currentlimit_ValueChanged);
            // 
            // Cbx_currentlimit
            // 
            Cbx_currentlimit.DropDownStyle = ComboBoxStyle.DropDownList;
            Cbx_currentlimit.DropDownWidth = 143;
            Cbx_currentlimit.FormattingEnabled = true;
            Cbx_currentlimit.Items.AddRange(new object[] { resources.GetString("Cbx_currentlimit.Items"), resources.GetString("Cbx_currentlimit.Items1") });
            resources.ApplyResources(Cbx_currentlimit, "Cbx_currentlimit");
            Cbx_currentlimit.Name = "Cbx_currentlimit";
            Cbx_currentlimit.SelectedIndexChanged += new EventHandler(Cbx_currentlimit_SelectedIndexChanged);
            // 
            // Cbx_bddstop
            // 
            Cbx_bddstop.DropDownStyle = ComboBoxStyle.DropDownList;
            Cbx_bddstop.DropDownWidth = 143;
            Cbx_bddstop.FormattingEnabled = true;
            Cbx_bddstop.Items.AddRange(new object[] { resources.GetString("Cbx_bddstop.Items"), resources.GetString("Cbx_bddstop.Items1") });
            resources.ApplyResources(Cbx_bddstop, "Cbx_bddstop");
            Cbx_bddstop.Name = "Cbx_bddstop";
            Cbx_bddstop.SelectedIndexChanged += new EventHandler(Cbx_bddstop_SelectedIndexChanged);
            // 
            // Nud_contactcheck
            // 
            Nud_contactcheck.DecimalPlaces = 1;
            resources.ApplyResources(Nud_contactcheck, "Nud_contactcheck");
            Nud_contactcheck.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            Nud_contactcheck.Name = "Nud_contactcheck";
            Nud_contactcheck.Value = new decimal(new int[] { 22, 0, 0, 0 });
            Nud_contactcheck.ValueChanged += new EventHandler(Nud_contactcheck_ValueChanged);
            Nud_contactcheck.TextChanged += new EventHandler(Nud_contactcheck_TextChanged);
            // 
            // Cbx_contactcheck
            // 
            Cbx_contactcheck.DropDownStyle = ComboBoxStyle.DropDownList;
            Cbx_contactcheck.DropDownWidth = 143;
            Cbx_contactcheck.FormattingEnabled = true;
            Cbx_contactcheck.Items.AddRange(new object[] { resources.GetString("Cbx_contactcheck.Items"), resources.GetString("Cbx_contactcheck.Items1") });
            resources.ApplyResources(Cbx_contactcheck, "Cbx_contactcheck");
            Cbx_contactcheck.Name = "Cbx_contactcheck";
            Cbx_contactcheck.SelectedIndexChanged += new EventHandler(Cbx_contactcheck_SelectedIndexChanged);
            // 
            // Cbx_bdd_cvv
            // 
            Cbx_bdd_cvv.DropDownStyle = ComboBoxStyle.DropDownList;
            Cbx_bdd_cvv.DropDownWidth = 143;
            Cbx_bdd_cvv.FormattingEnabled = true;
            Cbx_bdd_cvv.Items.AddRange(new object[] { resources.GetString("Cbx_bdd_cvv.Items"), resources.GetString("Cbx_bdd_cvv.Items1") });
            resources.ApplyResources(Cbx_bdd_cvv, "Cbx_bdd_cvv");
            Cbx_bdd_cvv.Name = "Cbx_bdd_cvv";
            Cbx_bdd_cvv.SelectedIndexChanged += new EventHandler(Cbx_bdd_cvv_SelectedIndexChanged);
            // 
            // label_chargetime
            // 
            resources.ApplyResources(label_chargetime, "label_chargetime");
            label_chargetime.BackColor = Color.Transparent;
            label_chargetime.Name = "label_chargetime";
            // 
            // Cbx_bdd_cvi
            // 
            Cbx_bdd_cvi.DropDownStyle = ComboBoxStyle.DropDownList;
            Cbx_bdd_cvi.DropDownWidth = 143;
            Cbx_bdd_cvi.FormattingEnabled = true;
            Cbx_bdd_cvi.Items.AddRange(new object[] { resources.GetString("Cbx_bdd_cvi.Items"), resources.GetString("Cbx_bdd_cvi.Items1") });
            resources.ApplyResources(Cbx_bdd_cvi, "Cbx_bdd_cvi");
            Cbx_bdd_cvi.Name = "Cbx_bdd_cvi";
            Cbx_bdd_cvi.SelectedIndexChanged += new EventHandler(Cbx_bdd_cvi_SelectedIndexChanged);
            // 
            // label_currentlimit
            // 
            resources.ApplyResources(label_currentlimit, "label_currentlimit");
            label_currentlimit.BackColor = Color.Transparent;
            label_currentlimit.Name = "label_currentlimit";
            // 
            // label_bdd_cvv_unit
            // 
            resources.ApplyResources(label_bdd_cvv_unit, "label_bdd_cvv_unit");
            label_bdd_cvv_unit.BackColor = Color.Transparent;
            label_bdd_cvv_unit.Name = "label_bdd_cvv_unit";
            // 
            // Nud_bdd_cvv
            // 
            Nud_bdd_cvv.DecimalPlaces = 1;
            resources.ApplyResources(Nud_bdd_cvv, "Nud_bdd_cvv");
            Nud_bdd_cvv.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
            Nud_bdd_cvv.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            Nud_bdd_cvv.Name = "Nud_bdd_cvv";
            Nud_bdd_cvv.Value = new decimal(new int[] { 1, 0, 0, 0 });
            Nud_bdd_cvv.ValueChanged += new EventHandler(Nud_bdd_cvv_ValueChanged);
            Nud_bdd_cvv.TextChanged += new EventHandler(Nud_bdd_cvv_TextChanged);
            // 
            // label_bddstop
            // 
            resources.ApplyResources(label_bddstop, "label_bddstop");
            label_bddstop.BackColor = Color.Transparent;
            label_bddstop.Name = "label_bddstop";
            // 
            // label_bdd_cvi_unit
            // 
            resources.ApplyResources(label_bdd_cvi_unit, "label_bdd_cvi_unit");
            label_bdd_cvi_unit.BackColor = Color.Transparent;
            label_bdd_cvi_unit.Name = "label_bdd_cvi_unit";
            // 
            // Nud_bdd_cvi
            // 
            Nud_bdd_cvi.DecimalPlaces = 1;
            resources.ApplyResources(Nud_bdd_cvi, "Nud_bdd_cvi");
            Nud_bdd_cvi.Maximum = new decimal(new int[] { 9999, 0, 0, 65536 });
            Nud_bdd_cvi.Minimum = new decimal(new int[] { 6, 0, 0, 65536 });
            Nud_bdd_cvi.Name = "Nud_bdd_cvi";
            Nud_bdd_cvi.Value = new decimal(new int[] { 1, 0, 0, 0 });
            Nud_bdd_cvi.ValueChanged += new EventHandler(Nud_bdd_cvi_ValueChanged);
            Nud_bdd_cvi.TextChanged += new EventHandler(Nud_bdd_cvi_TextChanged);
            // 
            // label_bdd_cvi
            // 
            resources.ApplyResources(label_bdd_cvi, "label_bdd_cvi");
            label_bdd_cvi.BackColor = Color.Transparent;
            label_bdd_cvi.Name = "label_bdd_cvi";
            // 
            // label_bdd_ccv_unit
            // 
            resources.ApplyResources(label_bdd_ccv_unit, "label_bdd_ccv_unit");
            label_bdd_ccv_unit.BackColor = Color.Transparent;
            label_bdd_ccv_unit.Name = "label_bdd_ccv_unit";
            // 
            // Nud_bdd_ccv
            // 
            Nud_bdd_ccv.DecimalPlaces = 1;
            resources.ApplyResources(Nud_bdd_ccv, "Nud_bdd_ccv");
            Nud_bdd_ccv.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
            Nud_bdd_ccv.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            Nud_bdd_ccv.Name = "Nud_bdd_ccv";
            Nud_bdd_ccv.Value = new decimal(new int[] { 1, 0, 0, 0 });
            Nud_bdd_ccv.ValueChanged += new EventHandler(Nud_bdd_ccv_ValueChanged);
            Nud_bdd_ccv.TextChanged += new EventHandler(Nud_bdd_ccv_TextChanged);
            // 
            // label_contactcheck_unit
            // 
            resources.ApplyResources(label_contactcheck_unit, "label_contactcheck_unit");
            label_contactcheck_unit.BackColor = Color.Transparent;
            label_contactcheck_unit.Name = "label_contactcheck_unit";
            // 
            // label_bdd_cvv
            // 
            resources.ApplyResources(label_bdd_cvv, "label_bdd_cvv");
            label_bdd_cvv.BackColor = Color.Transparent;
            label_bdd_cvv.Name = "label_bdd_cvv";
            // 
            // Cbx_bdd_ccv
            // 
            Cbx_bdd_ccv.DropDownStyle = ComboBoxStyle.DropDownList;
            Cbx_bdd_ccv.DropDownWidth = 143;
            Cbx_bdd_ccv.FormattingEnabled = true;
            Cbx_bdd_ccv.Items.AddRange(new object[] { resources.GetString("Cbx_bdd_ccv.Items"), resources.GetString("Cbx_bdd_ccv.Items1") });
            resources.ApplyResources(Cbx_bdd_ccv, "Cbx_bdd_ccv");
            Cbx_bdd_ccv.Name = "Cbx_bdd_ccv";
            Cbx_bdd_ccv.SelectedIndexChanged += new EventHandler(Cbx_bdd_ccv_SelectedIndexChanged);
            // 
            // label_bdd_ccv
            // 
            resources.ApplyResources(label_bdd_ccv, "label_bdd_ccv");
            label_bdd_ccv.BackColor = Color.Transparent;
            label_bdd_ccv.Name = "label_bdd_ccv";
            // 
            // label_contactcheck
            // 
            resources.ApplyResources(label_contactcheck, "label_contactcheck");
            label_contactcheck.BackColor = Color.Transparent;
            label_contactcheck.Name = "label_contactcheck";
            // 
            // tabPage_PANEL
            // 
            tabPage_PANEL.BackColor = SystemColors.ControlLightLight;
            tabPage_PANEL.Controls.Add(flowLayoutPanel1);
            tabPage_PANEL.Controls.Add(Btn_panel_rename);
            tabPage_PANEL.Controls.Add(Btn_panel_clear);
            tabPage_PANEL.Controls.Add(Btn_panel_load);
            tabPage_PANEL.Controls.Add(Btn_panel_save);
            resources.ApplyResources(tabPage_PANEL, "tabPage_PANEL");
            tabPage_PANEL.Name = "tabPage_PANEL";
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.Controls.Add(RBt_panel01);
            flowLayoutPanel1.Controls.Add(RBt_panel02);
            flowLayoutPanel1.Controls.Add(RBt_panel03);
            flowLayoutPanel1.Controls.Add(RBt_panel04);
            flowLayoutPanel1.Controls.Add(RBt_panel05);
            flowLayoutPanel1.Controls.Add(RBt_panel06);
            flowLayoutPanel1.Controls.Add(RBt_panel07);
            flowLayoutPanel1.Controls.Add(RBt_panel08);
            flowLayoutPanel1.Controls.Add(RBt_panel09);
            flowLayoutPanel1.Controls.Add(RBt_panel10);
            flowLayoutPanel1.Controls.Add(RBt_panel11);
            flowLayoutPanel1.Controls.Add(RBt_panel12);
            flowLayoutPanel1.Controls.Add(RBt_panel13);
            flowLayoutPanel1.Controls.Add(RBt_panel14);
            flowLayoutPanel1.Controls.Add(RBt_panel15);
            resources.ApplyResources(flowLayoutPanel1, "flowLayoutPanel1");
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // RBt_panel01 - RBt_panel15
            // 
            RBt_panel01.BackColor = Color.Transparent;
            resources.ApplyResources(RBt_panel01, "RBt_panel01");
            RBt_panel01.Name = "RBt_panel01";
            RBt_panel01.TabStop = true;
            RBt_panel01.UseVisualStyleBackColor = false;
            RBt_panel02.BackColor = Color.Transparent;
            resources.ApplyResources(RBt_panel02, "RBt_panel02");
            RBt_panel02.Name = "RBt_panel02";
            RBt_panel02.TabStop = true;
            RBt_panel02.UseVisualStyleBackColor = false;
            RBt_panel03.BackColor = Color.Transparent;
            resources.ApplyResources(RBt_panel03, "RBt_panel03");
            RBt_panel03.Name = "RBt_panel03";
            RBt_panel03.TabStop = true;
            RBt_panel03.UseVisualStyleBackColor = false;
            RBt_panel04.BackColor = Color.Transparent;
            resources.ApplyResources(RBt_panel04, "RBt_panel04");
            RBt_panel04.Name = "RBt_panel04";
            RBt_panel04.TabStop = true;
            RBt_panel04.UseVisualStyleBackColor = false;
            RBt_panel05.BackColor = Color.Transparent;
            resources.ApplyResources(RBt_panel05, "RBt_panel05");
            RBt_panel05.Name = "RBt_panel05";
            RBt_panel05.TabStop = true;
            RBt_panel05.UseVisualStyleBackColor = false;
            RBt_panel06.BackColor = Color.Transparent;
            resources.ApplyResources(RBt_panel06, "RBt_panel06");
            RBt_panel06.Name = "RBt_panel06";
            RBt_panel06.TabStop = true;
            RBt_panel06.UseVisualStyleBackColor = false;
            RBt_panel07.BackColor = Color.Transparent;
            resources.ApplyResources(RBt_panel07, "RBt_panel07");
            RBt_panel07.Name = "RBt_panel07";
            RBt_panel07.TabStop = true;
            RBt_panel07.UseVisualStyleBackColor = false;
            RBt_panel08.BackColor = Color.Transparent;
            resources.ApplyResources(RBt_panel08, "RBt_panel08");
            RBt_panel08.Name = "RBt_panel08";
            RBt_panel08.TabStop = true;
            RBt_panel08.UseVisualStyleBackColor = false;
            RBt_panel09.BackColor = Color.Transparent;
            resources.ApplyResources(RBt_panel09, "RBt_panel09");
            RBt_panel09.Name = "RBt_panel09";
            RBt_panel09.TabStop = true;
            RBt_panel09.UseVisualStyleBackColor = false;
            RBt_panel10.BackColor = Color.Transparent;
            resources.ApplyResources(RBt_panel10, "RBt_panel10");
            RBt_panel10.Name = "RBt_panel10";
            RBt_panel10.TabStop = true;
            RBt_panel10.UseVisualStyleBackColor = false;
            RBt_panel11.BackColor = Color.Transparent;
            resources.ApplyResources(RBt_panel11, "RBt_panel11");
            RBt_panel11.Name = "RBt_panel11";
            RBt_panel11.TabStop = true;
            RBt_panel11.UseVisualStyleBackColor = false;
            RBt_panel12.BackColor = Color.Transparent;
            resources.ApplyResources(RBt_panel12, "RBt_panel12");
            RBt_panel12.Name = "RBt_panel12";
            RBt_panel12.TabStop = true;
            RBt_panel12.UseVisualStyleBackColor = false;
            RBt_panel13.BackColor = Color.Transparent;
            resources.ApplyResources(RBt_panel13, "RBt_panel13");
            RBt_panel13.Name = "RBt_panel13";
            RBt_panel13.TabStop = true;
            RBt_panel13.UseVisualStyleBackColor = false;
            RBt_panel14.BackColor = Color.Transparent;
            resources.ApplyResources(RBt_panel14, "RBt_panel14");
            RBt_panel14.Name = "RBt_panel14";
            RBt_panel14.TabStop = true;
            RBt_panel14.UseVisualStyleBackColor = false;
            RBt_panel15.BackColor = Color.Transparent;
            resources.ApplyResources(RBt_panel15, "RBt_panel15");
            RBt_panel15.Name = "RBt_panel15";
            RBt_panel15.TabStop = true;
            RBt_panel15.UseVisualStyleBackColor = false;
            // 
            // Btn_panel_rename
            // 
            resources.ApplyResources(Btn_panel_rename, "Btn_panel_rename");
            Btn_panel_rename.Name = "Btn_panel_rename";
            Btn_panel_rename.UseVisualStyleBackColor = true;
            Btn_panel_rename.Click += new EventHandler(Btn_panel_rename_Click);
            // 
            // Btn_panel_clear
            // 
            resources.ApplyResources(Btn_panel_clear, "Btn_panel_clear");
            Btn_panel_clear.Name = "Btn_panel_clear";
            Btn_panel_clear.UseVisualStyleBackColor = true;
            Btn_panel_clear.Click += new EventHandler(Btn_panel_clear_Click);
            // 
            // Btn_panel_load
            // 
            resources.ApplyResources(Btn_panel_load, "Btn_panel_load");
            Btn_panel_load.Name = "Btn_panel_load";
            Btn_panel_load.UseVisualStyleBackColor = true;
            Btn_panel_load.Click += new EventHandler(Btn_panel_load_Click);
            // 
            // Btn_panel_save
            // 
            resources.ApplyResources(Btn_panel_save, "Btn_panel_save");
            Btn_panel_save.Name = "Btn_panel_save";
            Btn_panel_save.UseVisualStyleBackColor = true;
            Btn_panel_save.Click += new EventHandler(Btn_panel_save_Click);
            // 
            // tabPage_SYS
            // 
            tabPage_SYS.BackColor = SystemColors.ControlLightLight;
            tabPage_SYS.Controls.Add(Cbx_extiotestpin);
            tabPage_SYS.Controls.Add(label_extiotestpin);
            tabPage_SYS.Controls.Add(label_keylock);
            tabPage_SYS.Controls.Add(Cbx_keylock);
            tabPage_SYS.Controls.Add(Btn_reset);
            tabPage_SYS.Controls.Add(label_powerfrequency_unit);
            tabPage_SYS.Controls.Add(Nud_contrast);
            tabPage_SYS.Controls.Add(Tbx_keylockpasscode_set);
            tabPage_SYS.Controls.Add(label_reset);
            tabPage_SYS.Controls.Add(Cbx_powerfreq);
            tabPage_SYS.Controls.Add(label_powerfrequency);
            tabPage_SYS.Controls.Add(Cbx_backlight);
            tabPage_SYS.Controls.Add(label5);
            tabPage_SYS.Controls.Add(label4);
            tabPage_SYS.Controls.Add(Cbx_keylockpasscode_set);
            tabPage_SYS.Controls.Add(label_keylockpasscode);
            tabPage_SYS.Controls.Add(Cbx_keyclick);
            tabPage_SYS.Controls.Add(label_keyclick);
            resources.ApplyResources(tabPage_SYS, "tabPage_SYS");
            tabPage_SYS.Name = "tabPage_SYS";
            // 
            // Cbx_extiotestpin
            // 
            Cbx_extiotestpin.DropDownStyle = ComboBoxStyle.DropDownList;
            Cbx_extiotestpin.DropDownWidth = 143;
            Cbx_extiotestpin.FormattingEnabled = true;
            Cbx_extiotestpin.Items.AddRange(new object[] { resources.GetString("Cbx_extiotestpin.Items"), resources.GetString("Cbx_extiotestpin.Items1"), resources.GetString("Cbx_extiotestpin.Items2"), resources.GetString("Cbx_extiotestpin.Items3"), resources.GetString("Cbx_extiotestpin.Items4"), resources.GetString("Cbx_extiotestpin.Items5") });
            resources.ApplyResources(Cbx_extiotestpin, "Cbx_extiotestpin");
            Cbx_extiotestpin.Name = "Cbx_extiotestpin";
            Cbx_extiotestpin.SelectedIndexChanged += new EventHandler(Cbx_extiotestpin_SelectedIndexChanged);
            // 
            // label_extiotestpin
            // 
            resources.ApplyResources(label_extiotestpin, "label_extiotestpin");
            label_extiotestpin.BackColor = Color.Transparent;
            label_extiotestpin.Name = "label_extiotestpin";
            // 
            // label_keylock
            // 
            resources.ApplyResources(label_keylock, "label_keylock");
            label_keylock.BackColor = Color.Transparent;
            label_keylock.Name = "label_keylock";
            // 
            // Cbx_keylock
            // 
            Cbx_keylock.DropDownStyle = ComboBoxStyle.DropDownList;
            Cbx_keylock.DropDownWidth = 143;
            Cbx_keylock.FormattingEnabled = true;
            Cbx_keylock.Items.AddRange(new object[] { resources.GetString("Cbx_keylock.Items"), resources.GetString("Cbx_keylock.Items1") });
            resources.ApplyResources(Cbx_keylock, "Cbx_keylock");
            Cbx_keylock.Name = "Cbx_keylock";
            Cbx_keylock.SelectedIndexChanged += new EventHandler(Cbx_keylock_SelectedIndexChanged);
            // 
            // Btn_reset
            // 
            resources.ApplyResources(Btn_reset, "Btn_reset");
            Btn_reset.Name = "Btn_reset";
            Btn_reset.UseVisualStyleBackColor = true;
            Btn_reset.Click += new EventHandler(Btn_reset_Click);
            // 
            // label_powerfrequency_unit
            // 
            resources.ApplyResources(label_powerfrequency_unit, "label_powerfrequency_unit");
            label_powerfrequency_unit.Name = "label_powerfrequency_unit";
            // 
            // Nud_contrast
            // 
            Nud_contrast.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            resources.ApplyResources(Nud_contrast, "Nud_contrast");
            Nud_contrast.Minimum = new decimal(new int[] { 5, 0, 0, 0 });
            Nud_contrast.Name = "Nud_contrast";
            Nud_contrast.Value = new decimal(new int[] { 5, 0, 0, 0 });
            Nud_contrast.ValueChanged += new EventHandler(Nud_contrast_ValueChanged);
            Nud_contrast.TextChanged += new EventHandler(Nud_contrast_TextChanged);
            // 
            // Tbx_keylockpasscode_set
            // 
            resources.ApplyResources(Tbx_keylockpasscode_set, "Tbx_keylockpasscode_set");
            Tbx_keylockpasscode_set.Name = "Tbx_keylockpasscode_set";
            Tbx_keylockpasscode_set.ReadOnly = true;
            Tbx_keylockpasscode_set.Click += new EventHandler(Tbx_keylockpasscode_set_Click);
            // 
            // label_reset
            // 
            resources.ApplyResources(label_reset, "label_reset");
            label_reset.BackColor = Color.Transparent;
            label_reset.Name = "label_reset";
            // 
            // Cbx_powerfreq
            // 
            Cbx_powerfreq.DropDownStyle = ComboBoxStyle.DropDownList;
            Cbx_powerfreq.DropDownWidth = 143;
            Cbx_powerfreq.FormattingEnabled = true;
            Cbx_powerfreq.Items.AddRange(new object[] { resources.GetString("Cbx_powerfreq.Items"), resources.GetString("Cbx_powerfreq.Items1"), resources.GetString("Cbx_powerfreq.Items2") });
            resources.ApplyResources(Cbx_powerfreq, "Cbx_powerfreq");
            Cbx_powerfreq.Name = "Cbx_powerfreq";
            Cbx_powerfreq.SelectedIndexChanged += new EventHandler(Cbx_powerfreq_SelectedIndexChanged);
            // 
            // label_powerfrequency
            // 
            resources.ApplyResources(label_powerfrequency, "label_powerfrequency");
            label_powerfrequency.BackColor = Color.Transparent;
            label_powerfrequency.Name = "label_powerfrequency";
            // 
            // Cbx_backlight
            // 
            Cbx_backlight.DropDownStyle = ComboBoxStyle.DropDownList;
            Cbx_backlight.DropDownWidth = 143;
            Cbx_backlight.FormattingEnabled = true;
            Cbx_backlight.Items.AddRange(new object[] { resources.GetString("Cbx_backlight.Items"), resources.GetString("Cbx_backlight.Items1"), resources.GetString("Cbx_backlight.Items2"), resources.GetString("Cbx_backlight.Items3") });
            resources.ApplyResources(Cbx_backlight, "Cbx_backlight");
            Cbx_backlight.Name = "Cbx_backlight";
            Cbx_backlight.SelectedIndexChanged += new EventHandler(Cbx_backlight_SelectedIndexChanged);
            // 
            // label5
            // 
            resources.ApplyResources(label5, "label5");
            label5.BackColor = Color.Transparent;
            label5.Name = "label5";
            // 
            // label4
            // 
            resources.ApplyResources(label4, "label4");
            label4.BackColor = Color.Transparent;
            label4.Name = "label4";
            // 
            // Cbx_keylockpasscode_set
            // 
            Cbx_keylockpasscode_set.DropDownStyle = ComboBoxStyle.DropDownList;
            Cbx_keylockpasscode_set.DropDownWidth = 143;
            Cbx_keylockpasscode_set.FormattingEnabled = true;
            Cbx_keylockpasscode_set.Items.AddRange(new object[] { resources.GetString("Cbx_keylockpasscode_set.Items"), resources.GetString("Cbx_keylockpasscode_set.Items1") });
            resources.ApplyResources(Cbx_keylockpasscode_set, "Cbx_keylockpasscode_set");
            Cbx_keylockpasscode_set.Name = "Cbx_keylockpasscode_set";
            Cbx_keylockpasscode_set.SelectedIndexChanged += new EventHandler(Cbx_keylockpasscode_set_SelectedIndexChanged);
            // 
            // label_keylockpasscode
            // 
            resources.ApplyResources(label_keylockpasscode, "label_keylockpasscode");
            label_keylockpasscode.BackColor = Color.Transparent;
            label_keylockpasscode.Name = "label_keylockpasscode";
            // 
            // Cbx_keyclick
            // 
            Cbx_keyclick.DropDownStyle = ComboBoxStyle.DropDownList;
            Cbx_keyclick.DropDownWidth = 143;
            Cbx_keyclick.FormattingEnabled = true;
            Cbx_keyclick.Items.AddRange(new object[] { resources.GetString("Cbx_keyclick.Items"), resources.GetString("Cbx_keyclick.Items1") });
            resources.ApplyResources(Cbx_keyclick, "Cbx_keyclick");
            Cbx_keyclick.Name = "Cbx_keyclick";
            Cbx_keyclick.SelectedIndexChanged += new EventHandler(Cbx_keyclick_SelectedIndexChanged);
            // 
            // label_keyclick
            // 
            resources.ApplyResources(label_keyclick, "label_keyclick");
            label_keyclick.BackColor = Color.Transparent;
            label_keyclick.Name = "label_keyclick";
            // 
            // tabPage_IF
            // 
            tabPage_IF.BackColor = SystemColors.ControlLightLight;
            tabPage_IF.Controls.Add(Cbx_cmdmoni);
            tabPage_IF.Controls.Add(label10);
            tabPage_IF.Controls.Add(Cbx_autodataout);
            tabPage_IF.Controls.Add(label9);
            tabPage_IF.Controls.Add(Cbx_rs232c_speed);
            tabPage_IF.Controls.Add(label8);
            tabPage_IF.Controls.Add(Gbx_lan_setting);
            resources.ApplyResources(tabPage_IF, "tabPage_IF");
            tabPage_IF.Name = "tabPage_IF";
            // 
            // Cbx_cmdmoni
            // 
            Cbx_cmdmoni.DropDownStyle = ComboBoxStyle.DropDownList;
            Cbx_cmdmoni.DropDownWidth = 143;
            Cbx_cmdmoni.FormattingEnabled = true;
            Cbx_cmdmoni.Items.AddRange(new object[] { resources.GetString("Cbx_cmdmoni.Items"), resources.GetString("Cbx_cmdmoni.Items1") });
            resources.ApplyResources(Cbx_cmdmoni, "Cbx_cmdmoni");
            Cbx_cmdmoni.Name = "Cbx_cmdmoni";
            // 
            // label10
            // 
            resources.ApplyResources(label10, "label10");
            label10.BackColor = Color.Transparent;
            label10.Name = "label10";
            // 
            // Cbx_autodataout
            // 
            Cbx_autodataout.DropDownStyle = ComboBoxStyle.DropDownList;
            Cbx_autodataout.DropDownWidth = 143;
            Cbx_autodataout.FormattingEnabled = true;
            Cbx_autodataout.Items.AddRange(new object[] { resources.GetString("Cbx_autodataout.Items"), resources.GetString("Cbx_autodataout.Items1") });
            resources.ApplyResources(Cbx_autodataout, "Cbx_autodataout");
            Cbx_autodataout.Name = "Cbx_autodataout";
            // 
            // label9
            // 
            resources.ApplyResources(label9, "label9");
            label9.BackColor = Color.Transparent;
            label9.Name = "label9";
            // 
            // Cbx_rs232c_speed
            // 
            Cbx_rs232c_speed.DropDownStyle = ComboBoxStyle.DropDownList;
            Cbx_rs232c_speed.DropDownWidth = 143;
            Cbx_rs232c_speed.FormattingEnabled = true;
            Cbx_rs232c_speed.Items.AddRange(new object[] { resources.GetString("Cbx_rs232c_speed.Items"), resources.GetString("Cbx_rs232c_speed.Items1"), resources.GetString("Cbx_rs232c_speed.Items2"), resources.GetString("Cbx_rs232c_speed.Items3") });
            resources.ApplyResources(Cbx_rs232c_speed, "Cbx_rs232c_speed");
            Cbx_rs232c_speed.Name = "Cbx_rs232c_speed";
            Cbx_rs232c_speed.SelectedIndexChanged += new EventHandler(Cbx_rs232c_speed_SelectedIndexChanged);
            // 
            // label8
            // 
            resources.ApplyResources(label8, "label8");
            label8.BackColor = Color.Transparent;
            label8.Name = "label8";
            // 
            // Gbx_lan_setting
            // 
            Gbx_lan_setting.Controls.Add(Btn_lan_reflect);
            Gbx_lan_setting.Controls.Add(Nud_tcpport);
            Gbx_lan_setting.Controls.Add(label7);
            Gbx_lan_setting.Controls.Add(Tbx_defaultgateway);
            Gbx_lan_setting.Controls.Add(label6);
            Gbx_lan_setting.Controls.Add(Tbx_subnetmask);
            Gbx_lan_setting.Controls.Add(label3);
            Gbx_lan_setting.Controls.Add(Tbx_ipadress);
            Gbx_lan_setting.Controls.Add(label2);
            resources.ApplyResources(Gbx_lan_setting, "Gbx_lan_setting");
            Gbx_lan_setting.Name = "Gbx_lan_setting";
            Gbx_lan_setting.TabStop = false;
            // 
            // Btn_lan_reflect
            // 
            resources.ApplyResources(Btn_lan_reflect, "Btn_lan_reflect");
            Btn_lan_reflect.Name = "Btn_lan_reflect";
            Btn_lan_reflect.UseVisualStyleBackColor = true;
            Btn_lan_reflect.Click += new EventHandler(Btn_lan_reflect_Click);
            // 
            // Nud_tcpport
            // 
            resources.ApplyResources(Nud_tcpport, "Nud_tcpport");
            Nud_tcpport.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            Nud_tcpport.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            Nud_tcpport.Name = "Nud_tcpport";
            Nud_tcpport.Value = new decimal(new int[] { 23, 0, 0, 0 });
            // 
            // label7
            // 
            resources.ApplyResources(label7, "label7");
            label7.BackColor = Color.Transparent;
            label7.Name = "label7";
            // 
            // Tbx_defaultgateway
            // 
            resources.ApplyResources(Tbx_defaultgateway, "Tbx_defaultgateway");
            Tbx_defaultgateway.Name = "Tbx_defaultgateway";
            // 
            // label6
            // 
            resources.ApplyResources(label6, "label6");
            label6.BackColor = Color.Transparent;
            label6.Name = "label6";
            // 
            // Tbx_subnetmask
            // 
            resources.ApplyResources(Tbx_subnetmask, "Tbx_subnetmask");
            Tbx_subnetmask.Name = "Tbx_subnetmask";
            // 
            // label3
            // 
            resources.ApplyResources(label3, "label3");
            label3.BackColor = Color.Transparent;
            label3.Name = "label3";
            // 
            // Tbx_ipadress
            // 
            resources.ApplyResources(Tbx_ipadress, "Tbx_ipadress");
            Tbx_ipadress.Name = "Tbx_ipadress";
            // 
            // label2
            // 
            resources.ApplyResources(label2, "label2");
            label2.BackColor = Color.Transparent;
            label2.Name = "label2";
            // 
            // tabPage_INFO
            // 
            tabPage_INFO.BackColor = SystemColors.ControlLightLight;
            tabPage_INFO.Controls.Add(groupBox2);
            tabPage_INFO.Controls.Add(groupBox1);
            resources.ApplyResources(tabPage_INFO, "tabPage_INFO");
            tabPage_INFO.Name = "tabPage_INFO";
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(Tbx_error_no);
            groupBox2.Controls.Add(Btn_geterror);
            groupBox2.Controls.Add(Tbx_error);
            resources.ApplyResources(groupBox2, "groupBox2");
            groupBox2.Name = "groupBox2";
            groupBox2.TabStop = false;
            // 
            // Tbx_error_no
            // 
            resources.ApplyResources(Tbx_error_no, "Tbx_error_no");
            Tbx_error_no.Name = "Tbx_error_no";
            Tbx_error_no.ReadOnly = true;
            // 
            // Btn_geterror
            // 
            resources.ApplyResources(Btn_geterror, "Btn_geterror");
            Btn_geterror.Name = "Btn_geterror";
            Btn_geterror.UseVisualStyleBackColor = true;
            Btn_geterror.Click += new EventHandler(Btn_geterror_Click);
            // 
            // Tbx_error
            // 
            resources.ApplyResources(Tbx_error, "Tbx_error");
            Tbx_error.Name = "Tbx_error";
            Tbx_error.ReadOnly = true;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(Lbl_adjuser);
            groupBox1.Controls.Add(Lbl_adjdate);
            groupBox1.Controls.Add(Lbl_calibdata);
            groupBox1.Controls.Add(Tbx_macaddress);
            groupBox1.Controls.Add(label20);
            groupBox1.Controls.Add(Lbl_version_fpga_sub);
            groupBox1.Controls.Add(Lbl_version_fpga_main);
            groupBox1.Controls.Add(Lbl_version_cpu);
            groupBox1.Controls.Add(Lbl_serial);
            groupBox1.Controls.Add(Lbl_model);
            groupBox1.Controls.Add(label18);
            groupBox1.Controls.Add(label17);
            groupBox1.Controls.Add(label16);
            groupBox1.Controls.Add(label15);
            groupBox1.Controls.Add(label14);
            groupBox1.Controls.Add(label13);
            groupBox1.Controls.Add(label12);
            groupBox1.Controls.Add(label11);
            resources.ApplyResources(groupBox1, "groupBox1");
            groupBox1.Name = "groupBox1";
            groupBox1.TabStop = false;
            // 
            // Lbl_adjuser
            // 
            resources.ApplyResources(Lbl_adjuser, "Lbl_adjuser");
            Lbl_adjuser.Name = "Lbl_adjuser";
            // 
            // Lbl_adjdate
            // 
            resources.ApplyResources(Lbl_adjdate, "Lbl_adjdate");
            Lbl_adjdate.Name = "Lbl_adjdate";
            // 
            // Lbl_calibdata
            // 
            resources.ApplyResources(Lbl_calibdata, "Lbl_calibdata");
            Lbl_calibdata.Name = "Lbl_calibdata";
            // 
            // Tbx_macaddress
            // 
            resources.ApplyResources(Tbx_macaddress, "Tbx_macaddress");
            Tbx_macaddress.Name = "Tbx_macaddress";
            Tbx_macaddress.ReadOnly = true;
            // 
            // label20
            // 
            resources.ApplyResources(label20, "label20");
            label20.Name = "label20";
            // 
            // Lbl_version_fpga_sub
            // 
            resources.ApplyResources(Lbl_version_fpga_sub, "Lbl_version_fpga_sub");
            Lbl_version_fpga_sub.Name = "Lbl_version_fpga_sub";
            // 
            // Lbl_version_fpga_main
            // 
            resources.ApplyResources(Lbl_version_fpga_main, "Lbl_version_fpga_main");
            Lbl_version_fpga_main.Name = "Lbl_version_fpga_main";
            // 
            // Lbl_version_cpu
            // 
            resources.ApplyResources(Lbl_version_cpu, "Lbl_version_cpu");
            Lbl_version_cpu.Name = "Lbl_version_cpu";
            // 
            // Lbl_serial
            // 
            resources.ApplyResources(Lbl_serial, "Lbl_serial");
            Lbl_serial.Name = "Lbl_serial";
            // 
            // Lbl_model
            // 
            resources.ApplyResources(Lbl_model, "Lbl_model");
            Lbl_model.Name = "Lbl_model";
            // 
            // label18 - label11
            // 
            resources.ApplyResources(label18, "label18");
            label18.Name = "label18";
            resources.ApplyResources(label17, "label17");
            label17.Name = "label17";
            resources.ApplyResources(label16, "label16");
            label16.Name = "label16";
            resources.ApplyResources(label15, "label15");
            label15.Name = "label15";
            resources.ApplyResources(label14, "label14");
            label14.Name = "label14";
            resources.ApplyResources(label13, "label13");
            label13.Name = "label13";
            resources.ApplyResources(label12, "label12");
            label12.Name = "label12";
            resources.ApplyResources(label11, "label11");
            label11.Name = "label11";
            // 
            // Gbx_comp
            // 
            Gbx_comp.Controls.Add(tableLayoutPanel2);
            resources.ApplyResources(Gbx_comp, "Gbx_comp");
            Gbx_comp.Name = "Gbx_comp";
            Gbx_comp.TabStop = false;
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(tableLayoutPanel2, "tableLayoutPanel2");
            tableLayoutPanel2.Controls.Add(tableLayoutPanel1, 0, 0);
            tableLayoutPanel2.Controls.Add(Btn_comp_set, 1, 0);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(tableLayoutPanel1, "tableLayoutPanel1");
            tableLayoutPanel1.Controls.Add(label_comp_upper, 0, 0);
            tableLayoutPanel1.Controls.Add(label_comp_lower_unit, 3, 1);
            tableLayoutPanel1.Controls.Add(Cbx_comp_lower, 1, 1);
            tableLayoutPanel1.Controls.Add(label_comp_upper_unit, 3, 0);
            tableLayoutPanel1.Controls.Add(Nud_comp_lower, 2, 1);
            tableLayoutPanel1.Controls.Add(label_comp_lower, 0, 1);
            tableLayoutPanel1.Controls.Add(Cbx_comp_upper, 1, 0);
            tableLayoutPanel1.Controls.Add(Nud_comp_upper, 2, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // label_comp_upper
            // 
            resources.ApplyResources(label_comp_upper, "label_comp_upper");
            label_comp_upper.Name = "label_comp_upper";
            // 
            // label_comp_lower_unit
            // 
            resources.ApplyResources(label_comp_lower_unit, "label_comp_lower_unit");
            label_comp_lower_unit.Name = "label_comp_lower_unit";
            // 
            // Cbx_comp_lower
            // 
            resources.ApplyResources(Cbx_comp_lower, "Cbx_comp_lower");
            Cbx_comp_lower.DropDownStyle = ComboBoxStyle.DropDownList;
            Cbx_comp_lower.DropDownWidth = 143;
            Cbx_comp_lower.FormattingEnabled = true;
            Cbx_comp_lower.Items.AddRange(new object[] { resources.GetString("Cbx_comp_lower.Items"), resources.GetString("Cbx_comp_lower.Items1") });
            Cbx_comp_lower.Name = "Cbx_comp_lower";
            Cbx_comp_lower.SelectedIndexChanged += new EventHandler(Cbx_comp_lower_SelectedIndexChanged);
            Cbx_comp_lower.TextChanged += new EventHandler(Nud_comp_lower_TextChanged);
            // 
            // label_comp_upper_unit
            // 
            resources.ApplyResources(label_comp_upper_unit, "label_comp_upper_unit");
            label_comp_upper_unit.Name = "label_comp_upper_unit";
            // 
            // Nud_comp_lower
            // 
            resources.ApplyResources(Nud_comp_lower, "Nud_comp_lower");
            Nud_comp_lower.DecimalPlaces = 1;
            Nud_comp_lower.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            Nud_comp_lower.Name = "Nud_comp_lower";
            Nud_comp_lower.ValueChanged += new EventHandler(Nud_comp_lower_ValueChanged);
            // 
            // label_comp_lower
            // 
            resources.ApplyResources(label_comp_lower, "label_comp_lower");
            label_comp_lower.Name = "label_comp_lower";
            // 
            // Cbx_comp_upper
            // 
            resources.ApplyResources(Cbx_comp_upper, "Cbx_comp_upper");
            Cbx_comp_upper.DropDownStyle = ComboBoxStyle.DropDownList;
            Cbx_comp_upper.DropDownWidth = 143;
            Cbx_comp_upper.FormattingEnabled = true;
            Cbx_comp_upper.Items.AddRange(new object[] { resources.GetString("Cbx_comp_upper.Items"), resources.GetString("Cbx_comp_upper.Items1") });
            Cbx_comp_upper.Name = "Cbx_comp_upper";
            Cbx_comp_upper.SelectedIndexChanged += new EventHandler(Cbx_comp_upper_SelectedIndexChanged);
            Cbx_comp_upper.TextChanged += new EventHandler(Nud_comp_upper_TextChanged);
            // 
            // Nud_comp_upper
            // 
            resources.ApplyResources(Nud_comp_upper, "Nud_comp_upper");
            Nud_comp_upper.DecimalPlaces = 1;
            Nud_comp_upper.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            Nud_comp_upper.Name = "Nud_comp_upper";
            Nud_comp_upper.ValueChanged += new EventHandler(Nud_comp_upper_ValueChanged);
            // 
            // Btn_comp_set
            // 
            resources.ApplyResources(Btn_comp_set, "Btn_comp_set");
            Btn_comp_set.Name = "Btn_comp_set";
            Btn_comp_set.UseVisualStyleBackColor = true;
            Btn_comp_set.Click += new EventHandler(Btn_comp_set_Click);
            // 
            // Pgb_status
            // 
            resources.ApplyResources(Pgb_status, "Pgb_status");
            Pgb_status.Name = "Pgb_status";
            // 
            // splitContainer1
            // 
            resources.ApplyResources(splitContainer1, "splitContainer1");
            splitContainer1.FixedPanel = FixedPanel.Panel2;
            splitContainer1.Name = "splitContainer1";
            splitContainer1.Panel1.Controls.Add(splitContainer2);
            splitContainer1.Panel2.Controls.Add(Pgb_status);
            splitContainer1.TabStop = false;
            // 
            // splitContainer2
            // 
            resources.ApplyResources(splitContainer2, "splitContainer2");
            splitContainer2.Name = "splitContainer2";
            splitContainer2.Panel1.Controls.Add(pictureBox_logo);
            splitContainer2.Panel1.Controls.Add(menuStrip);
            splitContainer2.Panel2.Controls.Add(Gbx_comp);
            splitContainer2.Panel2.Controls.Add(Gbx_test);
            splitContainer2.Panel2.Controls.Add(Gbx_set);
            splitContainer2.TabStop = false;
            // 
            // pictureBox_logo
            // 
            pictureBox_logo.Image = Properties.Resources.BRILAVEL_logo_bl_n_cut;
            resources.ApplyResources(pictureBox_logo, "pictureBox_logo");
            pictureBox_logo.Name = "pictureBox_logo";
            pictureBox_logo.TabStop = false;
            // 
            // Form_Main
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Dpi;
            BackColor = SystemColors.ControlLightLight;
            Controls.Add(splitContainer1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            KeyPreview = true;
            MainMenuStrip = menuStrip;
            MaximizeBox = false;
            Name = "Form_Main";
            FormClosing += new FormClosingEventHandler(Form_Main_FormClosing);
            Load += new EventHandler(Form_Main_Load);
            KeyDown += new KeyEventHandler(Form_Main_KeyDown);
            menuStrip.ResumeLayout(false);
            menuStrip.PerformLayout();
            Gbx_test.ResumeLayout(false);
            Gbx_test.PerformLayout();
            Gbx_range.ResumeLayout(false);
            Gbx_interval.ResumeLayout(false);
            Gbx_interval.PerformLayout();
            ((ISupportInitialize)Nud_interval_time).EndInit();
            Gbx_contactcheck.ResumeLayout(false);
            Gbx_contactcheck.PerformLayout();
            Gbx_bdd.ResumeLayout(false);
            ((ISupportInitialize)Dgv_measure).EndInit();
            Gbx_timer.ResumeLayout(false);
            Gbx_timer.PerformLayout();
            Gbx_vmoni.ResumeLayout(false);
            Gbx_vmoni.PerformLayout();
            Gbx_set.ResumeLayout(false);
            Tab_set.ResumeLayout(false);
            tabPage_MEAS1.ResumeLayout(false);
            tabPage_MEAS1.PerformLayout();
            ((ISupportInitialize)Nud_measdelay).EndInit();
            ((ISupportInitialize)Nud_compdelay).EndInit();
            ((ISupportInitialize)Nud_timer).EndInit();
            ((ISupportInitialize)Nud_speed).EndInit();
            ((ISupportInitialize)Nud_voltage).EndInit();
            tabPage_MEAS2.ResumeLayout(false);
            tabPage_MEAS2.PerformLayout();
            ((ISupportInitialize)Nud_dutcapacity).EndInit();
            ((ISupportInitialize)Nud_chargetime).EndInit();
            ((ISupportInitialize)Nud_currentlimit).EndInit();
            ((ISupportInitialize)Nud_contactcheck).EndInit();
            ((ISupportInitialize)Nud_bdd_cvv).EndInit();
            ((ISupportInitialize)Nud_bdd_cvi).EndInit();
            ((ISupportInitialize)Nud_bdd_ccv).EndInit();
            tabPage_PANEL.ResumeLayout(false);
            flowLayoutPanel1.ResumeLayout(false);
            tabPage_SYS.ResumeLayout(false);
            tabPage_SYS.PerformLayout();
            ((ISupportInitialize)Nud_contrast).EndInit();
            tabPage_IF.ResumeLayout(false);
            tabPage_IF.PerformLayout();
            Gbx_lan_setting.ResumeLayout(false);
            Gbx_lan_setting.PerformLayout();
            ((ISupportInitialize)Nud_tcpport).EndInit();
            tabPage_INFO.ResumeLayout(false);
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            Gbx_comp.ResumeLayout(false);
            Gbx_comp.PerformLayout();
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ((ISupportInitialize)Nud_comp_lower).EndInit();
            ((ISupportInitialize)Nud_comp_upper).EndInit();
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            ((ISupportInitialize)splitContainer1).EndInit();
            splitContainer1.ResumeLayout(false);
            splitContainer2.Panel1.ResumeLayout(false);
            splitContainer2.Panel1.PerformLayout();
            splitContainer2.Panel2.ResumeLayout(false);
            ((ISupportInitialize)splitContainer2).EndInit();
            splitContainer2.ResumeLayout(false);
            ((ISupportInitialize)pictureBox_logo).EndInit();
            ResumeLayout(false);
        }
    }
}
