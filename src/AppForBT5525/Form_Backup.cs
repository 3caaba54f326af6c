/*
 * Reads settings from an instrument through Command_BT5525 query calls and saves them as a
 * Shift_JIS text backup. Load fills five dictionaries whose keys are query strings and whose
 * values start empty. GetValues replaces each value with the instrument's reply, and WriteValues
 * writes the replies one per line. The Backup button reads the identity reply to build a default
 * file name. Backup then writes the identity line and the panel, measurement, system and interface
 * sections chosen by the checkboxes, and sends the earlier measurement settings back at the end.
 */
using System;
using System.IO.Ports;
using System.Text;
using System.Net.Sockets;
using System.Collections.Generic;
using System.Linq;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using StringExtensions;

using Microsoft.VisualBasic;

namespace AppForBT5525
{
    public partial class Form_Backup : Form
    {

        public Form_Backup():base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each dictionary maps a query string to its latest reply; keys are added once in
        /// Form_Backup_Load and values are overwritten by every GetValues call.
        /// </summary>
        Dictionary<string, string> m_Idn = new Dictionary<string, string>();
        Dictionary<string, string> m_Measset = new Dictionary<string, string>();
        /// <summary>
        /// Has the same keys as m_Measset but is kept apart: it is overwritten for each saved
        /// panel, while m_Measset keeps the settings read before any panel was loaded.
        /// </summary>
        Dictionary<string, string> m_MeassetPanel = new Dictionary<string, string>();
        Dictionary<string, string> m_Sysset = new Dictionary<string, string>();
        Dictionary<string, string> m_Iosset = new Dictionary<string, string>();

        private void Form_Backup_Load(object sender, EventArgs e)
        {
            // Dictionary.Add throws on a duplicate key, so these Init calls must run once per form
            // instance; a second call on the same dictionaries would throw.
            InitIdn(ref m_Idn);
            InitMeasset(ref m_Measset);
            InitMeasset(ref m_MeassetPanel);
            InitSysset(ref m_Sysset);
            InitIfset(ref m_Iosset);
            // The modes set here are switched off again in Form_Backup_FormClosing.
            Command_BT5525.SetAutoDataOut(Properties.Settings.Default.AutoDataOut);
            Command_BT5525.SetHeader("ON");
        }

        private void Form_Backup_FormClosing(object sender, FormClosingEventArgs e)
        {
            Command_BT5525.SetHeader("OFF");
            Command_BT5525.SetCmdMoni("OFF");
            Command_BT5525.SetAutoDataOut("OFF,TYPE1");
        }

        private void Btn_backup_Click(object sender, EventArgs e)
        {
            string path = "";
            string datestr;
            string tirle_str = "";

            // Header mode is set again before reading, since the replies read here are later
            // written to the file and sent back as commands.
            Command_BT5525.SetHeader("ON");
            GetValues(ref m_Idn, Pgb_status);
            // For example, a reply "X,Y,1" becomes "X_Y_1", and the suggested file name is that
            // text plus "_" and the current date in yyyy-MM-dd form.
            tirle_str = m_Idn["*IDN?"].Replace(",", "_");


            datestr = DateTime.Now.ValueToString("yyyy-MM-dd");
            SaveFileDialog.Filter = "Backup (*.bak)|*.bak";
            SaveFileDialog.Title = Properties.Resources.Saveas1;
            SaveFileDialog.FileName = tirle_str + "_" + datestr;
            if (SaveFileDialog.ShowDialog() == DialogResult.OK)
            {
                path = SaveFileDialog.FileName;
                // Backup expects m_Idn to have been filled just above, because it writes that
                // reply as the file's first line.
                Backup(path);
                MessageBox.Show(Properties.Resources.InfoBackupEnd);
            }
        }

        private void Btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitIdn(ref Dictionary<string, string> dic)
        {
            dic.Add("*IDN?", "");
        }

        /// <summary>
        /// Used for both measurement dictionaries, so each panel section and the MEAS section list
        /// the same settings in the same order.
        /// </summary>
        static public void InitMeasset(ref Dictionary<string, string> dic)
        {
            // MEAS
            dic.Add("VOLT?", "");
            dic.Add("RANG?", "");
            dic.Add("RANG:AUTO?", "");
            dic.Add("SPE?", "");
            dic.Add("MEAS:DEL?", "");
            dic.Add("TIM?", "");
            dic.Add("DEL?", "");
            // COMP
            dic.Add("COMP:MODE?", "");
            dic.Add("COMP:BEEP?", "");
            dic.Add("COMP:BEEP:TONE?", "");
            dic.Add("COMP:LIMit?", "");
            // CONT
            dic.Add("CONT?", "");
            dic.Add("CONT:CAP:THR?", "");
            // BDD
            dic.Add("BDD:CC:V?", "");
            dic.Add("BDD:CC:V:THR?", "");
            dic.Add("BDD:CV:V?", "");
            dic.Add("BDD:CV:V:THR?", "");
            dic.Add("BDD:CV:I?", "");
            dic.Add("BDD:CV:I:THR?", "");
            dic.Add("BDD:STOP?", "");
            dic.Add("COMP:BDD?", "");
            // CHAR
            dic.Add("CHAR:LIM?", "");
            dic.Add("CHAR:LIM:AUTO?", "");
            dic.Add("CHAR:TIME?", "");
            dic.Add("CHAR:CAP?", "");
            dic.Add("CHAR:CAP:AUTO?", "");
        }

        void InitSysset(ref Dictionary<string, string> dic)
        {
            dic.Add("KEY:BEEP?", "");
            dic.Add("SYST:KLOC:PASS?", "");
            dic.Add("DISP:CONT?", "");
            dic.Add("DISP:BACK?", "");
            dic.Add("SYST:LFR?", "");
            dic.Add("SYST:KLOC?", "");
            dic.Add("MEAS:VAL?", "");
            dic.Add("MEAS:FORM:OVER?", "");
        }
        void InitIfset(ref Dictionary<string, string> dic)
        {
            dic.Add("SYST:COMM:DATA?", "");
            dic.Add("SYST:COMM:MONI?", "");
            dic.Add("SYST:COMM:LAN:IPAD?", "");
            dic.Add("SYST:COMM:LAN:SMAS?", "");
            dic.Add("SYST:COMM:LAN:GAT?", "");
            dic.Add("SYST:COMM:LAN:CONT?", "");
            dic.Add("SYST:COMM:RS232C:SPE?", "");
        }


        /// <summary>
        /// Waits three seconds, then sends every stored value as a command, in the dictionary's
        /// enumeration order, unchanged from the reply GetValues stored.
        /// </summary>
        static public void SetValues(ref Dictionary<string, string> dic)
        {
            string[] values;
            values = dic.Values.ToArray();

            Thread.Sleep(3000);
            for (int i = 1; i <= values.Length; i++)
            {
                Command_BT5525.SetCommand(values[i - 1]);
            }
        }



        /// <summary>
        /// progressBar must be a ProgressBar or the cast throws. Refreshing before each query keeps the
        /// bar redrawn while blocking calls run on the UI thread.
        /// </summary>
        static public void GetValues(ref Dictionary<string, string> dic, object progressBar)
        {
            ProgressBar pg = (ProgressBar)progressBar;
            string[] keys;
            keys = dic.Keys.ToArray();
            for (int i = 1; i <= keys.Length; i++)
            {
                pg.Refresh();
                // Each key is sent as a query and its reply replaces the value under that same
                // key; the loop walks a copied key array while writing into dic.
                Command_BT5525.GetCommand(out string val, keys[i - 1]);
                dic[keys[i - 1]] = val;
            }
        }

        /// <summary>
        /// Writes only the values, each followed by CRLF, so the file holds replies without their
        /// query keys.
        /// </summary>
        void WriteValues(ref Dictionary<string, string> dic, System.IO.StreamWriter fp)
        {
            string[] vals;
            vals = dic.Values.ToArray();
            for (int i = 1; i <= vals.Length; i++)
            {
                fp.Write(vals[i - 1] + "\r\n");
            }
        }

        private void Backup(string filename)
        {
            // The marquee style shows activity without a known length; it is reset to Continuous
            // near the end of this method.
            Pgb_status.Style = ProgressBarStyle.Marquee;
            Pgb_status.MarqueeAnimationSpeed = 20;
            Pgb_status.Refresh();

            // Registering the code pages provider makes shift_jis available to
            // Encoding.GetEncoding on .NET Core and later; the target file is overwritten, not
            // appended.
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            using System.IO.StreamWriter fp = new System.IO.StreamWriter(filename, false, Encoding.GetEncoding("shift_jis"));

            // No line break follows "#", so the identity reply written next completes this first
            // line.
            fp.Write("#");
            WriteValues(ref m_Idn, fp);

            // Measurement settings are read before the panel loop because PanelLoad replaces them;
            // they feed the MEAS section and the SetValues call at the end.
            GetValues(ref m_Measset, Pgb_status);

            if (Cbx_panel.Checked == true)
            {
                // Panels 1 to 15 are probed, and only those whose PanelSaveQ reply is "1" are
                // loaded and written. For i = 3 the section opens with "#[PANEL]03" plus dashes,
                // followed by the panel's settings, ":PANEL:SAVE 3" and the panel name.
                for (int i = 1; i <= 15; i++)
                {
                    Command_BT5525.PanelSaveQ(out string val, i.ValueToString());
                    if (val == "1")
                    {
                        Command_BT5525.PanelLoad(i.ValueToString());
                        fp.Write("#[PANEL]" + i.ValueToString("00") + "----------------------------------------\r\n");
                        GetValues(ref m_MeassetPanel, Pgb_status);
                        WriteValues(ref m_MeassetPanel, fp);
                        fp.Write(":PANEL:SAVE " + i.ValueToString() + "\r\n");
                        Command_BT5525.PanelNameQ(out string name, i.ValueToString());
                        fp.Write(name + "\r\n");
                    }
                }
            }

            // Uses the values read before the panel loop, so this section shows the settings from
            // before any panel was loaded.
            if (Cbx_meas.Checked == true)
            {
                fp.Write("#[MEAS]----------------------------------------\r\n");
                WriteValues(ref m_Measset, fp);
            }
            if (Cbx_sys.Checked == true)
            {
                fp.Write("#[SYS]----------------------------------------\r\n");
                GetValues(ref m_Sysset, Pgb_status);
                WriteValues(ref m_Sysset, fp);
            }

            if (Cbx_if.Checked == true)
            {
                fp.Write("#[IF]----------------------------------------\r\n");
                GetValues(ref m_Iosset, Pgb_status);
                WriteValues(ref m_Iosset, fp);
            }

            // Runs whether or not the panel or MEAS options were chosen, sending the measurement
            // settings read earlier back to the instrument.
            SetValues(ref m_Measset);

            Pgb_status.Value = 0;
            Pgb_status.Style = ProgressBarStyle.Continuous;
            Pgb_status.MarqueeAnimationSpeed = 0;
            Pgb_status.Refresh();

            // The footer has no trailing line break; the using declaration would also dispose fp
            // when the method returns.
            fp.Write("// generated by " + Application.ProductName + " Version " + Application.ProductVersion);
            fp.Close();
        }


        private void Cbx_meas_CheckedChanged(object sender, EventArgs e)
        {
            CheckCbx();
        }

        private void Cbx_sys_CheckedChanged(object sender, EventArgs e)
        {
            CheckCbx();
        }

        private void Cbx_panel_CheckedChanged(object sender, EventArgs e)
        {
            CheckCbx();
        }

        private void Cbx_if_CheckedChanged(object sender, EventArgs e)
        {
            CheckCbx();
        }

        private void Cbx_keylock_CheckedChanged(object sender, EventArgs e)
        {
            CheckCbx();
        }

        /// <summary>
        /// The Backup button stays enabled only while at least one of the four section checkboxes
        /// is checked.
        /// </summary>
        private void CheckCbx()
        {
            Btn_backup.Enabled = (Cbx_meas.Checked || Cbx_sys.Checked || Cbx_if.Checked || Cbx_panel.Checked);
        }
    }
}
