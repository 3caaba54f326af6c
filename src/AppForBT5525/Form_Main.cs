/*
 * Main window for an instrument driven through Command_BT5525. On load, when the saved Connect
 * setting is on, it reads the instrument's settings into the controls; on close it restores a few
 * instrument modes and saves the update interval. Each parameter has a Set_ method and a Get_
 * method. Set_ checks the control value against a range, sends it, reads it back and shows a
 * message box on a mismatch; Get_ copies the instrument's value into the control. Change handlers
 * call Set_ only while isOpen is true, and Properties.Settings.Default.SettingLock decides whether
 * setting controls are re-enabled after an exchange.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using StringExtensions;

namespace AppForBT5525
{
    public partial class Form_Main : Form
    {
        /// <summary>
        /// Becomes true only in Form_Main_Load when the Connect setting is on. Every change handler
        /// checks it before talking to the instrument, and FormClosing checks it before sending the
        /// restore commands.
        /// </summary>
        private bool isOpen = false;
        private int count_meas = 0;
        private string[] Measdata = new string[100];
        private bool flag_timer1 = false;
        /// <summary>
        /// When true at closing time, a measure stop command is sent before the modes are restored.
        /// </summary>
        private bool flag_sampling = false;
        private bool flag_ccheck = false;
        private bool flag_currentlimit_auto = false;
        private int meas_count = 0;

        private IContainer components;
        private MenuStrip menuStrip;
        internal ToolStripMenuItem FileToolStripMenuItem;
        private ToolStripMenuItem ExitToolStripMenuItem1;
        internal ToolStripMenuItem ToolToolStripMenuItem1;
        internal ToolStripMenuItem CommandTestToolStripMenuItem;
        internal ToolStripMenuItem BackupToolStripMenuItem;
        internal ToolStripMenuItem RestoreToolStripMenuItem;
        internal ToolStripMenuItem OptionToolStripMenuItem;
        internal ToolStripMenuItem HelpToolStripMenuItem1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer2;
        private SaveFileDialog saveFileDialog;
        internal GroupBox Gbx_test;
        private GroupBox Gbx_set;
        internal TabControl Tab_set;
        private TabPage tabPage_MEAS1;
        private ComboBox Cbx_compbeep;
        private Label label_compbeep;
        private ComboBox Cbx_compmode;
        private Label label_compmode;
        private Label label_compdelay_unit;
        private NumericUpDown Nud_compdelay;
        private Label Lbl_compdelay;
        private ComboBox Cbx_compdelay;
        private Label label_timer_unit;
        private NumericUpDown Nud_timer;
        private Label label_timer;
        private Label label_speed_unit;
        private NumericUpDown Nud_speed;
        private Label label_voltage_unit;
        private ComboBox Cbx_timer;
        private Label label_speed;
        private ComboBox Cbx_range;
        private NumericUpDown Nud_voltage;
        private Label label_range;
        private Label Lbl_voltage;
        private TabPage tabPage_MEAS2;
        private ComboBox Cbx_bdd_cvv;
        private Label label_chargetime;
        private ComboBox Cbx_bdd_cvi;
        private Label label_currentlimit;
        private Label label_bdd_cvv_unit;
        private NumericUpDown Nud_bdd_cvv;
        private Label label_bddstop;
        private Label label_bdd_cvi_unit;
        private NumericUpDown Nud_bdd_cvi;
        private Label label_bdd_cvi;
        private Label label_bdd_ccv_unit;
        private NumericUpDown Nud_bdd_ccv;
        private Label label_contactcheck_unit;
        private Label label_bdd_cvv;
        private ComboBox Cbx_bdd_ccv;
        private Label label_bdd_ccv;
        private Label label_contactcheck;
        private TabPage tabPage_PANEL;
        private Button Btn_panel_clear;
        private Button Btn_panel_load;
        private Button Btn_panel_save;
        private TabPage tabPage_SYS;
        private TabPage tabPage_IF;
        private TabPage tabPage_INFO;
        private NumericUpDown Nud_contactcheck;
        private ComboBox Cbx_contactcheck;
        private ComboBox Cbx_bddstop;
        private Label label_currentlimit_unit;
        private NumericUpDown Nud_currentlimit;
        private ComboBox Cbx_currentlimit;
        private Label label_dutcapacity_unit;
        private NumericUpDown Nud_dutcapacity;
        private ComboBox Cbx_dutcapacity;
        private Label label_dutcapacity;
        private Label label_chargetime_unit;
        private NumericUpDown Nud_chargetime;
        private GroupBox Gbx_timer;
        private GroupBox Gbx_vmoni;
        private Label Lbl_moni_v;
        private GroupBox Gbx_comp;
        private DataGridView Dgv_measure;
        private Label label_test_timer_unit;
        private Label Lbl_timer_moni;
        private Label label_test_vmoni_unit;
        private Label label_meas_unit;
        private Label Lbl_meas;
        private Label Lbl_judge;
        private Label Lbl_status;
        private Button Btn_measclear;
        private Button Btn_save;
        private ToolStripMenuItem VersionStripMenuItem1;
        private ProgressBar Pgb_status;
        private Button Btn_reset;
        private Label label_powerfrequency_unit;
        private NumericUpDown Nud_contrast;
        private Label label_reset;
        private ComboBox Cbx_powerfreq;
        private Label label_powerfrequency;
        private ComboBox Cbx_backlight;
        private Label label5;
        private Label label4;
        private ComboBox Cbx_keylockpasscode_set;
        private Label label_keylockpasscode;
        private ComboBox Cbx_keyclick;
        private Label label_keyclick;
        private Label label_keylock;
        private ComboBox Cbx_keylock;
        private Label label8;
        private GroupBox Gbx_lan_setting;
        private Button Btn_lan_reflect;
        private NumericUpDown Nud_tcpport;
        private Label label7;
        private TextBox Tbx_defaultgateway;
        private Label label6;
        private TextBox Tbx_subnetmask;
        private Label label3;
        private TextBox Tbx_ipadress;
        private Label label2;
        private ComboBox Cbx_rs232c_speed;
        private ComboBox Cbx_cmdmoni;
        private Label label10;
        private ComboBox Cbx_autodataout;
        private Label label9;
        private GroupBox groupBox2;
        private GroupBox groupBox1;
        private Label Lbl_adjuser;
        private Label Lbl_adjdate;
        private Label Lbl_calibdata;
        private TextBox Tbx_macaddress;
        private Label label20;
        private Label Lbl_version_fpga_sub;
        private Label Lbl_version_fpga_main;
        private Label Lbl_version_cpu;
        private Label Lbl_serial;
        private Label Lbl_model;
        private Label label18;
        private Label label17;
        private Label label16;
        private Label label15;
        private Label label14;
        private Label label13;
        private Label label12;
        private Label label11;
        private Button Btn_geterror;
        private TextBox Tbx_error;
        private ComboBox Cbx_extiotestpin;
        private Label label_extiotestpin;
        private ComboBox Cbx_comp_lower;
        private Label label_comp_lower_unit;
        private NumericUpDown Nud_comp_lower;
        private Label label_comp_lower;
        private ComboBox Cbx_comp_upper;
        private Label label_comp_upper_unit;
        private NumericUpDown Nud_comp_upper;
        private Label label_comp_upper;
        private GroupBox Gbx_contactcheck;
        private Label Lbl_contactcheck_result_unit;
        private Label Lbl_contactcheck_result;
        private GroupBox Gbx_bdd;
        private Label Lbl_bdd_result;
        private Button Btn_comp_set;
        private GroupBox Gbx_interval;
        private Label label_interval_2;
        private Label label_interval_3;
        private Label label_interval_1;
        private NumericUpDown Nud_interval_time;
        private CheckBox Cbx_interval;
        private EllipseButoon EBt_stop;
        private EllipseButoon EBt_start;
        internal TextBox Tbx_keylockpasscode_set;
        private SplitContainer splitContainer1;
        private Button Btn_panel_rename;
        private FlowLayoutPanel flowLayoutPanel1;
        private RadioButton RBt_panel01;
        private RadioButton RBt_panel02;
        private RadioButton RBt_panel03;
        private RadioButton RBt_panel04;
        private RadioButton RBt_panel05;
        private RadioButton RBt_panel06;
        private RadioButton RBt_panel07;
        private RadioButton RBt_panel08;
        private RadioButton RBt_panel09;
        private RadioButton RBt_panel10;
        private RadioButton RBt_panel11;
        private RadioButton RBt_panel12;
        private RadioButton RBt_panel13;
        private RadioButton RBt_panel14;
        private RadioButton RBt_panel15;
        private GroupBox Gbx_range;
        private Label Lbl_range_moni;
        private ComboBox Cbx_compbeep_tone;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column5;
        private TextBox Tbx_error_no;
        private DataGridViewTextBoxColumn Column6;
        private Label label_measdelay_unit;
        private NumericUpDown Nud_measdelay;
        private Label label_measdelay;
        private ComboBox Cbx_bddcomp;
        private Label label_bddcomp;
        private ToolStripMenuItem pDFMAnualToolStripMenuItem1;
        private ToolStripMenuItem 日本語ToolStripMenuItem;
        private ToolStripMenuItem englishToolStripMenuItem;
        private PictureBox pictureBox_logo;
        private SplitContainer splitContainer2;

        public Form_Main()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order of steps matters. BtnStatus(false) first disables the groups. In the connected
        /// branch GetAllSetting fills the controls before isOpen is set, so the ValueChanged and
        /// SelectedIndexChanged events it raises do not send the same values back to the
        /// instrument. Only after that are the groups enabled and isOpen turned on.
        /// </summary>
        private void Form_Main_Load(object sender, EventArgs e)
        {
            Init_Panel();
            InitMeasData();
            InitDataGrid();
            BtnStatus(false);
            Tab_set.SelectedIndex = 0;

            // Without a connection the controls stay disabled, isOpen stays false, and the window
            // title shows the not-connected text. The interval value is still loaded from settings
            // so that FormClosing saves it back unchanged.
            if (Properties.Settings.Default.Connect)
            {
                InitButtonEnable();

                GetAllSetting();

                BtnStatus(true);
                Enableinterval();
                Nud_interval_time.Value = Properties.Settings.Default.Updateinterval;
                isOpen = true;
            }
            else
            {
                Text = Properties.Resources.InfoNotConnected;
                Nud_interval_time.Value = Properties.Settings.Default.Updateinterval;
                isOpen = false;
            }
            // Focus goes to the start button in both branches.
            ActiveControl = EBt_start;
        }

        /// <summary>
        /// Instrument commands are sent only if the form was opened connected. The MeasValid,
        /// CmdMoni and AutoDataOut modes are set back to the values held in the saved settings. The
        /// update interval is written and the settings saved even when not connected.
        /// </summary>
        private void Form_Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (isOpen)
            {
                if (flag_sampling)
                {
                    Command_BT5525.CmdMeasureStop();
                }
                Command_BT5525.SetMeasValid(Properties.Settings.Default.MeasValid);
                Command_BT5525.SetCmdMoni(Properties.Settings.Default.CmdMoni);
                Command_BT5525.SetAutoDataOut(Properties.Settings.Default.AutoDataOut);
            }
            Properties.Settings.Default.Updateinterval = Nud_interval_time.Value;
            Properties.Settings.Default.Save();
        }

        private void InitButtonEnable()
        {

        }

        /// <summary>
        /// The enable argument drives only the three group boxes. The individual setting controls
        /// follow SettingLock through SettingStatus, whatever enable is, so even BtnStatus(false)
        /// at load applies the lock state.
        /// </summary>
        private void BtnStatus(bool enable)
        {
            Gbx_set.Enabled = enable;
            SettingStatus(!Properties.Settings.Default.SettingLock);
            Gbx_comp.Enabled = enable;
            Gbx_test.Enabled = enable;

            // Nud_contactcheck.Enabled is not set by SettingStatus, so this visibility follows
            // whatever state that control already has.
            Gbx_contactcheck.Visible = Nud_contactcheck.Enabled;
            // Must run after SettingStatus. That call has just enabled each of these three inputs
            // only when the lock is off and its paired combo box is at index 1, so the group shows
            // only when at least one of them is in use.
            Gbx_bdd.Visible = (Nud_bdd_ccv.Enabled || Nud_bdd_cvv.Enabled || Nud_bdd_cvi.Enabled);

            Refresh_CurrLim_Btns();

            Gbx_contactcheck.Refresh();
            Gbx_bdd.Refresh();
            Gbx_comp.Refresh();
            Gbx_set.Refresh();
            Gbx_test.Refresh();
        }

        /// <summary>
        /// Toggles the controls a running test must not touch: start, save, clear, the menu, the
        /// setting tabs, the comparator and interval groups. The INFO tab is not included, so it
        /// stays usable during a test. Gbx_set and Gbx_test are only repainted, not toggled.
        /// </summary>
        private void BtnTestStatus(bool enable)
        {
            EBt_start.Enabled = enable;
            Btn_save.Enabled = enable;
            Btn_measclear.Enabled = enable;
            menuStrip.Enabled = enable;
            tabPage_MEAS1.Enabled = enable;
            tabPage_MEAS2.Enabled = enable;
            tabPage_PANEL.Enabled = enable;
            tabPage_SYS.Enabled = enable;
            tabPage_IF.Enabled = enable;
            Gbx_comp.Enabled = enable;
            Gbx_interval.Enabled = enable;

            Gbx_comp.Refresh();
            Gbx_interval.Refresh();
            Gbx_set.Refresh();
            Gbx_test.Refresh();
        }

        /// <summary>
        /// Each numeric input paired with an OFF/ON-style combo box is enabled only when enable is
        /// true and its combo is at index 1. For example, with the lock off and Cbx_timer at index
        /// 0, Nud_timer stays disabled. This relies on index 1 of each such combo being the entry
        /// that takes a numeric value.
        /// </summary>
        private void SettingStatus(bool enable)
        {
            Nud_voltage.Enabled = enable;
            Cbx_range.Enabled = enable;
            Nud_speed.Enabled = enable;
            Cbx_timer.Enabled = enable;
            Nud_timer.Enabled = (enable && (Cbx_timer.SelectedIndex == 1));
            Cbx_compdelay.Enabled = enable;
            Nud_compdelay.Enabled = (enable && (Cbx_compdelay.SelectedIndex == 1));
            Cbx_compmode.Enabled = enable;
            Cbx_compbeep.Enabled = enable;
            Cbx_contactcheck.Enabled = enable;
            Cbx_bdd_ccv.Enabled = enable;
            Nud_bdd_ccv.Enabled = (enable && (Cbx_bdd_ccv.SelectedIndex == 1));
            Cbx_bdd_cvv.Enabled = enable;
            Nud_bdd_cvv.Enabled = (enable && (Cbx_bdd_cvv.SelectedIndex == 1));
            Cbx_bdd_cvi.Enabled = enable;
            Nud_bdd_cvi.Enabled = (enable && (Cbx_bdd_cvi.SelectedIndex == 1));
            Cbx_bddstop.Enabled = enable;
            Cbx_currentlimit.Enabled = enable;
            Cbx_keyclick.Enabled = enable;
            Nud_contrast.Enabled = enable;
            Cbx_backlight.Enabled = enable;
            Cbx_powerfreq.Enabled = enable;
            Btn_reset.Enabled = enable;
            Cbx_keylock.Enabled = enable;
            Cbx_keylockpasscode_set.Enabled = enable;
            Cbx_extiotestpin.Enabled = enable;

            RBt_panel01.Enabled = enable;
            RBt_panel02.Enabled = enable;
            RBt_panel03.Enabled = enable;
            RBt_panel04.Enabled = enable;
            RBt_panel05.Enabled = enable;
            RBt_panel06.Enabled = enable;
            RBt_panel07.Enabled = enable;
            RBt_panel08.Enabled = enable;
            RBt_panel09.Enabled = enable;
            RBt_panel10.Enabled = enable;
            RBt_panel11.Enabled = enable;
            RBt_panel12.Enabled = enable;
            RBt_panel13.Enabled = enable;
            RBt_panel14.Enabled = enable;
            RBt_panel15.Enabled = enable;
            Btn_panel_load.Enabled = enable;
            Btn_panel_save.Enabled = enable;
            Btn_panel_rename.Enabled = enable;
            Btn_panel_clear.Enabled = enable;

            Cbx_rs232c_speed.Enabled = enable;
            Tbx_ipadress.Enabled = enable;
            Tbx_subnetmask.Enabled = enable;
            Tbx_defaultgateway.Enabled = enable;
            Nud_tcpport.Enabled = enable;
            Btn_lan_reflect.Enabled = enable;

            Cbx_autodataout.Enabled = enable;
            Cbx_cmdmoni.Enabled = enable;

            Cbx_comp_upper.Enabled = enable;
            Nud_comp_upper.Enabled = (enable && (Cbx_comp_upper.SelectedIndex == 1));
            Cbx_comp_lower.Enabled = enable;
            Nud_comp_lower.Enabled = (enable && (Cbx_comp_lower.SelectedIndex == 1));
            Btn_comp_set.Enabled = enable;
        }

        /// <summary>
        /// Accepts only 25 to 500 inclusive. Out-of-range values are not sent at all and go
        /// straight to the error message. In range, the value is sent, read back and compared as
        /// decimals, so 250 succeeds only if the read-back parses to exactly 250. Returns whether
        /// the instrument confirmed the value.
        /// </summary>
        private bool Set_voltage()
        {
            var flag = false;

            decimal voltage = Nud_voltage.Value;

            if (25 <= voltage && voltage <= 500)
            {
                string cmd_send = voltage.ValueToString();
                Command_BT5525.SetVolt(cmd_send);

                string cmd_rcv; decimal voltage_rcv;
                Command_BT5525.GetVolt(out cmd_rcv);
                cmd_rcv.StringToValue(out voltage_rcv);

                if (voltage == voltage_rcv)
                {
                    flag = true;
                }
            }

            if (!flag)
            {
                MessageBox.Show(Properties.Resources.ErrSetVoltage);
            }

            return flag;
        }

        /// <summary>
        /// Parses the instrument's answer into a decimal and writes it to the control. Writing
        /// Value raises Nud_voltage_ValueChanged, which sends it back only when isOpen is true.
        /// </summary>
        private void Get_voltage()
        {
            string cmd_rcv; decimal voltage_rcv;
            Command_BT5525.GetVolt(out cmd_rcv);
            cmd_rcv.StringToValue(out voltage_rcv);

            Nud_voltage.Value = voltage_rcv;
        }

        /// <summary>
        /// The control is disabled while the exchange runs, so no further value changes arrive
        /// mid-exchange. After setting the voltage, the range is re-read because the list of
        /// allowed ranges depends on the voltage. An AUTO current limit is also re-read, because
        /// its value can change with the voltage. The control is re-enabled only when SettingLock
        /// is off.
        /// </summary>
        private void Nud_voltage_ValueChanged(object sender, EventArgs e)
        {

            if (isOpen)
            {
                Nud_voltage.Enabled = false;

                Set_voltage();
                Get_range();
                if (Cbx_currentlimit.Text == "AUTO")
                {
                    Get_currentlimit();
                }

                if (!Properties.Settings.Default.SettingLock)
                {
                    Nud_voltage.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Handles the edit box being cleared by writing the current Value back as text, so the box
        /// never stays empty.
        /// </summary>
        private void Nud_voltage_TextChanged(object sender, EventArgs e)
        {
            if (Nud_voltage.Text == "")
            {
                Nud_voltage.Text = Nud_voltage.Value.ValueToString();
            }
        }

        /// <summary>
        /// AUTO turns auto ranging on and counts as confirmed only when the instrument echoes ON.
        /// The four fixed ranges are sent as text and must be echoed exactly. Only in the fixed
        /// case is Lbl_range_moni updated. Any other text, or a missing or different echo, shows
        /// the range error.
        /// </summary>
        private bool Set_range()
        {
            var flag = false;

            string range = Cbx_range.Text;
            if (range == "AUTO")
            {
                Command_BT5525.SetAutoRange("ON");
                string range_rcv; Command_BT5525.GetAutoRange(out range_rcv);

                if (range_rcv == "ON")
                {
                    flag = true;
                }
            }
            else if (range == "2M" || range == "20M" || range == "200M" || range == "2000M")
            {
                Command_BT5525.SetRange(range);
                string range_rcv; Command_BT5525.GetRange(out range_rcv);

                if (range == range_rcv)
                {
                    flag = true;
                    Lbl_range_moni.Text = range_rcv;
                }
            }
            if (!flag)
            {
                MessageBox.Show(Properties.Resources.ErrSetRange);
            }

            return flag;
        }

        /// <summary>
        /// Adjusts the range list for the current voltage first, so index 4 exists only when 2000M
        /// is allowed. It then maps the instrument state onto the combo: 0 is AUTO, 1 to 4 are 2M
        /// to 2000M, and an unknown answer falls back to 0. When isOpen is true, a changed index
        /// raises Cbx_range_SelectedIndexChanged, which sends the range back through Set_range.
        /// </summary>
        private void Get_range()
        {
            Update_range_source();
            string range_rcv; Command_BT5525.GetAutoRange(out range_rcv);
            if (range_rcv == "ON")
            {
                Cbx_range.SelectedIndex = 0;
            }
            else
            {
                Command_BT5525.GetRange(out range_rcv);

                switch (range_rcv)
                {
                    case "2M":
                        Cbx_range.SelectedIndex = 1;
                        break;
                    case "20M":
                        Cbx_range.SelectedIndex = 2;
                        break;
                    case "200M":
                        Cbx_range.SelectedIndex = 3;
                        break;
                    case "2000M":
                        Cbx_range.SelectedIndex = 4;
                        break;
                    default:
                        Cbx_range.SelectedIndex = 0;
                        break;
                }
            }
        }

        /// <summary>
        /// Below 100 V the 2000M entry is removed. If it was selected, the selection first moves to
        /// 200M (index 3) so it never points at a deleted item. For example, at 50 V with 2000M
        /// chosen, the combo ends on 200M with four items. From 100 up to 500 V the entry is added
        /// back once. Above 500 V the list is left as it is.
        /// </summary>
        private void Update_range_source()
        {
            if (Nud_voltage.Value < 100)
            {
                if (Cbx_range.SelectedIndex == 4)
                {
                    Cbx_range.SelectedIndex = 3;
                }
                if (Cbx_range.Items.Count == 5)
                {
                    Cbx_range.Items.RemoveAt(4);
                }
            }
            else if (Nud_voltage.Value <= 500)
            {
                if (Cbx_range.Items.Count == 4)
                {
                    Cbx_range.Items.Add("2000M");
                }
            }
        }

        private void Cbx_range_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isOpen)
            {
                Set_range();
            }
        }

        /// <summary>
        /// The decimal value is truncated to int before the 1 to 100 check and the send. The value
        /// read back must parse to the same integer, otherwise the speed error is shown.
        /// </summary>
        private bool Set_speed()
        {
            var flag = false;

            var speed = (int)Nud_speed.Value;

            if (1 <= speed && speed <= 100)
            {
                Command_BT5525.SetSpeed(speed.ValueToString());
                string speed_rcv; int speed_rcv_conv;

                Command_BT5525.GetSpeed(out speed_rcv);
                speed_rcv.StringToValue(out speed_rcv_conv);

                if (speed == speed_rcv_conv)
                {
                    flag = true;
                }
            }

            if (!flag)
            {
                MessageBox.Show(Properties.Resources.ErrSetSpeed);
            }

            return flag;
        }

        private void Get_speed()
        {
            string speed_rcv; int speed_rcv_conv;
            Command_BT5525.GetSpeed(out speed_rcv);
            speed_rcv.StringToValue(out speed_rcv_conv);

            Nud_speed.Value = speed_rcv_conv;
        }

        private void Nud_speed_ValueChanged(object sender, EventArgs e)
        {
            if (isOpen)
            {
                Set_speed();
            }
        }

        /// <summary>
        /// Same pattern as Set_speed, with the range 1 to 100 and the measure-delay commands and
        /// error text.
        /// </summary>
        private bool Set_measdelay()
        {
            var flag = false;

            var measdelay = (int)Nud_measdelay.Value;

            if (1 <= measdelay && measdelay <= 100)
            {
                Command_BT5525.SetMeasDelay(measdelay.ValueToString());
                string measdelay_rcv; int measdelay_rcv_conv;

                Command_BT5525.GetMeasDelay(out measdelay_rcv);
                measdelay_rcv.StringToValue(out measdelay_rcv_conv);

                if (measdelay == measdelay_rcv_conv)
                {
                    flag = true;
                }
            }

            if (!flag)
            {
                MessageBox.Show(Properties.Resources.ErrSetMeasDelay);
            }

            return flag;
        }

        private void Get_measdelay()
        {
            string measdelay_rcv; int measdelay_rcv_conv;
            Command_BT5525.GetMeasDelay(out measdelay_rcv);
            measdelay_rcv.StringToValue(out measdelay_rcv_conv);

            Nud_measdelay.Value = measdelay_rcv_conv;
        }

        private void Nud_measdelay_ValueChanged(object sender, EventArgs e)
        {
            if (isOpen)
            {
                Set_measdelay();
            }
        }

        /// <summary>
        /// Cbx_timer text must be OFF or ON, and the numeric value must be within 0.05 to 999.999
        /// in both cases, even OFF. OFF sends 0, shows 0.000 and disables the input. ON shows the
        /// value only when the lock is off. The value read back must equal the sent double exactly.
        /// </summary>
        private bool Set_timer()
        {
            var flag = false;

            var state = Cbx_timer.Text;
            var timer = (double)Nud_timer.Value;

            if (state == "OFF" || state == "ON")
            {
                if (0.05 <= timer & timer <= 999.999)
                {
                    if (state == "OFF")
                    {
                        timer = 0;
                        Lbl_timer_moni.Text = "0.000";
                        Nud_timer.Enabled = false;
                    }
                    else if (!Properties.Settings.Default.SettingLock)
                    {
                        // Values under 0.1 show three decimals. Larger ones are cut, not rounded,
                        // to one decimal: 12.345 gives (int)(123.45) = 123, shown as 12.3.
                        Lbl_timer_moni.Text = timer < 0.1 ? $"{timer:0.000}" : $"{((int)(timer * 10)) / 10.0:0.0}";
                        Nud_timer.Enabled = true;
                    }

                    Command_BT5525.SetTimer(timer.ValueToString());
                    string timer_rcv; double timer_conv;

                    Command_BT5525.GetTimer(out timer_rcv);
                    timer_rcv.StringToValue(out timer_conv);

                    if (timer == timer_conv)
                    {
                        flag = true;
                    }
                }
            }

            if (!flag)
            {
                MessageBox.Show(Properties.Resources.ErrSetTimer);
            }

            return flag;
        }

        /// <summary>
        /// An answer of exactly 0.000 means the timer is off (index 0); anything else selects index
        /// 1 and loads the value. This relies on the combo's items being ordered OFF then ON,
        /// matching the text checks in Set_timer. Setting the index can raise
        /// Cbx_timer_SelectedIndexChanged and so call Set_timer when isOpen is true.
        /// </summary>
        private void Get_timer()
        {
            string timer_rcv;
            Command_BT5525.GetTimer(out timer_rcv);
            if (timer_rcv == "0.000")
            {
                Cbx_timer.SelectedIndex = 0;
                Nud_timer.Enabled = false;
            }
            else
            {
                Cbx_timer.SelectedIndex = 1;

                timer_rcv.StringToValue(out decimal timer);
                Nud_timer.Value = timer;

                if (!Properties.Settings.Default.SettingLock)
                {
                    Nud_timer.Enabled = true;
                }
            }
        }

        private void Cbx_timer_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isOpen)
            {
                Set_timer();
            }
        }

        /// <summary>
        /// Same disable, send, re-enable pattern as the voltage handler, so value changes made
        /// during the exchange are not acted on. The input is enabled again only when SettingLock
        /// is off.
        /// </summary>
        private void Nud_timer_ValueChanged(object sender, EventArgs e)
        {
            if (isOpen)
            {
                Nud_timer.Enabled = false;
                Set_timer();
                if (!Properties.Settings.Default.SettingLock)
                {
                    Nud_timer.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Restores the text from Value if the user empties the edit box, as for the voltage input.
        /// </summary>
        private void Nud_timer_TextChanged(object sender, EventArgs e)
        {
            if (Nud_timer.Text == "")
            {
                Nud_timer.Text = Nud_timer.Value.ValueToString();
            }
        }

    }
}
