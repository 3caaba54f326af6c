/*
 * Keeps the form's measurement-setting controls in step with the instrument reached through
 * Command_BT5525. The settings covered are comparator delay, mode, beep, tone and limits, contact
 * check, three BDD channels, BDD stop and comp, current limit, charge time and DUT capacity. Most
 * settings have a Set_ method and a Get_ method: the Set_ method checks the control, sends the
 * value, reads it back and shows a resource error unless the readback matches, and the Get_ method
 * copies the instrument's state into the controls. Control event handlers call the Set_ methods
 * only while isOpen is true. Set_chargetime, and Set_dutcapacity past its flag_sampling check, end
 * by reloading the current-limit controls through Get_currentlimit.
 */
using System;
using System.Windows.Forms;
using StringExtensions;

namespace AppForBT5525
{
    public partial class Form_Main : Form
    {
        //Comp
        private bool Set_delay()
        {
            // Accepts only AUTO or MANUAL with a value from 0 to 999.999; anything else skips the
            // instrument and goes straight to the ErrSetDelay message and a false result.
            bool ret = false;

            string str = Cbx_compdelay.Text;

            double val = (double)Nud_compdelay.Value;

            // The single | evaluates both comparisons, but gives the same truth value as || here.
            if ((str == "AUTO" | str == "MANUAL") && (val >= 0 && val <= 999.999))
            {

                // AUTO overrides the box value, so AUTO with 1.5 in the box sends 0, while MANUAL
                // with 1.5 sends 1.5 and expects 1.5 back.
                if (str == "AUTO") { val = 0; Nud_compdelay.Enabled = false; }
                else if (!Properties.Settings.Default.SettingLock) { Nud_compdelay.Enabled = true; }

                Command_BT5525.SetDelay(val.ValueToString("G"));


                // The readback is parsed to a double and must equal the sent value exactly for the
                // call to count as successful.
                Command_BT5525.GetDelay(out string read_str);
                TryParse.StringToValue(read_str, out double read_val);

                if (val == read_val)
                {
                    ret = true;
                }
            }

            if (ret == false)
            {
                MessageBox.Show(Properties.Resources.ErrSetDelay);
            }
            return ret;

        }
        /// <summary>
        /// A readback of exactly "0.000" is shown as index 0 with the box disabled, matching the 0
        /// that Set_delay sends for AUTO; any other string selects index 1 and its number goes into
        /// the box, so a MANUAL delay of 0 returned as "0.000" reloads as index 0.
        /// </summary>
        private void Get_delay()
        {
            Command_BT5525.GetDelay(out string ret_str);
            if (ret_str == "0.000")
            {
                // If isOpen is true and the index actually changes, this assignment raises
                // Cbx_delay_SelectedIndexChanged, which sends the setting back through Set_delay.
                Cbx_compdelay.SelectedIndex = 0;
                Nud_compdelay.Enabled = false;

            }
            else
            {
                Cbx_compdelay.SelectedIndex = 1;
                TryParse.StringToValue(ret_str, out decimal ret_dec);
                Nud_compdelay.Value = ret_dec;
                if (!Properties.Settings.Default.SettingLock) { Nud_compdelay.Enabled = true; }
            }

        }

        private void Cbx_delay_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With isOpen false the new choice stays in the control only and nothing is sent.
            if (isOpen) Set_delay();
        }

        private void Nud_delay_ValueChanged(object sender, EventArgs e)
        {
            if (isOpen)
            {
                // The box is disabled while Set_delay talks to the instrument and is re-enabled
                // afterwards only when SettingLock is off.
                Nud_compdelay.Enabled = false;
                Set_delay();
                if (!Properties.Settings.Default.SettingLock) { Nud_compdelay.Enabled = true; }
            }

        }

        private void Nud_delay_TextChanged(object sender, EventArgs e)
        {
            // When the user clears the text, it is refilled from the unchanged Value so the box is
            // never left blank.
            if (Nud_compdelay.Text == "")
            {
                Nud_compdelay.Text = Nud_compdelay.Value.ValueToString("G");
            }
        }

        private bool Set_compmode()
        {
            bool ret = false;

            string str = Cbx_compmode.Text;

            // Only these three texts are sent; the space is removed first, so "PASS STOP" goes out
            // as "PASSSTOP", and the readback must equal that spaceless form.
            if (str == "CONTINUE" || str == "PASS STOP" || str == "FAIL STOP")
            {
                string sen_str = str.Replace(" ", "");
                Command_BT5525.SetCompMode(sen_str);
                Command_BT5525.GetCompMode(out string read_str);
                if (sen_str == read_str)
                {
                    ret = true;

                }
            }

            if (ret == false)
            {
                MessageBox.Show(Properties.Resources.ErrSetCompmode);
            }

            return ret;
        }
        private void Get_compmode()
        {
            int index = 0;

            Command_BT5525.GetCompMode(out string read_str);
            // SEQUENCE maps to index 3 even though Set_compmode does not accept that text, and any
            // unknown readback falls back to index 0.
            switch (read_str)
            {
                case "CONTINUE": index = 0; break;
                case "PASSSTOP": index = 1; break;
                case "FAILSTOP": index = 2; break;
                case "SEQUENCE": index = 3; break;
                default: index = 0; break;
            }

            Cbx_compmode.SelectedIndex = index;

        }

        private void Cbx_compmode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isOpen) Set_compmode();
        }

        private bool Set_compbeep()
        {
            bool ret = false;

            string str = Cbx_compbeep.Text;

            // The tone combo's Enabled state is changed only after a matching readback, and it is
            // enabled for every accepted value except OFF.
            if (str == "OFF" || str == "PASS" || str == "FAIL" || str == "END")
            {
                Command_BT5525.SetCompBeep(str);
                Command_BT5525.GetCompBeep(out string read_str);
                if (str == read_str)
                {
                    ret = true;
                    Cbx_compbeep_tone.Enabled = str != "OFF";
                }
            }

            if (ret == false)
            {
                MessageBox.Show(Properties.Resources.ErrSetCompbeep);
            }

            return ret;
        }
        private void Get_compbeep()
        {
            int index = 0;

            Command_BT5525.GetCompBeep(out string read_str);
            switch (read_str)
            {
                case "OFF": index = 0; break;
                case "PASS": index = 1; break;
                case "FAIL": index = 2; break;
                case "END": index = 3; break;
                default: index = 0; break;
            }

            Cbx_compbeep.SelectedIndex = index;

            // Index 0 is the OFF entry, so every other mapped value enables the tone choice; an
            // unknown readback maps to 0 and disables it.
            Cbx_compbeep_tone.Enabled = (index > 0);
        }

        private void Cbx_compbeep_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isOpen)
            {
                Set_compbeep();
            }
        }

        private bool Set_compbeep_tone()
        {
            bool ret = false;


            string str = Cbx_compbeep_tone.Text;
            // The tone is sent as its position, not its text: SelectedIndex 0 sends "1" and
            // SelectedIndex 2 sends "3"; the text check below then limits sending to the three
            // TONE entries.
            string sen_str = (Cbx_compbeep_tone.SelectedIndex + 1).ValueToString("G");

            if (str == "TONE1" || str == "TONE2" || str == "TONE3")
            {
                Command_BT5525.SetCompBeepTone(sen_str);
                Command_BT5525.GetCompBeepTone(out string read_str);

                // The readback is compared as a string, so it must come back as the same single
                // digit.
                if (sen_str == read_str)
                {
                    ret = true;
                }
            }

            if (ret == false)
            {
                MessageBox.Show(Properties.Resources.ErrSetCompbeep);
            }

            return ret;
        }
        private void Get_compbeep_tone()
        {
            int index = 0;

            Command_BT5525.GetCompBeepTone(out string read_str);
            switch (read_str)
            {
                // Inverse of the numbering in Set_compbeep_tone: "2" selects index 1.
                case "1": index = 0; break;
                case "2": index = 1; break;
                case "3": index = 2; break;
                default: index = 0; break;
            }

            Cbx_compbeep_tone.SelectedIndex = index;

        }

        private void Cbx_compbeep_tone_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isOpen) Set_compbeep_tone();
        }

        /// <summary>
        /// Chooses how many decimals a comparator limit shows: 5 gives 3, 50 gives 2, 500 gives 1,
        /// and 1000 or more gives 0. The result is always 0 to 3.
        /// </summary>
        private int Get_comp_decimal(double val)
        {
            if (val < 10)
            {
                return 3;
            }
            else if (val < 100)
            {
                return 2;
            }
            else if (val < 1000)
            {
                return 1;
            }
            else
            {
                return 0;
            }

        }

        private string Convert_compval_to_str(double val)
        {
            int num;
            // num comes from Get_comp_decimal and is always 0 to 3, so the index stays inside this
            // array; for 12.5 it selects F2.
            string[] sec_str = new string[] { "F0", "F1", "F2", "F3" };
            num = Get_comp_decimal(val);

            return val.ValueToString(sec_str[num]);
        }
        /// <summary>
        /// Sends both comparator limits in one command after nested checks: each combo must read
        /// OFF or ON, both box values must be 0 to 9999, and when both sides are ON the lower value
        /// must not exceed the upper.
        /// </summary>
        private bool Set_comp()
        {
            bool is_vaild = false;

            string str_lower = Cbx_comp_lower.Text;
            string str_upper = Cbx_comp_upper.Text;


            double val_lower = (double)Nud_comp_lower.Value;
            double val_upper = (double)Nud_comp_upper.Value;

            string sen_lower = "";
            string sen_upper = "";

            if ((str_lower == "OFF" || str_lower == "ON"))
            {
                if ((str_upper == "OFF" || str_upper == "ON"))
                {
                    if ((val_lower >= 0 && val_lower <= 9999) && (val_upper >= 0 && val_upper <= 9999))
                    {
                        // If either side is OFF the lower-not-above-upper check is skipped, so
                        // lower 500 with upper OFF is accepted.
                        if ((str_lower == "ON" && str_upper == "ON" && (val_lower <= val_upper)) || (str_lower == "OFF" || str_upper == "OFF"))
                        {
                            if (str_lower == "OFF")
                            {
                                sen_lower = "OFF";
                                Nud_comp_lower.Enabled = false;
                            }
                            else
                            {
                                // The number is formatted with the decimals chosen by
                                // Get_comp_decimal and given an E+06 exponent; DecimalPlaces on
                                // the box is set to the same count so the shown and sent digits
                                // agree.
                                sen_lower = Convert_compval_to_str(val_lower) + "E+06";
                                Nud_comp_lower.DecimalPlaces = Get_comp_decimal(val_lower);
                                if (!Properties.Settings.Default.SettingLock) { Nud_comp_lower.Enabled = true; }
                            }

                            if (str_upper == "OFF")
                            {
                                sen_upper = "OFF";
                                Nud_comp_upper.Enabled = false;
                            }
                            else
                            {
                                sen_upper = Convert_compval_to_str(val_upper) + "E+06";
                                Nud_comp_upper.DecimalPlaces = Get_comp_decimal(val_upper);
                                if (!Properties.Settings.Default.SettingLock) { Nud_comp_upper.Enabled = true; }
                            }

                            // Upper comes first: upper 200 and lower 50 give
                            // "200.0E+06,50.00E+06", and lower 12.5 with upper OFF gives
                            // "OFF,12.50E+06".
                            string sen_str = sen_upper + "," + sen_lower;

                            Command_BT5525.SetCompLimit(sen_str);
                            Command_BT5525.GetCompLimit(out string read_str);

                            // The readback must match the sent string character for character,
                            // including the decimals and the E+06 suffix.
                            if (sen_str == read_str)
                            {
                                is_vaild = true;
                            }
                        }
                    }
                }
            }

            if (is_vaild == false)
            {
                MessageBox.Show(Properties.Resources.ErrSetComp);
                // After any failure, Get_comp overwrites the user's entries with what the
                // instrument reports.
                Get_comp();
            }

            return is_vaild;

        }

        private void Get_comp()
        {

            string upper_str = "";
            string lower_str = "";


            // The readback is split in the same upper,lower order that Set_comp sends; each side
            // is either OFF or a number carrying an E+06 suffix.
            Command_BT5525.GetCompLimit(out string read_str);

            string[] tmp_str = read_str.Split(',');

            lower_str = tmp_str[1];
            upper_str = tmp_str[0];

            if (lower_str == "OFF")
            {
                Cbx_comp_lower.SelectedIndex = 0;
                Nud_comp_lower.Enabled = false;
            }
            else
            {
                Cbx_comp_lower.SelectedIndex = 1;
                // "0.000E+06" becomes "0" before the suffix is stripped; other values lose only
                // the suffix, so "12.50E+06" loads as 12.50.
                if (lower_str == "0.000E+06")
                {
                    lower_str = "0";
                }
                lower_str = lower_str.Replace("E+06", "");
                TryParse.StringToValue(lower_str, out decimal dec);
                Nud_comp_lower.Value = dec;
                // Decimal places follow the loaded value with the same rule Set_comp uses.
                Nud_comp_lower.DecimalPlaces = Get_comp_decimal((double)Nud_comp_lower.Value);
                if (!Properties.Settings.Default.SettingLock) { Nud_comp_lower.Enabled = true; }
            }

            if (upper_str == "OFF")
            {
                Cbx_comp_upper.SelectedIndex = 0;
                Nud_comp_upper.Enabled = false;
            }
            else
            {
                Cbx_comp_upper.SelectedIndex = 1;
                if (upper_str == "0.000E+06")
                {
                    upper_str = "0";
                }
                upper_str = upper_str.Replace("E+06", "");
                TryParse.StringToValue(upper_str, out decimal dec);
                Nud_comp_upper.Value = dec;
                Nud_comp_upper.DecimalPlaces = Get_comp_decimal((double)Nud_comp_upper.Value);
                if (!Properties.Settings.Default.SettingLock) { Nud_comp_upper.Enabled = true; }
            }

        }

        private void Cbx_comp_upper_SelectedIndexChanged(object sender, EventArgs e)
        {
            // These combo handlers only enable or disable the boxes; the limits reach the
            // instrument only when Btn_comp_set_Click runs Set_comp.
            if (Cbx_comp_upper.SelectedItem.ToString() == "OFF") { Nud_comp_upper.Enabled = false; }
            else { if (!Properties.Settings.Default.SettingLock) { Nud_comp_upper.Enabled = true; } }
        }

        private void Cbx_comp_lower_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Cbx_comp_lower.SelectedItem.ToString() == "OFF") { Nud_comp_lower.Enabled = false; }
            else { if (!Properties.Settings.Default.SettingLock) { Nud_comp_lower.Enabled = true; } }
        }

        private void Btn_comp_set_Click(object sender, EventArgs e)
        {
            // Both limits are sent together in one command, so they go out from this button rather
            // than from each control.
            if (isOpen) Set_comp();
        }

        //contactcheck
        private bool Set_contactcheck()
        {
            // Handles two settings in sequence: the ON/OFF switch, then a threshold from 0.1 to
            // 100 sent with an E-09 suffix. Either step's matching readback sets ret, so the error
            // message appears only when neither step matched or both were skipped.
            bool ret = false;

            string str = Cbx_contactcheck.Text;
            double val = (double)Nud_contactcheck.Value;

            if (str == "OFF" || str == "ON")
            {

                if (str == "OFF") { Nud_contactcheck.Enabled = false; }
                else if (!Properties.Settings.Default.SettingLock) { Nud_contactcheck.Enabled = true; }
                Command_BT5525.SetCCheck(str);
                Command_BT5525.GetCCheck(out string read_str);
                if (read_str == str) ret = true;
                // Group box visibility follows the box's Enabled state, not the combo text, so
                // with SettingLock on the group stays hidden even when the switch is ON.
                Gbx_contactcheck.Visible = Nud_contactcheck.Enabled;
            }

            if (val >= 0.1 && val <= 100)
            {

                // A value of 2.5 goes out as "2.5E-09", while the parsed readback is compared
                // against the unscaled 2.5.
                Command_BT5525.SetContCapThresh(val.ValueToString("G") + "E-09");
                Command_BT5525.GetContCapThresh(out string read_str);
                TryParse.StringToValue(read_str, out double read_val);
                if (val == read_val) ret = true;
            }

            if (ret == false)
            {
                MessageBox.Show(Properties.Resources.ErrSetContactcheck);
            }
            return ret;

        }

        private void Get_contactcheck()
        {
            // Both values are read first; the threshold is loaded into the box whether the switch
            // is ON or OFF.
            Command_BT5525.GetCCheck(out string ret_str1);
            Command_BT5525.GetContCapThresh(out string ret_str2);

            if (ret_str1 == "OFF")
            {
                Cbx_contactcheck.SelectedIndex = 0;
                Nud_contactcheck.Enabled = false;

            }
            else
            {
                Cbx_contactcheck.SelectedIndex = 1;
                if (!Properties.Settings.Default.SettingLock) { Nud_contactcheck.Enabled = true; }
            }

            TryParse.StringToValue(ret_str2, out decimal ret_val);
            Nud_contactcheck.Value = ret_val;

            Gbx_contactcheck.Visible = Nud_contactcheck.Enabled;
        }

        private void Cbx_contactcheck_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isOpen) Set_contactcheck();
        }

        private void Nud_contactcheck_ValueChanged(object sender, EventArgs e)
        {
            if (isOpen)
            {
                Nud_contactcheck.Enabled = false;
                Set_contactcheck();
                if (!Properties.Settings.Default.SettingLock) { Nud_contactcheck.Enabled = true; }
            }
        }

        private void Nud_contactcheck_TextChanged(object sender, EventArgs e)
        {
            if (Nud_contactcheck.Text == "")
            {
                Nud_contactcheck.Text = Nud_contactcheck.Value.ValueToString("G");
            }
        }

        //BDD
        private bool Set_bdd(string mode)
        {
            // mode chooses which of three combo and box pairs to use; any unrecognised mode falls
            // back to the CC:V controls but is still passed unchanged to the instrument commands.
            bool ret = false;

            ComboBox cbx;
            NumericUpDown nud;
            if (mode == "CC:V") { cbx = Cbx_bdd_ccv; nud = Nud_bdd_ccv; }
            else if (mode == "CV:V") { cbx = Cbx_bdd_cvv; nud = Nud_bdd_cvv; }
            else if (mode == "CV:I") { cbx = Cbx_bdd_cvi; nud = Nud_bdd_cvi; }
            else { cbx = Cbx_bdd_ccv; nud = Nud_bdd_ccv; }

            string cbx_str = cbx.Text;
            double val = (double)nud.Value;

            if (cbx_str == "OFF" || cbx_str == "ON")
            {

                if (cbx_str == "OFF") { nud.Enabled = false; }
                else if (!Properties.Settings.Default.SettingLock) { nud.Enabled = true; }

                // The shared group box stays visible while any of the three channel boxes is
                // enabled.
                Gbx_bdd.Visible = Nud_bdd_ccv.Enabled || Nud_bdd_cvv.Enabled || Nud_bdd_cvi.Enabled;

                Command_BT5525.SetBdd(cbx_str, mode);
                Command_BT5525.GetBdd(out string read_str, mode);

                if (read_str == cbx_str) ret = true;

            }

            // Threshold ranges depend on mode: 0.1 to 500 for CC:V and CV:V, 0.6 to 999.9 for
            // CV:I, so 700 is sent only for CV:I; no exponent suffix is appended here.
            if ((val >= 0.1 && val <= 500 && (mode == "CC:V" || mode == "CV:V")) ||
                (val >= 0.6 && val <= 999.9 && mode == "CV:I"))
            {

                Command_BT5525.SetBddThresh(val.ValueToString("G"), mode);
                Command_BT5525.GetBddThresh(out string read_str, mode);
                TryParse.StringToValue(read_str, out double read_val);
                // As in Set_contactcheck, a matching readback from either the switch or the
                // threshold makes the result true.
                if (val == read_val) ret = true;
            }

            if (ret == false)
            {
                MessageBox.Show(Properties.Resources.ErrSetBddThresh);
            }
            return ret;

        }
        private void Get_bdd(string mode)
        {
            ComboBox cbx;
            NumericUpDown nud;
            if (mode == "CC:V") { cbx = Cbx_bdd_ccv; nud = Nud_bdd_ccv; }
            else if (mode == "CV:V") { cbx = Cbx_bdd_cvv; nud = Nud_bdd_cvv; }
            else if (mode == "CV:I") { cbx = Cbx_bdd_cvi; nud = Nud_bdd_cvi; }
            else { cbx = Cbx_bdd_ccv; nud = Nud_bdd_ccv; }


            // Refresh repaints the group box at once after its visibility changes; the threshold
            // is then loaded into the box for this mode whether the channel is ON or OFF.
            Command_BT5525.GetBdd(out string ret_str1, mode);
            Command_BT5525.GetBddThresh(out string ret_str2, mode);

            if (ret_str1 == "OFF")
            {
                cbx.SelectedIndex = 0;
                nud.Enabled = false;

            }
            else
            {
                cbx.SelectedIndex = 1;
                if (!Properties.Settings.Default.SettingLock) { nud.Enabled = true; }
            }

            Gbx_bdd.Visible = Nud_bdd_ccv.Enabled || Nud_bdd_cvv.Enabled || Nud_bdd_cvi.Enabled;
            Gbx_bdd.Refresh();
            TryParse.StringToValue(ret_str2, out decimal ret_val);
            nud.Value = ret_val;

        }

        private void Cbx_bdd_ccv_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each channel's handlers pass their own literal mode string, which must match one of
            // the strings tested in Set_bdd.
            if (isOpen) Set_bdd("CC:V");
        }

        private void Cbx_bdd_cvv_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isOpen) Set_bdd("CV:V");
        }

        private void Cbx_bdd_cvi_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isOpen) Set_bdd("CV:I");
        }

        private void Nud_bdd_ccv_ValueChanged(object sender, EventArgs e)
        {
            if (isOpen)
            {
                // The same disable-during-send pattern as the delay box, applied per channel.
                Nud_bdd_ccv.Enabled = false;
                Set_bdd("CC:V");
                if (!Properties.Settings.Default.SettingLock) { Nud_bdd_ccv.Enabled = true; }
            }
        }

        private void Nud_bdd_cvv_ValueChanged(object sender, EventArgs e)
        {
            if (isOpen)
            {
                Nud_bdd_cvv.Enabled = false;
                Set_bdd("CV:V");
                if (!Properties.Settings.Default.SettingLock) { Nud_bdd_cvv.Enabled = true; }
            }
        }

        private void Nud_bdd_cvi_ValueChanged(object sender, EventArgs e)
        {
            if (isOpen)
            {
                Nud_bdd_cvi.Enabled = false;
                Set_bdd("CV:I");
                if (!Properties.Settings.Default.SettingLock) { Nud_bdd_cvi.Enabled = true; }
            }
        }

        private void Nud_bdd_ccv_TextChanged(object sender, EventArgs e)
        {
            if (Nud_bdd_ccv.Text == "")
            {
                Nud_bdd_ccv.Text = Nud_bdd_ccv.Value.ValueToString("G");
            }
        }

        private void Nud_bdd_cvv_TextChanged(object sender, EventArgs e)
        {
            if (Nud_bdd_cvv.Text == "")
            {
                Nud_bdd_cvv.Text = Nud_bdd_cvv.Value.ValueToString("G");
            }
        }
        private void Nud_bdd_cvi_TextChanged(object sender, EventArgs e)
        {
            if (Nud_bdd_cvi.Text == "")
            {
                Nud_bdd_cvi.Text = Nud_bdd_cvi.Value.ValueToString("G");
            }
        }

        //BDDSTOP
        private bool Set_bddstop()
        {
            bool ret = false;

            string str = Cbx_bddstop.Text;

            // Only OFF or ON is sent, and the readback string must match exactly.
            if (str == "OFF" | str == "ON")
            {
                Command_BT5525.SetBddStop(str);
                Command_BT5525.GetBddStop(out string read_str);
                if (str == read_str)
                {
                    ret = true;

                }
            }

            if (ret == false)
            {
                MessageBox.Show(Properties.Resources.ErrSetBddStop);
            }

            return ret;

        }
        private void Get_bddstop()
        {
            Command_BT5525.GetBddStop(out string ret_str);
            // Any readback other than OFF, including unexpected text, selects index 1.
            if (ret_str == "OFF")
            {
                Cbx_bddstop.SelectedIndex = 0;
            }
            else
            {
                Cbx_bddstop.SelectedIndex = 1;
            }

        }

        private void Cbx_bddstop_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isOpen) Set_bddstop();
        }

        //BDDCOMP
        private bool Set_bddcomp()
        {
            bool ret = false;

            string str = Cbx_bddcomp.Text;

            if (str == "OFF" | str == "ON")
            {
                Command_BT5525.SetBddComp(str);
                Command_BT5525.GetBddComp(out string read_str);
                if (str == read_str)
                {
                    ret = true;

                }
            }

            if (ret == false)
            {
                MessageBox.Show(Properties.Resources.ErrSetBddComp);
            }

            return ret;
        }
        private void Get_bddcomp()
        {
            // Same mapping as Get_bddstop: only an exact "OFF" selects index 0.
            Command_BT5525.GetBddComp(out string ret_str);
            if (ret_str == "OFF")
            {
                Cbx_bddcomp.SelectedIndex = 0;
            }
            else
            {
                Cbx_bddcomp.SelectedIndex = 1;
            }

        }

        private void Cbx_bddcomp_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isOpen) Set_bddcomp();
        }

        //CurrentLimit
        private void Refresh_CurrLim_Btns()
        {
            // Index 0 is what Get_currentlimit selects when auto reads OFF: the current-limit box
            // is enabled and the charge-time and DUT-capacity controls are hidden. Any other
            // index, including -1, disables the box and shows them. Enabled is set here without
            // checking SettingLock.
            bool en = (Cbx_currentlimit.SelectedIndex == 0);

            Nud_currentlimit.Enabled = en;


            Nud_chargetime.Visible = !en;
            label_chargetime.Visible = !en;
            label_chargetime_unit.Visible = !en;


            Cbx_dutcapacity.Visible = !en;
            Nud_dutcapacity.Visible = !en;
            label_dutcapacity.Visible = !en;
            label_dutcapacity_unit.Visible = !en;
        }


        private bool Set_currentlimit()
        {

            bool ret = false;

            string str = Cbx_currentlimit.Text;

            // While flag_sampling is true the method reports success immediately without sending
            // anything or touching the controls.
            if (flag_sampling) { return true; }

            if (str == "AUTO" || str == "MANUAL")
            {

                if (str == "AUTO")
                {
                    Nud_currentlimit.Enabled = false;

                    // AUTO is sent as ON to the auto command and confirmed by reading the same
                    // command back.
                    string sen_str = "ON";
                    Command_BT5525.SetCurrentLimitAuto(sen_str);
                    Command_BT5525.GetCurrentLimitAuto(out string read_str); ;

                    if (read_str == sen_str) ret = true;
                }
                else if (!Properties.Settings.Default.SettingLock)
                {
                    Nud_currentlimit.Enabled = true;


                    double val = (double)Nud_currentlimit.Value;



                    if (val >= 1.0d)
                    {
                        // Values of 1.0 and above are rounded half up to one decimal: 2.34 gives
                        // 23.9, truncated to 23, so 2.3; 2.36 gives 24.1, so 2.4. Values below 1.0
                        // are sent unchanged.
                        val = (int)((val + 0.05) * 10) / 10.0;
                    }

                    // The value goes out with an E-03 suffix, so 2.3 is sent as "2.3E-03", while
                    // the parsed readback is compared against the unscaled 2.3.
                    Command_BT5525.SetCurrentLimit(val.ValueToString("G") + "E-03");



                    Command_BT5525.GetCurrentLimit(out string read_str);
                    TryParse.StringToValue(read_str, out double read_val);


                    if (val == read_val)
                    {
                        ret = true;
                    }

                    // Writing the rounded value back makes the box show what was sent; if it
                    // differs and isOpen is true, Nud_currentlimit_ValueChanged runs again, but
                    // the value is already rounded and rounds to itself.
                    Nud_currentlimit.Value = (decimal)val;

                }

                // Runs after both branches and resets the box's Enabled state from the combo
                // index.
                Refresh_CurrLim_Btns();
            }


            if (ret == false)
            {
                MessageBox.Show(Properties.Resources.ErrSetChargeLim);
            }

            return ret;
        }
        private void Get_currentlimit()
        {

            // An auto readback of OFF selects index 0 and enables the box unless SettingLock is
            // set; anything else selects index 1. If isOpen is true and the index or value
            // changes, these assignments raise handlers that call Set_currentlimit.
            Command_BT5525.GetCurrentLimitAuto(out string ret_str);
            Command_BT5525.GetCurrentLimit(out string ret_str_ma);

            if (ret_str == "OFF")
            {
                Cbx_currentlimit.SelectedIndex = 0;
                if (!Properties.Settings.Default.SettingLock) { Nud_currentlimit.Enabled = true; }

            }
            else
            {
                Cbx_currentlimit.SelectedIndex = 1;
                Nud_currentlimit.Enabled = false;
            }
            Refresh_CurrLim_Btns();

            TryParse.StringToValue(ret_str_ma, out decimal read_val);
            // The stored limit is loaded even in auto mode, so switching to manual starts from the
            // instrument's last value.
            Nud_currentlimit.Value = read_val;

        }

        private void Cbx_currentlimit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isOpen) Set_currentlimit();
        }

        private void Nud_currentlimit_ValueChanged(object sender, EventArgs e)
        {
            if (isOpen)
            {
                Nud_currentlimit.Enabled = false;
                Set_currentlimit();
                // Re-enabled only in MANUAL, since in AUTO Set_currentlimit has left the box
                // disabled.
                if (!Properties.Settings.Default.SettingLock && Cbx_currentlimit.Text == "MANUAL") { Nud_currentlimit.Enabled = true; }
            }
        }


        //chargetime
        private bool Set_chargetime()
        {
            // Accepts 0.001 to 10, sends the value without an exponent suffix and compares the
            // parsed readback as a double.
            bool ret = false;

            double val = (double)Nud_chargetime.Value;
            if (val >= 0.001 && val <= 10)
            {

                Command_BT5525.SetChargeTime(val.ValueToString("G"));
                Command_BT5525.GetChargeTime(out string read_str);
                TryParse.StringToValue(read_str, out double read_val);

                if (val == read_val)
                {

                    ret = true;
                }
            }

            if (ret == false)
            {
                MessageBox.Show(Properties.Resources.ErrSetChargeTime);
            }
            // Runs whether the send succeeded, failed or was skipped as out of range, so the
            // current-limit controls are always reloaded.
            Get_currentlimit();

            return ret;
        }
        private void Get_chargetime()
        {

            Command_BT5525.GetChargeTime(out string ret_str);

            TryParse.StringToValue(ret_str, out decimal read_val);

            Nud_chargetime.Value = read_val;

        }

        private void Nud_chargetime_ValueChanged(object sender, EventArgs e)
        {
            // Unlike the other value handlers, this one does not disable the box while sending.
            if (isOpen) Set_chargetime();
        }

        //DutCapacity
        private bool Set_dutcapacity()
        {
            bool ret = false;

            string str = Cbx_dutcapacity.Text;

            // Same early success as in Set_currentlimit while flag_sampling is true; the reload at
            // the end is skipped on this path.
            if (flag_sampling) { return true; }

            if (str == "AUTO" || str == "MANUAL")
            {

                // AUTO sends ON to the auto command; MANUAL, only when SettingLock is off, sends a
                // value from 0.1 to 200 with an E-09 suffix, so 47 goes out as "47E-09".
                if (str == "AUTO")
                {
                    Nud_dutcapacity.Enabled = false;

                    string sen_str = "ON";
                    Command_BT5525.SetDutCapcityAuto(sen_str);
                    Command_BT5525.GetDutCapcityAuto(out string read_str); ;

                    if (read_str == sen_str) ret = true;
                }
                else if (!Properties.Settings.Default.SettingLock)
                {
                    Nud_dutcapacity.Enabled = true;

                    double val = (double)Nud_dutcapacity.Value;


                    if (val >= 0.1 && val <= 200)
                    {
                        Command_BT5525.SetDutCapcity(val.ValueToString("G") + "E-09");
                        Command_BT5525.GetDutCapcity(out string read_str);
                        TryParse.StringToValue(read_str, out double read_val);
                        if (val == read_val)
                        {
                            ret = true;
                        }
                    }
                }


            }


            if (ret == false)
            {
                MessageBox.Show(Properties.Resources.ErrSetChargeLim);
            }
            // Reloads the current-limit controls after every non-sampling call, whatever the
            // result.
            Get_currentlimit();

            return ret;
        }
        private void Get_dutcapacity()
        {

            // An auto readback of OFF selects index 0; unlike Get_currentlimit this does not call
            // Refresh_CurrLim_Btns, and the value is loaded in either mode.
            Command_BT5525.GetDutCapcityAuto(out string ret_str);
            Command_BT5525.GetDutCapcity(out string ret_str_nf);

            if (ret_str == "OFF")
            {
                Cbx_dutcapacity.SelectedIndex = 0;
                if (!Properties.Settings.Default.SettingLock) { Nud_dutcapacity.Enabled = true; }

            }
            else
            {
                Cbx_dutcapacity.SelectedIndex = 1;
                Nud_dutcapacity.Enabled = false;
            }

            TryParse.StringToValue(ret_str_nf, out decimal read_val);
            Nud_dutcapacity.Value = read_val;

        }

        private void Cbx_dutcapacity_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isOpen) Set_dutcapacity();
        }

        private void Nud_dutcapacity_ValueChanged(object sender, EventArgs e)
        {
            if (isOpen)
            {
                Nud_dutcapacity.Enabled = false;
                Set_dutcapacity();
                // As with the current limit, the box comes back only in MANUAL with SettingLock
                // off.
                if (!Properties.Settings.Default.SettingLock && Cbx_dutcapacity.Text == "MANUAL") { Nud_dutcapacity.Enabled = true; }
            }
        }



    }
}
