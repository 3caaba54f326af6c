/*
 * Handles the system settings tab and the panel memory for the BT5525 instrument, all through
 * static Command_BT5525 calls. Most settings follow one pattern. A Get_ method reads the device
 * value and selects the matching control item. The control's change handler, gated by isOpen,
 * calls a Set_ method that checks the control text, sends it, reads it back and shows an error
 * unless the reply matches exactly. GetAllSetting chains every Get_ method and runs again after a
 * reset, a command test or a restore. The panel methods share the Rbt_panel list, where list index
 * i-1 stands for device panel i.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using Communication;
using StringExtensions;
using AppForBT5525.Properties;

namespace AppForBT5525
{
    /// <summary>
    /// 本体設定タブ
    /// </summary>
    public partial class Form_Main : Form
    {
        /// <summary>
        /// キーオペレーション時の音設定
        /// </summary>
        private bool Set_keyclick()
        {
            // bflag turns true only when the text passes the check and the device echoes it back
            // unchanged; every other path ends in the error message.
            bool bflag = false;
            string cmd = Cbx_keyclick.Text;
            // Only these two literal texts are sent; any other combo text skips the device and
            // goes straight to the error.
            if (cmd == "OFF" || cmd == "ON")
            {
                Command_BT5525.SetKeyBeep(cmd);
                // The write is verified by reading the setting back, so success needs the reply to
                // match exactly, e.g. "ON" sent and "ON" returned.
                Command_BT5525.GetKeyBeep(out string str);
                if (cmd == str)
                {
                    bflag = true;
                }
            }
            if (!bflag)
            {
                MessageBox.Show(Resources.ErrSetKeyclick);
            }
            return bflag;
        }

        /// <summary>
        /// キーオペレーション時の音取得
        /// </summary>
        private void Get_keyclick()
        {

            Command_BT5525.GetKeyBeep(out string cmd);
            // Any reply other than "OFF", including an empty or unexpected one, selects index 1,
            // so the combo must list OFF first and ON second.
            int idx = cmd == "OFF" ? 0 : 1;
            Cbx_keyclick.SelectedIndex = idx;
        }

        /// <summary>
        /// キーオペレーション時の音設定_SelectedIndexChanged
        /// </summary>
        private void Cbx_keyclick_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The device is written only while isOpen is set; this event also fires when
            // Get_keyclick changes SelectedIndex, so a reload with isOpen set sends the value it
            // just read back to the device.
            if (isOpen)
            {
                Set_keyclick();
            }
        }


        /// <summary>
        /// スキャン操作禁止と測定値表示方法設定のパスコード設定ボタンクリック
        /// </summary>
        private void Tbx_keylockpasscode_set_Click(object sender, EventArgs e)
        {
            // A modal dialog centred on this form; it is disposed explicitly because a form shown
            // with ShowDialog is not disposed when it closes.
            Form_Passcode obj = new Form_Passcode
            {
                StartPosition = FormStartPosition.CenterParent
            };
            obj.ShowDialog(this);
            obj.Dispose();
        }

        /// <summary>
        /// スキャン操作禁止と測定値表示方法設定のパスコード設定用TextboxのText設定
        /// </summary>
        public void Set_Tbx_keylockpasscode(string str)
        {
            // Only replaces the textbox text and sends nothing; Set_keylockPasscode reads this
            // text the next time the ON/OFF combo changes.
            Tbx_keylockpasscode_set.Text = str;
        }

        /// <summary>
        /// ディスプレイコントラスト設定
        /// </summary>
        private bool Set_contrast()
        {
            bool bflag = false;
            decimal d = Nud_contrast.Value;
            // Accepts 0 to 100 inclusive; anything outside skips the device and shows the error.
            if (d >= 0 && d <= 100)
            {
                // The readback below must equal this formatted string character for character, so
                // any difference in number formatting counts as a failure.
                string cmd = d.ValueToString("G");
                Command_BT5525.SetDispContrast(cmd);
                Command_BT5525.GetDispContrast(out string str);
                if (cmd == str)
                {
                    bflag = true;
                }
            }
            if (!bflag)
            {
                MessageBox.Show(Resources.ErrSetContrast);
            }
            return bflag;
        }

        /// <summary>
        /// ディスプレイコントラスト取得
        /// </summary>
        private void Get_contrast()
        {
            Command_BT5525.GetDispContrast(out string cmd);
            // If the parsed value lies outside the control's Minimum and Maximum, setting
            // NumericUpDown.Value throws ArgumentOutOfRangeException.
            TryParse.StringToValue(cmd, out decimal d);
            Nud_contrast.Value = d;
        }

        /// <summary>
        /// ディスプレイコントラスト_ValueChanged
        /// </summary>
        private void Nud_contrast_ValueChanged(object sender, EventArgs e)
        {
            if (isOpen)
            {
                // Disabled while the value is snapped and sent, so the user cannot change it
                // during the write.
                Nud_contrast.Enabled = false;
                int setVal = (int)Nud_contrast.Value;
                // Snaps down to a multiple of 5 after truncating to int: 43 gives mod 3 and
                // becomes 40, 37 gives mod 7 and becomes 37-2=35, and 40 or 45 stay unchanged.
                int mod = setVal % 10;
                if (mod > 0 && mod < 5)
                {
                    setVal -= mod;
                }
                else if (mod > 5 && mod < 10)
                {
                    setVal -= mod - 5;
                }
                // When snapping changed the value, assigning it raises ValueChanged again, and
                // that nested call finds a multiple of 5 and sends it; so the device is written
                // once, from the inner call.
                if (setVal != Nud_contrast.Value)
                {
                    Nud_contrast.Value = setVal;
                }
                else
                {
                    _ = Set_contrast();
                }
                // Re-enabled only when SettingLock is off, so a locked form keeps the control
                // disabled.
                if (!Settings.Default.SettingLock) Nud_contrast.Enabled = true;
            }
        }

        /// <summary>
        /// ディスプレイコントラスト選択時、空白にならないように設定
        /// </summary>
        private void Nud_contrast_TextChanged(object sender, EventArgs e)
        {
            // Clearing the edit text would leave the box blank, so the text is rebuilt from the
            // current Value.
            if (String.IsNullOrEmpty(Nud_contrast.Text))
            {
                Nud_contrast.Text = Nud_contrast.Value.ValueToString("G");
            }
        }

        /// <summary>
        /// ディスプレイバックライト設定
        /// </summary>
        private bool Set_backlight()
        {
            bool bflag = false;
            string cmd = Cbx_backlight.Text;
            // The combo shows OFF, 1, 2, 3; OFF is sent as "0", so the readback is compared with
            // "0" and not with "OFF".
            if (cmd == "OFF" || cmd == "1" || cmd == "2" || cmd == "3")
            {
                if (cmd == "OFF")
                {
                    cmd = "0";
                }
                Command_BT5525.SetDispBacklight(cmd);
                Command_BT5525.GetDispBacklight(out string str);
                if (cmd == str)
                {
                    bflag = true;
                }
            }
            if (!bflag)
            {
                MessageBox.Show(Resources.ErrSetBacklight);
            }
            return bflag;
        }

        /// <summary>
        /// ディスプレイバックライト取得
        /// </summary>
        private void Get_backlight()
        {
            Command_BT5525.GetDispBacklight(out string cmd);
            // int.Parse throws on a non-numeric reply, and the number becomes the combo index
            // directly: 0 selects OFF, 3 selects "3". An index beyond the list throws
            // ArgumentOutOfRangeException.
            int idx = int.Parse(cmd);
            Cbx_backlight.SelectedIndex = idx;
        }

        /// <summary>
        /// ディスプレイバックライト選択_SelectedIndexChanged
        /// </summary>
        private void Cbx_backlight_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isOpen)
            {
                Set_backlight();
            }
        }

        /// <summary>
        /// 商用電源ノイズ除去フィルタ設定
        /// </summary>
        private bool Set_powerfreq()
        {
            bool bflag = false;
            string cmd = Cbx_powerfreq.Text;
            // AUTO, 50 and 60 are sent exactly as the combo shows them.
            if (cmd == "AUTO" || cmd == "50" || cmd == "60")
            {
                Command_BT5525.SetLFrequency(cmd);
                Command_BT5525.GetLFrequency(out string str);
                if (cmd == str)
                {
                    bflag = true;
                }
            }
            if (!bflag)
            {
                MessageBox.Show(Resources.ErrSetPowerfreq);
            }
            return bflag;
        }

        /// <summary>
        /// 商用電源ノイズ除去フィルタ取得
        /// </summary>
        private void Get_powerfreq()
        {
            Command_BT5525.GetLFrequency(out string cmd);
            int idx;
            // Any reply other than AUTO or 50, unexpected ones included, selects index 2 (60).
            if (cmd == "AUTO") idx = 0;
            else if (cmd == "50") idx = 1;
            else idx = 2;
            Cbx_powerfreq.SelectedIndex = idx;
        }

        /// <summary>
        /// 商用電源ノイズ除去フィルタ_SelectedIndexChanged
        /// </summary>
        private void Cbx_powerfreq_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isOpen)
            {
                Set_powerfreq();
            }
        }

        /// <summary>
        /// キー操作禁止設定
        /// </summary>
        private bool Set_keylock()
        {
            bool bflag = false;
            string cmd = Cbx_keylock.Text;
            // The combo shows LOCK/UNLOCK while the device takes ON/OFF; the readback is compared
            // with the converted value.
            if (cmd == "LOCK" || cmd == "UNLOCK")
            {
                if (cmd == "LOCK") cmd = "ON"; else cmd = "OFF";
                Command_BT5525.SetKeylock(cmd);
                Command_BT5525.GetKeylock(out string str);
                if (cmd == str)
                {
                    bflag = true;
                }
            }
            if (!bflag)
            {
                MessageBox.Show(Resources.ErrSetkeylock);
            }
            return bflag;
        }

        /// <summary>
        /// キー操作禁止取得
        /// </summary>
        private void Get_keylock()
        {
            Command_BT5525.GetKeylock(out string cmd);

            // Every reply except "OFF" shows as LOCK.
            int idx = cmd == "OFF" ? 0 : 1;
            Cbx_keylock.SelectedIndex = idx;
        }

        /// <summary>
        /// キー操作禁止_SelectedIndexChanged
        /// </summary>
        private void Cbx_keylock_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isOpen)
            {
                Set_keylock();
            }
        }

        /// <summary>
        /// キー操作禁止設定
        /// </summary>
        private bool Set_keylockPasscode()
        {
            bool bflag = false;
            string onOff = Cbx_keylockpasscode_set.Text;
            string passcode = Tbx_keylockpasscode_set.Text;

            if (onOff == "ON" || onOff == "OFF")
            {
                // The limit of 8 applies to the raw text, before spaces are removed below.
                if (passcode.Length <= 8)
                {
                    // Builds the state and the quoted passcode in one argument: ON with "12 34"
                    // becomes ON,"1234"; the device must echo this exact string, quotes included.
                    string cmd = onOff + ",\"" + passcode.Replace(" ", "") + "\"";
                    Command_BT5525.SetKeylockPasscode(cmd);
                    Command_BT5525.GetKeylockPasscode(out string str);
                    if (cmd == str)
                    {
                        bflag = true;
                    }
                }
            }
            if (!bflag)
            {
                // Uses the same error text as Set_keylock.
                MessageBox.Show(Resources.ErrSetkeylock);
            }
            return bflag;
        }

        /// <summary>
        /// キー操作禁止取得
        /// </summary>
        private void Get_keylockPasscode()
        {
            Command_BT5525.GetKeylockPasscode(out string cmd);
            // Expects a reply like OFF,"1234": field 0 becomes the combo state and field 1 has its
            // quotes stripped; a reply with no comma makes cmds[1] throw IndexOutOfRangeException.
            string[] cmds = cmd.Split(',');

            string onOff = cmds[0];
            string passcode = cmds[1].Replace("\"", "");
            int idx = onOff == "OFF" ? 0 : 1;
            // The combo is set before the textbox, so if its change handler runs here with isOpen
            // set, it sends whatever passcode the textbox still holds.
            Cbx_keylockpasscode_set.SelectedIndex = idx;
            Tbx_keylockpasscode_set.Text = passcode;
        }

        /// <summary>
        /// パスコード付きのキー操作禁止_SelectedIndexChanged
        /// </summary>
        private void Cbx_keylockpasscode_set_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isOpen)
            {
                Set_keylockPasscode();
            }
        }

        /// <summary>
        /// リセット
        /// </summary>
        private void Btn_reset_Click(object sender, EventArgs e)
        {
            // Button2 (Cancel) is the default, so pressing Enter does not reset the instrument.
            if (MessageBox.Show(Resources.InfoResetCheck, Resources.StrCheck, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.OK)
            {
                // Both setting groups stay disabled until the reload and the local resets below
                // are done, so no user edit mixes with them.
                Gbx_set.Enabled = false;
                Gbx_comp.Enabled = false;
                Command_BT5525.Reset();
                // Blocks the UI thread for 500 ms after the reset command, before GetAllSetting
                // starts querying the device.
                Thread.Sleep(500);
                GetAllSetting();
                ClearMeasData();

                // These values are set on the controls directly; whatever their own change
                // handlers do is what reaches the device.
                Nud_timer.Value = 1;
                Nud_timer.Enabled = false;

                Nud_compdelay.Value = 0.001m;
                Nud_compdelay.Enabled = false;

                Nud_comp_lower.Value = 0;
                Nud_comp_lower.DecimalPlaces = 1;
                Nud_comp_upper.Value = 0;
                Nud_comp_upper.DecimalPlaces = 1;

                Nud_contactcheck.Enabled = false;

                Nud_bdd_ccv.Enabled = false;
                Nud_bdd_cvv.Enabled = false;
                Nud_bdd_cvi.Enabled = false;

                // Returns to the first settings tab, then re-enables and repaints both groups at
                // once.
                Tab_set.SelectedIndex = 0;
                Gbx_set.Enabled = true;
                Gbx_comp.Enabled = true;
                Gbx_set.Refresh();
                Gbx_comp.Refresh();
            }
        }

        /// <summary>
        /// RS232C通信速度_SelectedIndexChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Cbx_rs232c_speed_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Unlike the other handlers, this one has no isOpen check; it also stores the index in
            // the user settings and saves them even when Set_rs_speed reports a failure.
            Set_rs_speed();
            Settings.Default.RS_speed = Cbx_rs232c_speed.SelectedIndex;
            Settings.Default.Save();
        }

        /// <summary>
        /// RS232C通信速度設定
        /// </summary>
        /// <returns></returns>
        private bool Set_rs_speed()
        {
            bool bflag = false;
            // The combo text is sent without checking it against a list; only the readback decides
            // success.
            string cmd = Cbx_rs232c_speed.Text;
            Command_BT5525.SetRs232cSpeed(cmd);
            Command_BT5525.GetRs232cSpeed(out string str);
            if (cmd == str)
            {
                bflag = true;
            }

            if (!bflag)
            {
                MessageBox.Show(Resources.ErrSetRange);
            }
            return bflag;
        }

        /// <summary>
        /// RS232C通信速度取得
        /// </summary>
        private void Get_rs_speed()
        {
            Command_BT5525.GetRs232cSpeed(out string cmd);

            // Unknown replies fall back to index 0 (9600). A change of index here runs the handler
            // above, which writes the speed and saves it.
            int idx = cmd switch
            {
                "9600" => 0,
                "19200" => 1,
                "38400" => 2,
                "57600" => 3,
                _ => 0,
            };
            Cbx_rs232c_speed.SelectedIndex = idx;
        }

        /// <summary>
        /// 外部I/O端子測定端子設定
        /// </summary>
        private bool Set_extiotestpin()
        {
            string cmd = Cbx_extiotestpin.Text;
            bool bflag = true;

            if (!bflag)
            {
                MessageBox.Show(Resources.ErrSetExtIoTestpin);
            }
            return bflag;
        }

        /// <summary>
        /// 外部I/O端子測定端子取得
        /// </summary>
        private void Get_extiotestpin()
        {
            string cmd = "0";
            int idx = cmd switch
            {
                "SLOW" => 0,
                "FAST" => 1,
                _ => 0,
            };
            Cbx_extiotestpin.SelectedIndex = idx;
        }


        /// <summary>
        /// 外部I/O端子測定端子設定_SelectedIndexChanged
        /// </summary>
        private void Cbx_extiotestpin_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isOpen)
            {
                Set_extiotestpin();
            }
        }

        /// <summary>
        /// LAN情報反映ボタンクリック
        /// </summary>
        private void Btn_lan_reflect_Click(object sender, EventArgs e)
        {
            DialogResult recover;
            // Asks for confirmation only when the current connection is LAN; answering No returns
            // before anything is written.
            if (Program.form_Interface.GetCommtype() == COMMTYPE.LAN)
            {
                recover = MessageBox.Show(Resources.CommunicationCofirmation, Resources.Confirmation, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (recover == DialogResult.No) return;
            }
            
            decimal tempTCPPort;
            decimal old_tcpport;
            string old_ip = "";
            string old_subnet = "";
            string old_gateway = "";
            string backupString = "";
            // Any of the four fields failing its check clears bflag, and SetLAN runs only when all
            // four match.
            bool bflag = true;

            //今の値を取得し、予備情報設定してから、再取得して反映されているか判断
            Command_BT5525.GetIPAddress(out backupString);
            // Keeps the active address so the textbox can be restored if SetLAN fails later.
            old_ip = backupString;
            Command_BT5525.SetIPAddress(Tbx_ipadress.Text);
            // SetIPAddress stores a pending value, and the Prep query reads that pending value
            // back; on a mismatch the textbox reverts to the active address and the other fields
            // are still tried.
            Command_BT5525.GetIPAddressPrep(out backupString);
            if (backupString != Tbx_ipadress.Text)
            {
                bflag = false;
                MessageBox.Show("IP Address:\r\n" + Resources.ChangeErr);
                Command_BT5525.GetIPAddress(out backupString);
                Tbx_ipadress.Text = backupString;
            }

            Command_BT5525.GetMask(out backupString);
            // Mask: same pending write and Prep readback as the IP address, with the old value
            // kept for restoring.
            old_subnet = backupString;
            Command_BT5525.SetMask(Tbx_subnetmask.Text);
            Command_BT5525.GetMaskPrep(out backupString);
            if (backupString != Tbx_subnetmask.Text)
            {
                bflag = false;
                MessageBox.Show("Subnet Mask:\r\n" + Resources.ChangeErr);
                Command_BT5525.GetMask(out backupString);
                Tbx_subnetmask.Text = backupString;
            }

            Command_BT5525.GetGateway(out backupString);
            // Gateway: same pending write and Prep readback, with the old value kept for
            // restoring.
            old_gateway = backupString;
            Command_BT5525.SetGateway(Tbx_defaultgateway.Text);
            Command_BT5525.GetGatewayPrep(out backupString);
            if (backupString != Tbx_defaultgateway.Text)
            {
                bflag = false;
                MessageBox.Show("Default Gateway:\r\n" + Resources.ChangeErr);
                Command_BT5525.GetGateway(out backupString);
                Tbx_defaultgateway.Text = backupString;
            }

            //TCPポート設定が、""200"""で返答があるので変換して処理
            Command_BT5525.GetLanPort(out backupString);
            // Parsing to decimal removes the quoting in the reply, so the comparison below does
            // not depend on how the port is quoted.
            TryParse.StringToValue(backupString, out tempTCPPort);
            old_tcpport = tempTCPPort;
            Command_BT5525.SetLanPort(Nud_tcpport.Value.ValueToString("G"));
            Command_BT5525.GetLanPortPrep(out backupString);

            TryParse.StringToValue(backupString, out tempTCPPort);
            // Compared as decimals, e.g. a reply holding 200 matches a box value of 200.
            if (tempTCPPort != Nud_tcpport.Value)
            {
                bflag = false;
                MessageBox.Show("Port:\r\n" + Resources.ChangeErr);
                Command_BT5525.GetLanPort(out backupString);
                // The box goes back to the active port.
                TryParse.StringToValue(backupString, out tempTCPPort);
                Nud_tcpport.Value = tempTCPPort;
            }

            if (bflag)
            {
                // If SetLAN fails, only the four inputs are put back to the values read before the
                // writes, then the handler returns without reconnecting.
                if (!Command_BT5525.SetLAN())
                {
                    //LANポートを予備情報にした時に、シリアルポートが切り替わる時がある。
                    //同じポートできた時、一部書き込みが出来ない時があるので、二重チェック
                    //LAN設定をセット、値を反映できませんでしたの場合は、画面に入力した値をもとに戻して、ソフト再始動を促す
                    MessageBox.Show(Resources.ChangeErr + "\r\n" + Resources.SyncLANErr, Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Tbx_ipadress.Text = old_ip;
                    Tbx_defaultgateway.Text = old_gateway;
                    Tbx_subnetmask.Text = old_subnet;
                    Nud_tcpport.Value = old_tcpport;
                    return;
                }

                //どちらかのLANの情報が反映されていたら、切断して再接続をうながす。
                MessageBox.Show(Resources.LANSettingChangeEnd);
                // With a LAN connection the form always closes after the reconnect prompt. Yes
                // stores the new port and IP and sets flag_conectAgain; No stores port -1 and an
                // empty IP. On other connections the form stays open.
                if (Program.form_Interface.GetCommtype() == COMMTYPE.LAN)
                {
                    DialogResult rtn;
                    rtn = MessageBox.Show(Resources.Reconnect, Resources.Confirmation, MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2);
                    if (rtn == DialogResult.Yes)
                    {
                        Program.form_Interface.flag_conectAgain = true;
                        Program.form_Interface.Port = Nud_tcpport.Value;
                        Program.form_Interface.Ip = Tbx_ipadress.Text;
                    }
                    else
                    {
                        Program.form_Interface.Port = -1;
                        Program.form_Interface.Ip = "";
                    }
                    // isOpen is cleared before Close so handlers checking it stop sending commands
                    // during shutdown.
                    isOpen = false;
                    Close();
                }
            }
        }



        /// <summary>
        ///  初期化と動作設定取得
        /// </summary>
        private void GetAllSetting()
        {
            //ステータスバーを進行
            Pgb_status.Value = 0;
            // The bar has two steps: one before the queries and one after the settings are read;
            // it returns to 0 once the panel names are loaded.
            Pgb_status.Maximum = 2;
            Pgb_status.Value += 1;

            //起動時に表示されるエラー登録（初期値登録0とか）について、:SYSTEM:ERROR?で取り出しておく
            Command_BT5525.CmdCLS();

            //測定情報を可視化
            Command_BT5525.SetCommand(":MEAS:VALID 255");

            //パネル設定
            Get_setting_of_panel();

            //その他設定
            Get_keyclick();
            // Each Get_ call here sets a control, so with isOpen set, the change handlers may
            // write the same value back and verify it.
            Get_keylock();
            Get_keylockPasscode();

            Get_contrast();
            Get_backlight();
            Get_powerfreq();
            Get_rs_speed();
            Get_extiotestpin();

            // Fills the LAN inputs from the active values, not the pending Prep values.
            Get_if();

            // Get_info is called after the settings, and Get_Panel runs after the second progress
            // step.
            Get_info();

            //ステータスバーの進行
            Pgb_status.Value += 1;
            Pgb_status.Refresh();

            //パネル情報を取得
            Get_Panel();
            Pgb_status.Value = 0;
        }

        /// <summary>
        ///  パネル設定取得
        /// </summary>
        private void Get_setting_of_panel()
        {
            // Reads only the measurement settings; Btn_panel_load_Click also calls this after
            // loading a panel, because a panel load replaces these settings.
            Get_voltage();
            Get_range();
            Get_speed();
            Get_measdelay();
            Get_timer();
            Get_delay();

            Get_compmode();
            Get_compbeep();
            Get_compbeep_tone();

            Get_contactcheck();
            // The same reader runs three times, once for each of the keys CC:V, CV:V and CV:I.
            Get_bdd("CC:V");
            Get_bdd("CV:V");
            Get_bdd("CV:I");
            Get_bddstop();
            Get_bddcomp();

            Get_currentlimit();
            Get_chargetime();
            Get_dutcapacity();

            Get_comp();
        }

        /// <summary>
        ///  LAN情報取得
        /// </summary>
        private void Get_if()
        {
            string cmd;
            Command_BT5525.GetIPAddress(out cmd);
            Tbx_ipadress.Text = cmd;

            Command_BT5525.GetMask(out cmd);
            Tbx_subnetmask.Text = cmd;

            Command_BT5525.GetGateway(out cmd);
            Tbx_defaultgateway.Text = cmd;

            Command_BT5525.GetLanPort(out cmd);
            // The raw reply goes into Text without parsing, unlike Btn_lan_reflect_Click, which
            // parses the port with TryParse before setting Value.
            Nud_tcpport.Text = cmd;
        }

        /// <summary>
        ///  バージョン情報取得
        /// </summary>
        private void Get_info()
        {
            string cmd;

            Command_BT5525.CmdIDN(out cmd, "");
            // Standard *IDN reply fields are manufacturer, model, serial and firmware; field 0 is
            // skipped, and a reply with fewer than four fields throws IndexOutOfRangeException.
            string[] strSplit = cmd.Split(',');

            Lbl_model.Text = strSplit[1];
            Lbl_serial.Text = strSplit[2];
            Lbl_version_cpu.Text = strSplit[3];

            Command_BT5525.GetFPGAVersion(out cmd, "MAIN");
            Lbl_version_fpga_main.Text = cmd;

            Command_BT5525.GetFPGAVersion(out cmd, "SUB");
            Lbl_version_fpga_sub.Text = cmd;

            Command_BT5525.GetMAC(out cmd);
            Tbx_macaddress.Text = cmd;

            Command_BT5525.GetCalTime(out cmd);
            Lbl_calibdata.Text = cmd;

            Command_BT5525.GetAdjTime(out cmd);
            Lbl_adjdate.Text = cmd;

            Command_BT5525.GetAdjUser(out cmd);
            Lbl_adjuser.Text = cmd;

        }

        /// <summary>
        /// オプションメニュー_Click
        /// </summary>
        private void OptionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form_Option obj = new Form_Option
            {
                StartPosition = FormStartPosition.CenterParent
            };
            obj.ShowDialog();
            obj.Dispose();
            // The option dialog can change SettingLock, so the enabled state of the controls is
            // applied again after it closes.
            SettingStatus(!Settings.Default.SettingLock);
            this.Refresh();
        }

        /// <summary>
        /// 通信確認メニュー_Click
        /// </summary>
        private void CommandTestToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Needs an open connection. After the dialog the whole device state is read again,
            // because commands sent there may have changed settings.
            if (isOpen)
            {
                Form_CommandTest obj = new Form_CommandTest
                {
                    StartPosition = FormStartPosition.CenterParent
                };
                obj.ShowDialog();
                obj.Dispose();
                GetAllSetting();
                SettingStatus(!Settings.Default.SettingLock);
                this.Refresh();
            }
            else
            {
                MessageBox.Show(Resources.ErrNotOpen);
            }
        }

        /// <summary>
        /// バックアップメニュー_Click
        /// </summary>
        private void BackupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (isOpen)
            {
                // Unlike restore, no reload follows, since a backup leaves the device settings
                // unchanged.
                Form_Backup obj = new Form_Backup
                {
                    StartPosition = FormStartPosition.CenterParent
                };
                obj.ShowDialog();
                obj.Dispose();
            }
            else
            {
                MessageBox.Show(Resources.ErrNotOpen);
            }
        }

        /// <summary>
        /// リストアメニュー_Click
        /// </summary>
        private void RestoreToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (isOpen)
            {
                Form_Restore obj = new Form_Restore
                {
                    StartPosition = FormStartPosition.CenterParent
                };
                obj.ShowDialog();
                obj.Dispose();
                // A restore changes the device settings, so every control is refreshed from the
                // device.
                GetAllSetting();
            }
            else
            {
                MessageBox.Show(Resources.ErrNotOpen);
            }
        }

        /// <summary>
        /// バージョンメニュー_Click
        /// </summary>
        private void VersionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form_Version obj = new Form_Version
            {
                StartPosition = FormStartPosition.CenterParent
            };
            obj.ShowDialog();
            obj.Dispose();
        }

        /// <summary>
        /// 終了メニュー_Click
        /// </summary>
        private void ExitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region パネル不揮発メモリ

        /// <summary>
        /// Fills the shared list in button order, so list index i-1 matches panel i; it clears
        /// first so repeated calls do not add duplicates. It must run before Get_Panel or
        /// GetSelectedPanelNo.
        /// </summary>
        private void Init_Panel()
        {
            Rbt_panel.Clear();
            Rbt_panel.Add(RBt_panel01);
            Rbt_panel.Add(RBt_panel02);
            Rbt_panel.Add(RBt_panel03);
            Rbt_panel.Add(RBt_panel04);
            Rbt_panel.Add(RBt_panel05);
            Rbt_panel.Add(RBt_panel06);
            Rbt_panel.Add(RBt_panel07);
            Rbt_panel.Add(RBt_panel08);
            Rbt_panel.Add(RBt_panel09);
            Rbt_panel.Add(RBt_panel10);
            Rbt_panel.Add(RBt_panel11);
            Rbt_panel.Add(RBt_panel12);
            Rbt_panel.Add(RBt_panel13);
            Rbt_panel.Add(RBt_panel14);
            Rbt_panel.Add(RBt_panel15);
        }

        /// <summary>
        /// panel情報取得
        /// </summary>
        private void Get_Panel()
        {
            string cmd;
            string s = "";
            // Queries device panels 1 to 15; a PanelSaveQ reply of "1" means the slot holds a
            // saved panel.
            for (int i = 1; i <= 15; i++)
            {
                Command_BT5525.PanelSaveQ(out cmd, i.ValueToString("G"));
                if (cmd == "1")
                {
                    Command_BT5525.PanelNameQ(out cmd, i.ValueToString("G"));
                    // Keeps the text after the first quote, then drops the last character: a reply
                    // "ABC" becomes ABC. With no quote, IndexOf gives -1, so the whole reply is
                    // kept minus its last character; an empty reply makes the range end negative
                    // and throws.
                    s = cmd[(cmd.IndexOf("\"") + 1)..];
                    s = s[..(s.Length - 1)];
                    s = i.ValueToString("00") + " " + s;
                    Rbt_panel[i-1].Text = s;
                }
                else
                {
                    // Empty slots show their number followed by a dashed placeholder.
                    Rbt_panel[i - 1].Text = i.ValueToString("00") + " ----------";
                }
            }
            // Selects the first panel after every refresh.
            RBt_panel01.Select();
        }

        /// <summary>
        /// パネル選択結果_取得
        /// </summary>
        public static int GetSelectedPanelNo()
        {
            // Returns the zero-based index of the first checked button, or 0 when none is checked;
            // callers add 1 to get the device panel number.
            int panelNo = 0;
            for (int i = 1; i <= 15; i++)
            {
                if (Rbt_panel[i - 1].Checked)
                {
                    panelNo = i - 1;
                    break;
                }
            }
            return panelNo;
        }

        /// <summary>
        /// パネルロード_Click
        /// </summary>
        private void Btn_panel_load_Click(object sender, EventArgs e)
        {
            Command_BT5525.PanelSaveQ(out string setting, (GetSelectedPanelNo() + 1).ValueToString("G"));
            // Loading needs a saved slot; an empty one only shows the error.
            if (setting == "1")
            {
                if (MessageBox.Show(Resources.InfoLoadCheck, Resources.StrCheck, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.OK)
                {
                    Gbx_set.Enabled = false;
                    Gbx_comp.Enabled = false;
                    // Loads the panel, then reads back only the panel settings, not the whole
                    // system state.
                    Command_BT5525.PanelLoad((GetSelectedPanelNo() + 1).ValueToString("G"));
                    Get_setting_of_panel();
                    Tab_set.SelectedIndex = 0;
                    Gbx_set.Enabled = true;
                    Gbx_comp.Enabled = true;
                    Gbx_set.Refresh();
                    Gbx_comp.Refresh();
                }
            }
            else
            {
                MessageBox.Show(Resources.ErrNoPanelSave);
            }
        }
        /// <summary>
        /// パネルセーブ_Click
        /// </summary>
        private void Btn_panel_save_Click(object sender, EventArgs e)
        {
            string message = "";
            string panel_name = "";
            int panel_no = GetSelectedPanelNo() + 1;
            Command_BT5525.PanelSaveQ(out string setting, panel_no.ValueToString("G"));
            if (setting == "1")//fileあり
            {
                // An occupied slot gets the overwrite warning and an empty one the save prompt;
                // Cancel returns before anything is sent.
                message = Resources.InfoOverwriteCheck;
            }
            else//fileなし
            {
                message = Resources.InfoSaveCheck;
            }
            if (MessageBox.Show(message, Resources.StrCheck, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Cancel)//NO
            {
                return;
            }
            Command_BT5525.PanelSave(panel_no.ValueToString("G"));
            // Only a previously empty slot gets a default name: slot 7 is sent as 7,"PANEL_07".
            // Overwriting keeps the existing name.
            if (setting != "1")//fileなし
            {
                panel_name = "PANEL_" + panel_no.ValueToString("00");
                Command_BT5525.PanelName(panel_no.ValueToString("G") + ",\"" + panel_name + "\"");
                Rbt_panel[panel_no-1].Text = panel_no.ValueToString("00") + " " + panel_name;
            }

        }
        /// <summary>
        /// パネルリネーム_Click
        /// </summary>
        private void Btn_panel_rename_Click(object sender, EventArgs e)
        {
            int panel_no = GetSelectedPanelNo() + 1;
            Command_BT5525.PanelSaveQ(out string setting, panel_no.ValueToString("G"));
            if (setting == "1")
            {
                // The rename dialog runs modally over this form; the button text is not refreshed
                // here.
                Form_Rename obj = new Form_Rename
                {
                    StartPosition = FormStartPosition.CenterParent
                };
                obj.ShowDialog(this);
                obj.Dispose();
            }
            else
            {
                MessageBox.Show(Resources.ErrNoPanelSave);
            }
        }

        /// <summary>
        /// パネルクリア_Click
        /// </summary>
        private void Btn_panel_clear_Click(object sender, EventArgs e)
        {
            int panel_no = GetSelectedPanelNo() + 1;
            Command_BT5525.PanelSaveQ(out string setting, panel_no.ValueToString("G"));
            if (setting == "1")
            {
                if (MessageBox.Show(Resources.InfoClearCheck, Resources.StrCheck, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.OK)
                {
                    Command_BT5525.PanelClear(panel_no.ValueToString("G"));
                    // The button falls back to the placeholder text without querying the device
                    // again.
                    Rbt_panel[panel_no - 1].Text = panel_no.ValueToString("00") +" ----------";
                }
            }
            else
            {
                MessageBox.Show(Resources.ErrNoPanelSave);
            }
        }

        #endregion

        private void Btn_start_Click(object sender, EventArgs e)
        {
            bool startConfirmed = false;

            // With StartCheck off, measurement starts without the high-voltage confirmation.
            if (Settings.Default.StartCheck)
            {
                if (MessageBox.Show(Resources.InfoStartCheck+"\r\n"+ Resources.InfoHighVoltCheck, Resources.StrCheck, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.OK)
                {
                    startConfirmed = true;
                }
            }
            else
            {
                startConfirmed = true;
            }
            if (startConfirmed)
            {
                // Previous measurement data is cleared before the measurement starts.
                Command_BT5525.CmdMeasureClear();
                Measurement();
            }
        }

        private void Btn_stop_Click(object sender, EventArgs e)
        {
            // Sends the stop command at once, with no confirmation and no isOpen check.
            Command_BT5525.CmdMeasureStop();
        }
        #region 測定

        /// <summary>
        /// Only delegates to ClearMeasData.
        /// </summary>
        private void InitMeasData()
        {
            ClearMeasData();
        }
        private void ClearMeasData()
        {
            // Resets each result display to its placeholder, greys the judgement and sets the
            // status text to stopped.
            Lbl_meas.Text = "----";
            Lbl_judge.Text = "----";
            Lbl_judge.ForeColor = System.Drawing.Color.Gray;
            Lbl_range_moni.Text = "----";
            Lbl_moni_v.Text = "-";
            Lbl_timer_moni.Text = "-";
            Lbl_contactcheck_result.Text = "-";
            Lbl_bdd_result.Text = "-";
            Lbl_status.Text = Resources.StatusStop;
        }

        #endregion


    }
}
