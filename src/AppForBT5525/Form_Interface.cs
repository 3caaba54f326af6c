/*
 * Startup window where the user picks a function and a LAN or USB interface, connects to the
 * instrument and then opens the chosen form modally. Settings are read on Load, and USB device
 * names are listed in the combo box. A connect runs SetInterface, OpenInterface, Call_Form and
 * CloseInterface in that order, and the form stays hidden while the child form is open. The query
 * methods forward to one static Device and copy its receive buffer and error text into public
 * fields for callers to read.
 */
using System;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;

using AppForBT5525.Properties;
using StringExtensions;
using static Communication.Communication;

namespace AppForBT5525
{
    public partial class Form_Interface : Form
    {
        /// <summary>
        /// Overwritten by every SendQueryMsg call with the device's receive buffer and error text,
        /// whether or not the call succeeded.
        /// </summary>
        public string rcvMsg = "";
        public string errMsg = "";

        /// <summary>
        /// Ip and Port are set from outside; lanSettingUpdate copies them into the LAN controls
        /// unless they still hold "" and -1, which mean no change.
        /// </summary>
        public string Ip = "";
        public decimal Port = -1;

        /// <summary>
        /// When this is true after connnect returns, Btn_connect_Click clears it and clicks Connect
        /// again after one second.
        /// </summary>
        public bool flag_conectAgain = false;

        private COM com = new COM();
        /// <summary>
        /// Static, so every instance of this form and every caller of its wrappers share one
        /// Device.
        /// </summary>
        private static Communication.Device intf = new Communication.Device();


        public Form_Interface()
        {
            CommonUtil.Initialise();
            InitializeComponent();
        }

        // フォームロード
        private void Form_Interface_Load(object sender, EventArgs e)
        {
            // アプリケーションの設定値の読込
            try
            {
                // Reload rereads stored settings. Any exception here, such as a stored port
                // outside the 1 to 65535 range of Nud_lan_port, falls through to the defaults in
                // the catch.
                Settings.Default.Reload();

                Tbx_lan_ip.Text = Settings.Default.IPAddress;             // IP Address
                Nud_lan_port.Value = Settings.Default.LANPort;            // LANポート
                // Only the stored text "comma" selects index 0; any other value selects semicolon.
                tSCbx_csv_delimiter.SelectedIndex = 
                    Settings.Default.SetGeneralListSeparator == "comma" ? 0 : 1;
            }
            catch
            {
                Tbx_lan_ip.Text = "192.168.1.1";            // IP Address
                Nud_lan_port.Value = 23;           // LANポート
                tSCbx_csv_delimiter.SelectedIndex = 1;
            }

            // Runs after either branch and may check LAN if no USB device is found.
            InitUSBPort();
        }

        private void Call_Form()
        {
            // RBt_function1 opens Form_Main and anything else opens Form_BddAnalysis. ShowDialog
            // blocks until the child closes, and Dispose then releases it.
            if (RBt_function1.Checked)
            {
                Form_Main frm = new Form_Main();
                frm.ShowDialog(this);
                frm.Dispose();
            }
            else
            {
                Form_BddAnalysis frm = new Form_BddAnalysis();
                frm.ShowDialog(this);
                frm.Dispose();
            }
        }

        /// <summary>
        /// USBポートの初期化を行います。
        /// </summary>
        private void InitUSBPort()
        {
            // ポートの一覧取得
            string[] portlist = com.GetDeviceNames_Vendor("108F");

            // インデクス
            int cnt = 0;

            // アイテムクリアー
            Cbx_usb_com_port.Items.Clear();

            // 抽出した配列がない場合
            if (portlist == null)
            {
                // With no device list, LAN is forced and the USB choice cannot be used.
                RBt_connect_lan.Checked = true;
                RBt_connect_usb.Enabled = false;
                Cbx_usb_com_port.Enabled = false;
                return;
            }

            // 抽出した配列の数でループ
            for (cnt = 0; cnt < portlist.Length; cnt++)
            {
                // 配列をアイテムに追加
                Cbx_usb_com_port.Items.Add(portlist[cnt]);
            }

            // 先頭アイテム選択
            Cbx_usb_com_port.SelectedIndex = 0;

            // USBを初期選択
            RBt_connect_usb.Enabled = true;
            // Enables the USB controls but leaves the checked radio button as it is.
            Cbx_usb_com_port.Enabled = true;
        }

        /// <summary>
        /// Sends a query through the shared Device with the given timeout and check flag, then
        /// copies its buffers into rcvMsg and errMsg.
        /// </summary>
        public bool SendQueryMsg(string strMsg, long timeout = DEF_TIMEOUT, bool check = true, bool log = true)
        {
            bool rtc = intf.SendQueryMsg(strMsg, timeout, check);
            rcvMsg = intf.ReceiveBuf;
            errMsg = intf.ErrorMsg;

            return rtc;
        }

        /// <summary>
        /// Same as SendQueryMsg, but passes sampNum and always passes true for the check flag.
        /// </summary>
        public bool SendQueryMsg_all(string strMsg, int sampNum, long timeout = DEF_TIMEOUT, bool log = true)
        {
            bool rtc = intf.SendQueryMsg_all(strMsg, sampNum, timeout, true);
            rcvMsg = intf.ReceiveBuf;
            errMsg = intf.ErrorMsg;

            return rtc;
        }

        /// <summary>
        /// The second assignment overwrites the first, so the result is that of SetLAN or SetUSB.
        /// If neither radio button is checked, it returns false.
        /// </summary>
        public bool SetInterface()
        {
            bool rtc = false;

            // インターフェースを選択
            if (RBt_connect_lan.Checked)
            {
                rtc = intf.SelectInterface(Communication.COMMTYPE.LAN);
                // The port decimal is turned into text with the "G" format, so 23 becomes "23".
                rtc = intf.SetLAN(Tbx_lan_ip.Text, Nud_lan_port.Value.ValueToString("G"));
            }
            else if (RBt_connect_usb.Checked)
            {
                rtc = intf.SelectInterface(Communication.COMMTYPE.USB);
                // The COM port number is taken from the text of the selected combo box item.
                rtc = intf.SetUSB(com.GetPortNumber(Cbx_usb_com_port.Text));
            }

            return rtc;
        }

        /// <summary>
        /// These getters return model, version and serial values held by the shared Device.
        /// </summary>
        public Communication.MODEL GetIDModel()
        {
            return intf.ModelName;
        }

        public string GetVersion()
        {
            return intf.ModelVersion;
        }

        public string GetSerial()
        {
            return intf.ModelSerial;
        }

        /// <summary>
        /// 通信方式を取得する
        /// </summary>
        /// <returns> 通信方式 </returns>
        public Communication.COMMTYPE GetCommtype()
        {
            return intf.SelectedCommtype;
        }

        //=================================================================
        // connnect
        //  処理
        //    ①Open
        //    ②メイン画面表示
        //    ③Close
        //  戻り値
        //   なし
        //  その他
        //=================================================================
        public void connnect()
        {
            // SetInterface failure shows ParaErr, and OpenInterface failure shows OpenErr. In both
            // cases no child form is opened.
            if (SetInterface() == true)
            {
                if (intf.OpenInterface() == true)
                {
                    if (RBt_connect_lan.Checked == true)
                    {
                        // LANの値を選択した場合、
                        // IPAddressとPortを設定に保存する
                        Settings.Default.IPAddress = Tbx_lan_ip.Text;
                        // LAN values are saved only after a successful open, so a failed address
                        // is not stored.
                        Settings.Default.LANPort = Nud_lan_port.Value;
                        Settings.Default.Save();
                    }
                    // メイン画面表示
                    Visible = false;
                    // Records a live connection in settings. The Skip path sets it to false
                    // instead.
                    Settings.Default.Connect = true;
                    Call_Form();
                    Visible = true;

                    // Closeボタン押下時の応答なしの対策 2019/11/11
                    if (intf.CloseInterface() == false)
                    {
                        MessageBox.Show(Resources.CloseErr);
                    }
                }
                else
                {
                    MessageBox.Show(Resources.OpenErr);
                }
            }
            else
            {
                MessageBox.Show(Resources.ParaErr);
            }
        }

        //=================================================================
        // ReceiveCancel
        //  処理
        //    通信キャンセル
        //  戻り値
        //   なし
        //  その他
        //=================================================================
        public void ReceiveCancel()
        {
            intf.ReceiveCancel();
        }

        //=================================================================
        // IfClose
        //  処理
        //    通信Close
        //  戻り値
        //   なし
        //  その他
        //=================================================================
        public void IfClose()
        {
            intf.CloseInterface();
        }

        private void lanSettingUpdate()
        {
            if (Ip != "")
            {
                Tbx_lan_ip.Text = Ip;
            }

            if (Port != -1)
            {
                // Port must lie within 1 to 65535, or the NumericUpDown setter throws.
                Nud_lan_port.Value = Port;
            }
        }

        // Connect
        private void Btn_connect_Click(object sender, EventArgs e)
        {
            // FormEnable does not touch Btn_connect_skip, which therefore stays enabled.
            FormEnable(false);

            connnect();

            lanSettingUpdate();
            if (flag_conectAgain == true)
            {
                flag_conectAgain = false;

                // Sleep blocks the UI thread for one second. FormEnable(true) must come before
                // PerformClick, because PerformClick does nothing on a disabled button; the click
                // re-enters this handler, so reconnects repeat while the flag keeps being set.
                Thread.Sleep(1000);
                FormEnable(true);
                Btn_connect.PerformClick();
                return;
            }
            FormEnable(true);
        }

        //////////////////
        // Exit Button
        //////////////////
        private void buttonExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void buttonUpdate_Click(object sender, EventArgs e)
        {
            InitUSBPort();
        }

        private void Btn_connect_skip_Click(object sender, EventArgs e)
        {
            FormEnable(false);

            // Opens the function form with Connect false and without opening any interface.
            Settings.Default.Connect = false;
            Call_Form();

            FormEnable(true);
        }

        private void versionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Hides this form while the version dialog is open and shows it again afterwards.
            Visible = false;

            Form_Version version = new Form_Version();
            version.ShowDialog(this);
            version.Dispose();

            Visible = true;
        }

        private void optionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Visible = false;

            Form_LanguageOption options = new Form_LanguageOption();
            options.ShowDialog(this);
            options.Dispose();

            // Restarts the whole application, so this hidden form is never shown again in this
            // process.
            Application.Restart();
        }

        private void pDFManualOpen(string Culture)
        {
            string source = "";

            var path = System.IO.Path.GetDirectoryName(Application.ExecutablePath);
            // Only "ja-JP" selects the Japanese PDF; every other culture string gets the English
            // one. Both are looked up in a Manual folder next to the executable.
            if (Culture == "ja-JP")
            {
                source = path + @"\Manual\BT5525SampleApplicationManual_jp.pdf";
            }
            else
            {
                source = path + @"\Manual\BT5525SampleApplicationManual_en.pdf";
            }
            if (System.IO.File.Exists(source))
            {
                // UseShellExecute opens the PDF with its associated viewer. A missing file shows
                // MsgPdfManualExistError instead.
                ProcessStartInfo psi = new ProcessStartInfo(source)
                {
                    UseShellExecute = true
                };
                Process.Start(psi);
            }
            else
            {
                MessageBox.Show(Resources.MsgPdfManualExistError);
            }
        }

        private void 日本語ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            pDFManualOpen("ja-JP");
        }

        private void englishToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // "ja-EN" is not "ja-JP", so the English manual opens.
            pDFManualOpen("ja-EN");
        }

        private void FormEnable(bool enable)
        {
            Gbx_function.Enabled = enable;
            Gbx_interface.Enabled = enable;
            Btn_connect.Enabled = enable;
            Btn_exit.Enabled = enable;
            menuStrip1.Enabled = enable;
        }

        private void RBt_CheckedChanged(object sender, EventArgs e)
        {
            // Any radio change moves focus back to Connect.
            Btn_connect.Focus();
        }

        /// <summary>
        /// The choice is held in settings and read back on Load. In this file,
        /// Settings.Default.Save runs only after a successful LAN connect.
        /// </summary>
        private void tSCbx_csv_delimiter_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tSCbx_csv_delimiter.SelectedIndex == 0)
            {
                Settings.Default.SetGeneralListSeparator = "comma";
            }
            else
            {
                Settings.Default.SetGeneralListSeparator = "semicolon";
            }
        }
    }
}
