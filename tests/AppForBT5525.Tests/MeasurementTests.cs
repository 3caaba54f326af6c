/*
 * Exercises the measurement screen Form_Main over a live link to bench.Sim: each fact prepares the
 * instrument, opens the screen through bench.Open, changes controls and checks both the controls
 * and the instrument's replies. Changes reach the instrument through the screen's event handlers,
 * while Dev drives the instrument object inside bench.Sim directly, which also works before the
 * screen opens and after it closes. Modal windows are answered by Dialog and AnswerFile, which
 * pick forms out by type or type name and fill or dismiss them. Facts that change Settings.Default
 * put the values back afterwards.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AppForBT5525.Properties;
using Xunit;

namespace AppForBT5525.Tests
{
    /// <summary>The measurement screen (Form_Main) against the device stand-in.</summary>
    public class MeasurementTests
    {
        /// <summary>
        /// Passes straight through to Ui.Get, so each lookup names the control type it expects.
        /// </summary>
        static T C<T>(Form f, string name) => Ui.Get<T>(f, name);

        /// <summary>Lines run on the stand-in directly (no link needed).</summary>
        static string Dev(Bench bench, params string[] lines)
        {
            // Takes the object held under the name instrument in bench.Sim and sends each line to
            // its Execute member in order; only the reply to the last line is kept, so earlier
            // lines act as set commands and the result is null when no lines are passed.
            var instrument = Ui.Get<object>(bench.Sim, "instrument");
            string reply = null;
            foreach (var line in lines) reply = (string)Ui.Call(instrument, "Execute", line);
            return reply;
        }

        /// <summary>Answers Mono's file dialog (a Form): the path in its name box, then Save/Open.</summary>
        static void AnswerFile(Form dialog, string path)
        {
            // The name box is the first ComboBox in DropDown style whose type is exactly ComboBox;
            // the exact type check leaves out subclasses.
            dialog.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown && c.GetType() == typeof(ComboBox)).Text = path;
            // Whichever of Save or Open comes first is clicked, so the same helper answers both
            // save and open dialogs.
            dialog.Controls.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
        }


        /// <summary>Opens dialog T and runs script in its loop; answers message boxes OK and the file dialog.</summary>
        static System.Collections.Generic.List<string> Dialog<T>(Action open, Action<T> script, string file = null) where T : Form
        {
            // Holds the text of every message box met while the dialog runs, in the order shown.
            var texts = new System.Collections.Generic.List<string>();
            Ui.Run(open, f =>
            {
                // The script is queued with BeginInvoke so it runs from the dialog's own message
                // loop after this callback returns; message boxes are answered OK, and a
                // DialogForm receives the given file path.
                if (f is T dialog) dialog.BeginInvoke((Action)(() => script(dialog)));
                else if (f.GetType().Name == "MessageBoxForm") { texts.Add(Ui.MessageText(f)); f.DialogResult = DialogResult.OK; }
                else if (f.GetType().Name == "DialogForm") AnswerFile(f, file);
            });
            return texts;
        }

        [Fact]
        public void OpenReadsEverySettingTheInterfaceTheInfoAndThePanelNames()
        {
            using (var bench = new Bench())
            {
                // Every line sets a non-default value before the screen opens, so each assertion
                // shows the screen read the setting rather than keeping a default. Panel 3 is
                // saved and named FOO, which its radio button shows as "03 FOO".
                Dev(bench, "VOLT 250", "RANG 2000M", "SPE 5", "MEAS:DEL 3", "TIM 2.5", "COMP:MODE PASSSTOP",
                    "COMP:BEEP FAIL", "COMP:BEEP:TONE 2", "COMP:LIM 12.50E+06,OFF", "CONT ON", "BDD:CV:I ON",
                    "BDD:CV:I:THR 5.5", "CHAR:LIM 3.5E-03", "DISP:BACK 1", "SYST:KLOC:PASS ON,\"ab12\"", "SYST:LFR 60",
                    "PAN:SAV 3", "PAN:NAME 3,\"FOO\"");
                bench.Open<Form_Main>(s =>
                {
                    Assert.Equal(250, C<NumericUpDown>(s, "Nud_voltage").Value);
                    Assert.Equal("2000M", C<ComboBox>(s, "Cbx_range").Text);
                    Assert.Equal(5, C<NumericUpDown>(s, "Nud_speed").Value);
                    // The timer combo reads ON although only TIM 2.5 was sent: setting a time also
                    // turns the timer on, and the box reads 2.5.
                    Assert.Equal("ON", C<ComboBox>(s, "Cbx_timer").Text);
                    Assert.Equal(2.5m, C<NumericUpDown>(s, "Nud_timer").Value);
                    // The instrument's PASSSTOP token appears with a space, "PASS STOP", so the
                    // combo items are display text mapped to and from the device tokens.
                    Assert.Equal("PASS STOP", C<ComboBox>(s, "Cbx_compmode").Text);
                    Assert.Equal("FAIL", C<ComboBox>(s, "Cbx_compbeep").Text);
                    // COMP:LIM 12.50E+06,OFF sets the upper limit ON and the box to 12.5, so the
                    // box counts in units of 10^6; the lower limit stays OFF.
                    Assert.Equal("ON", C<ComboBox>(s, "Cbx_comp_upper").Text);
                    Assert.Equal(12.5m, C<NumericUpDown>(s, "Nud_comp_upper").Value);
                    Assert.Equal(5.5m, C<NumericUpDown>(s, "Nud_bdd_cvi").Value);
                    // CHAR:LIM 3.5E-03 shows as 3.5, a factor of 10^3 between the reply and the
                    // box.
                    Assert.Equal(3.5m, C<NumericUpDown>(s, "Nud_currentlimit").Value);
                    // DISP:BACK 1 selects index 1 of the list OFF, 1, 2, 3.
                    Assert.Equal(1, C<ComboBox>(s, "Cbx_backlight").SelectedIndex);
                    Assert.Equal("ON", C<ComboBox>(s, "Cbx_keylockpasscode_set").Text);
                    Assert.Equal("ab12", C<TextBox>(s, "Tbx_keylockpasscode_set").Text);
                    Assert.Equal("60", C<ComboBox>(s, "Cbx_powerfreq").Text);
                    // PIN1 is expected although no command above sets it, so it comes from the
                    // instrument's initial state.
                    Assert.Equal("PIN1", C<ComboBox>(s, "Cbx_extiotestpin").Text);
                    Assert.Equal("127.0.0.1", C<TextBox>(s, "Tbx_ipadress").Text);
                    Assert.Equal(bench.Sim.Port, C<NumericUpDown>(s, "Nud_tcpport").Value);
                    Assert.Equal("BT5525", C<Label>(s, "Lbl_model").Text);
                    Assert.Equal(bench.Main.GetSerial(), C<Label>(s, "Lbl_serial").Text);
                    Assert.Equal("02-00-00-55-25-01", C<TextBox>(s, "Tbx_macaddress").Text);
                    Assert.Equal("2024/01/05", C<Label>(s, "Lbl_calibdata").Text);
                    Assert.Equal("03 FOO", C<RadioButton>(s, "RBt_panel03").Text);
                    // Panel 15 was never saved, so its label is its number followed by ten dashes.
                    Assert.Equal("15 ----------", C<RadioButton>(s, "RBt_panel15").Text);
                });
            }
        }

        [Fact]
        public void ComboBoxesListTheValuesTheirSettersMap()
        {
            using (var bench = new Bench())
            {
                bench.Open<Form_Main>(s =>
                {
                    // Compares a combo's items in order with the given strings; the order matters
                    // because the setters turn SelectedIndex into the value sent.
                    void Lists(string combo, params string[] items) => Assert.Equal(items, C<ComboBox>(s, combo).Items.Cast<string>());
                    Lists("Cbx_range", "AUTO", "2M", "20M", "200M", "2000M");
                    Lists("Cbx_compdelay", "AUTO", "MANUAL");
                    Lists("Cbx_compmode", "CONTINUE", "PASS STOP", "FAIL STOP");
                    Lists("Cbx_compbeep", "OFF", "PASS", "FAIL", "END");
                    Lists("Cbx_compbeep_tone", "TONE1", "TONE2", "TONE3");
                    foreach (var onOff in new[] { "Cbx_timer", "Cbx_contactcheck", "Cbx_bdd_ccv", "Cbx_bdd_cvv", "Cbx_bdd_cvi", "Cbx_bddstop", "Cbx_bddcomp", "Cbx_keyclick", "Cbx_comp_upper", "Cbx_comp_lower" })
                        Lists(onOff, "OFF", "ON");
                    Lists("Cbx_currentlimit", "MANUAL", "AUTO");
                    Lists("Cbx_dutcapacity", "MANUAL", "AUTO");
                    Lists("Cbx_keylock", "UNLOCK", "LOCK");
                    Lists("Cbx_backlight", "OFF", "1", "2", "3");
                    Lists("Cbx_powerfreq", "AUTO", "50", "60");
                    Lists("Cbx_rs232c_speed", "9600", "19200", "38400", "57600");
                }, connect: false);
            }
        }

        [Fact]
        public void EachMeasurementSettingReachesTheInstrument()
        {
            using (var bench = new Bench())
            {
                bench.Open<Form_Main>(s =>
                {
                    // Each assignment fires its handler, which sends the value and reads it back;
                    // no message box means every read-back matched.
                    var texts = Ui.Messages(() =>
                    {
                        C<NumericUpDown>(s, "Nud_voltage").Value = 150;
                        // Range index 4 is 2000M, as RANG? reads back.
                        C<ComboBox>(s, "Cbx_range").SelectedIndex = 4;
                        C<NumericUpDown>(s, "Nud_speed").Value = 10;
                        C<NumericUpDown>(s, "Nud_measdelay").Value = 4;
                        // Timer index 1 is ON, and 3.5 reads back from TIM? with three decimals as
                        // "3.500".
                        C<ComboBox>(s, "Cbx_timer").SelectedIndex = 1;
                        C<NumericUpDown>(s, "Nud_timer").Value = 3.5m;
                        // Comparator delay index 1 is MANUAL, so 0.25 is sent and DEL? answers
                        // "0.250".
                        C<ComboBox>(s, "Cbx_compdelay").SelectedIndex = 1;
                        C<NumericUpDown>(s, "Nud_compdelay").Value = 0.25m;
                        // Mode index 2 is FAIL STOP, read back as FAILSTOP; beep index 3 is END,
                        // and tone index 2 reads back as 3, one above the index.
                        C<ComboBox>(s, "Cbx_compmode").SelectedIndex = 2;
                        C<ComboBox>(s, "Cbx_compbeep").SelectedIndex = 3;
                        C<ComboBox>(s, "Cbx_compbeep_tone").SelectedIndex = 2;
                        // The limits are sent only when Btn_comp_set is clicked: upper 20 and
                        // lower 5, both ON, read back as "20.00E+06,5.000E+06".
                        C<ComboBox>(s, "Cbx_comp_upper").SelectedIndex = 1;
                        C<NumericUpDown>(s, "Nud_comp_upper").Value = 20;
                        C<ComboBox>(s, "Cbx_comp_lower").SelectedIndex = 1;
                        C<NumericUpDown>(s, "Nud_comp_lower").Value = 5;
                        C<Button>(s, "Btn_comp_set").PerformClick();
                        C<ComboBox>(s, "Cbx_contactcheck").SelectedIndex = 1;
                        // Contact check 12.5 reads back as 12.5E-09, so this box counts in units
                        // of 10^-9; the BDD thresholds below are sent unscaled.
                        C<NumericUpDown>(s, "Nud_contactcheck").Value = 12.5m;
                        C<ComboBox>(s, "Cbx_bdd_ccv").SelectedIndex = 1;
                        C<NumericUpDown>(s, "Nud_bdd_ccv").Value = 2.5m;
                        C<ComboBox>(s, "Cbx_bdd_cvv").SelectedIndex = 1;
                        C<NumericUpDown>(s, "Nud_bdd_cvv").Value = 3.5m;
                        C<ComboBox>(s, "Cbx_bdd_cvi").SelectedIndex = 1;
                        C<NumericUpDown>(s, "Nud_bdd_cvi").Value = 7.5m;
                        C<ComboBox>(s, "Cbx_bddstop").SelectedIndex = 1;
                        C<ComboBox>(s, "Cbx_bddcomp").SelectedIndex = 1;
                        // Current limit 4.2 reads back as 4.20E-03, charge time 0.5 as 0.500 and
                        // DUT capacity 50 as 50.0E-09.
                        C<NumericUpDown>(s, "Nud_currentlimit").Value = 4.2m;
                        C<NumericUpDown>(s, "Nud_chargetime").Value = 0.5m;
                        C<NumericUpDown>(s, "Nud_dutcapacity").Value = 50;
                    });
                    Assert.Empty(texts);
                    Assert.Equal(new[] { "150", "2000M", "10", "4", "3.500", "0.250", "FAILSTOP", "END", "3" },
                        new[] { "VOLT?", "RANG?", "SPE?", "MEAS:DEL?", "TIM?", "DEL?", "COMP:MODE?", "COMP:BEEP?", "COMP:BEEP:TONE?" }.Select(Ui.Query));
                    Assert.Equal("20.00E+06,5.000E+06", Ui.Query("COMP:LIM?"));
                    Assert.Equal(new[] { "ON", "12.5E-09", "ON", "2.5", "ON", "3.5", "ON", "7.5", "ON", "ON", "4.20E-03", "0.500", "50.0E-09" },
                        new[] { "CONT?", "CONT:CAP:THR?", "BDD:CC:V?", "BDD:CC:V:THR?", "BDD:CV:V?", "BDD:CV:V:THR?", "BDD:CV:I?",
                            "BDD:CV:I:THR?", "BDD:STOP?", "COMP:BDD?", "CHAR:LIM?", "CHAR:TIME?", "CHAR:CAP?" }.Select(Ui.Query));
                    // Current limit index 1 is AUTO; it switches CHAR:LIM:AUTO on without raising
                    // a message.
                    Assert.Empty(Ui.Messages(() => C<ComboBox>(s, "Cbx_currentlimit").SelectedIndex = 1));
                    Assert.Equal("ON", Ui.Query("CHAR:LIM:AUTO?"));
                    // With its tab selected, the charge time box must still be visible after the
                    // current limit switched to AUTO.
                    C<TabControl>(s, "Tab_set").SelectedTab = C<TabPage>(s, "tabPage_MEAS2");
                    Assert.True(C<NumericUpDown>(s, "Nud_chargetime").Visible);
                });
            }
        }

        [Fact]
        public void RefusedOrInconsistentValuesShowTheirMessageAndKeepTheInstrument()
        {
            using (var bench = new Bench())
            {
                bench.Open<Form_Main>(s =>
                {
                    // Both limits ON with lower above upper: the code refuses it and re-reads the limits.
                    var texts = Ui.Messages(() =>
                    {
                        C<ComboBox>(s, "Cbx_comp_upper").SelectedIndex = 1;
                        C<NumericUpDown>(s, "Nud_comp_upper").Value = 5;
                        C<ComboBox>(s, "Cbx_comp_lower").SelectedIndex = 1;
                        C<NumericUpDown>(s, "Nud_comp_lower").Value = 20;
                        C<Button>(s, "Btn_comp_set").PerformClick();
                    });
                    // COMP:LIM? still answers OFF,OFF, the value before the click, so nothing was
                    // sent; re-reading puts the upper combo back to OFF although it was set ON.
                    Assert.Equal(new[] { Resources.ErrSetComp }, texts);
                    Assert.Equal("OFF,OFF", Ui.Query("COMP:LIM?"));
                    Assert.Equal("OFF", C<ComboBox>(s, "Cbx_comp_upper").Text);

                    // A passcode the instrument refuses (execution error): the old one reads back.
                    C<TextBox>(s, "Tbx_keylockpasscode_set").Text = "ab-1";
                    // Turning the passcode ON sends "ab-1"; the instrument refuses it,
                    // ErrSetkeylock is shown once and the query still reports the passcode OFF.
                    texts = Ui.Messages(() => C<ComboBox>(s, "Cbx_keylockpasscode_set").SelectedIndex = 1);
                    Assert.Equal(new[] { Resources.ErrSetkeylock }, texts);
                    Assert.Equal("OFF,\"\"", Ui.Query("SYST:KLOC:PASS?"));

                    // A charge time the instrument rounds reads back different.
                    texts = Ui.Messages(() => C<NumericUpDown>(s, "Nud_chargetime").Value = 0.0015m);
                    Assert.Equal(new[] { Resources.ErrSetChargeTime }, texts);
                });
            }
        }

        [Fact]
        public void SystemSettingsPasscodeAndResetReachTheInstrument()
        {
            using (var bench = new Bench())
            {
                bench.Open<Form_Main>(s =>
                {
                    // The system tab is selected first so its controls are on screen while their
                    // handlers run.
                    C<TabControl>(s, "Tab_set").SelectedTab = C<TabPage>(s, "tabPage_SYS");
                    var texts = Ui.Messages(() =>
                    {
                        C<ComboBox>(s, "Cbx_keyclick").SelectedIndex = 0;
                        // Contrast 37 is sent, but the box then shows 35, the value DISP:CONT?
                        // returns, so the screen takes the instrument's value after setting it.
                        C<NumericUpDown>(s, "Nud_contrast").Value = 37;
                        C<ComboBox>(s, "Cbx_backlight").SelectedIndex = 0;
                        // Power frequency index 1 is 50; RS-232C speed index 2 is 38400, and that
                        // index is also stored in Settings.Default.RS_speed.
                        C<ComboBox>(s, "Cbx_powerfreq").SelectedIndex = 1;
                        C<ComboBox>(s, "Cbx_keylock").SelectedIndex = 1;
                        C<ComboBox>(s, "Cbx_rs232c_speed").SelectedIndex = 2;
                        C<ComboBox>(s, "Cbx_extiotestpin").SelectedIndex = 3;
                    });
                    Assert.Empty(texts);
                    Assert.Equal(35, C<NumericUpDown>(s, "Nud_contrast").Value);
                    Assert.Equal(new[] { "OFF", "35", "0", "50", "ON", "38400" },
                        new[] { "KEY:BEEP?", "DISP:CONT?", "DISP:BACK?", "SYST:LFR?", "SYST:KLOC?", "SYST:COMM:RS232C:SPE?" }.Select(Ui.Query));
                    Assert.Equal(2, Settings.Default.RS_speed);

                    // Form_Passcode: a bad passcode is refused and the dialog stays; a good one is sent.
                    var shown = new System.Collections.Generic.List<string>();
                    // The passcode box's click handler, called by name, opens Form_Passcode. "ab
                    // cd" must be refused with ErrSetkeylockPass while the dialog stays open;
                    // "ab12" is then accepted, sent with the passcode ON and copied into the main
                    // screen's box.
                    Ui.Run(() => Ui.Call(s, "Tbx_keylockpasscode_set_Click", null, EventArgs.Empty), f =>
                    {
                        if (f is Form_Passcode p)
                        {
                            var box = C<TextBox>(p, "Tbx_text");
                            var ok = C<Button>(p, "Btn_ok");
                            // BeginInvoke defers the typing and clicks until the passcode dialog's
                            // loop runs, so the error box opened by the first OK reaches the else
                            // branch and is answered there.
                            p.BeginInvoke((Action)(() => { box.Text = "ab cd"; ok.PerformClick(); box.Text = "ab12"; ok.PerformClick(); }));
                        }
                        else
                        {
                            shown.Add(Ui.MessageText(f));
                            f.DialogResult = DialogResult.OK;
                        }
                    });
                    Assert.Equal(new[] { Resources.ErrSetkeylockPass }, shown);
                    Assert.Equal("ON,\"ab12\"", Ui.Query("SYST:KLOC:PASS?"));
                    Assert.Equal("ab12", C<TextBox>(s, "Tbx_keylockpasscode_set").Text);

                    // Reset: Cancel keeps everything, OK resets and re-reads every setting.
                    C<NumericUpDown>(s, "Nud_voltage").Value = 300;
                    Assert.Equal(new[] { Resources.InfoResetCheck }, Ui.Messages(() => C<Button>(s, "Btn_reset").PerformClick(), DialogResult.Cancel));
                    Assert.Equal("300", Ui.Query("VOLT?"));
                    Assert.Equal(new[] { Resources.InfoResetCheck }, Ui.Messages(() => C<Button>(s, "Btn_reset").PerformClick()));
                    Assert.Equal("25", Ui.Query("VOLT?"));
                    Assert.Equal(25, C<NumericUpDown>(s, "Nud_voltage").Value);
                });
            }
        }
        [Fact]
        public void LanSettingsAreSentAndTheScreenClosesForTheReconnect()
        {
            using (var bench = new Bench())
            {
                var answers = new System.Collections.Generic.List<string>();
                bench.Open<Form_Main>(s =>
                {
                    C<TabControl>(s, "Tab_set").SelectedTab = C<TabPage>(s, "tabPage_IF");
                    C<TextBox>(s, "Tbx_subnetmask").Text = "255.255.0.0";
                    C<TextBox>(s, "Tbx_defaultgateway").Text = "127.0.0.254";
                    // Replies are given by position: Yes to the change confirmation, OK to the end
                    // notice and No to the reconnect question, matching the three texts checked
                    // after the screen closes.
                    var replies = new[] { DialogResult.Yes, DialogResult.OK, DialogResult.No };
                    Ui.Run(() => C<Button>(s, "Btn_lan_reflect").PerformClick(), f =>
                    {
                        answers.Add(Ui.MessageText(f));
                        f.DialogResult = replies[answers.Count - 1];
                    });
                    // Applying the LAN settings hides the screen so the start-up window can
                    // connect again.
                    Assert.False(s.Visible);
                });
                Assert.Equal(new[] { Resources.CommunicationCofirmation, Resources.LANSettingChangeEnd, Resources.Reconnect }, answers);
                // The mask and gateway are typed with dots but the instrument answers with commas,
                // so the screen sends the dotted text in comma form.
                Assert.Equal("255,255,0,0", Dev(bench, "SYST:COMM:LAN:SMAS?"));
                Assert.Equal("127,0,0,254", Dev(bench, "SYST:COMM:LAN:GAT?"));
                Assert.Equal(-1, bench.Main.Port);
            }
        }

        [Fact]
        public void GetErrorShowsTheInstrumentsErrorNumberAndText()
        {
            using (var bench = new Bench())
            {
                bench.Open<Form_Main>(s =>
                {
                    C<TabControl>(s, "Tab_set").SelectedTab = C<TabPage>(s, "tabPage_INFO");
                    // VOLT 9999 goes straight through Command_BT5525, past the screen's controls,
                    // so the instrument records error -222; the first Get Error shows it with its
                    // text and the second shows 0, "No error", so reading the error clears it.
                    Command_BT5525.SetCommand("VOLT 9999");
                    C<Button>(s, "Btn_geterror").PerformClick();
                    Assert.Equal("-222", C<TextBox>(s, "Tbx_error_no").Text);
                    Assert.Equal("Data out of range", C<TextBox>(s, "Tbx_error").Text);
                    C<Button>(s, "Btn_geterror").PerformClick();
                    Assert.Equal("0", C<TextBox>(s, "Tbx_error_no").Text);
                    Assert.Equal("No error", C<TextBox>(s, "Tbx_error").Text);
                });
            }
        }

        [Fact]
        public void PanelsSaveRenameLoadAndClear()
        {
            using (var bench = new Bench())
            {
                bench.Open<Form_Main>(s =>
                {
                    C<TabControl>(s, "Tab_set").SelectedTab = C<TabPage>(s, "tabPage_PANEL");
                    // Panel 2 starts empty, so Load is refused with ErrNoPanelSave; the first Save
                    // asks InfoSaveCheck and names the panel PANEL_02, and a second Save asks to
                    // overwrite and is cancelled.
                    var panel = C<RadioButton>(s, "RBt_panel02");
                    panel.Checked = true;
                    Button save = C<Button>(s, "Btn_panel_save"), load = C<Button>(s, "Btn_panel_load");
                    Assert.Equal(new[] { Resources.ErrNoPanelSave }, Ui.Messages(() => load.PerformClick()));
                    Assert.Equal(new[] { Resources.InfoSaveCheck }, Ui.Messages(() => save.PerformClick()));
                    Assert.Equal("02 PANEL_02", panel.Text);
                    Assert.Equal(new[] { Resources.InfoOverwriteCheck }, Ui.Messages(() => save.PerformClick(), DialogResult.Cancel));

                    // Form_Rename rejects "a b" with ErrPanelName and stays open, then accepts
                    // "NEW_1", which both the radio label and PAN:NAME? 2 show.
                    var texts = Dialog<Form_Rename>(() => C<Button>(s, "Btn_panel_rename").PerformClick(), r =>
                    {
                        C<TextBox>(r, "Tbx_panelname").Text = "a b";
                        C<Button>(r, "Btn_rename").PerformClick();
                        C<TextBox>(r, "Tbx_panelname").Text = "NEW_1";
                        C<Button>(r, "Btn_rename").PerformClick();
                    });
                    Assert.Equal(new[] { Resources.ErrPanelName }, texts);
                    Assert.Equal("02 NEW_1", panel.Text);
                    Assert.Equal("2,\"NEW_1\"", Ui.Query("PAN:NAME?2"));

                    // Voltage 200 is set after saving, so Load must restore the saved 25 in both
                    // the box and the instrument.
                    C<NumericUpDown>(s, "Nud_voltage").Value = 200;
                    Assert.Equal(new[] { Resources.InfoLoadCheck }, Ui.Messages(() => load.PerformClick()));
                    Assert.Equal(25, C<NumericUpDown>(s, "Nud_voltage").Value);
                    Assert.Equal("25", Ui.Query("VOLT?"));

                    C<TabControl>(s, "Tab_set").SelectedTab = C<TabPage>(s, "tabPage_PANEL");
                    // Clear asks InfoClearCheck, resets the label to dashes and makes PAN:SAV? 2
                    // answer 0.
                    Assert.Equal(new[] { Resources.InfoClearCheck }, Ui.Messages(() => C<Button>(s, "Btn_panel_clear").PerformClick()));
                    Assert.Equal("02 ----------", panel.Text);
                    Assert.Equal("0", Ui.Query("PAN:SAV?2"));
                });
            }
        }

        [Fact]
        public void MeasureStartsWithItsCheckShowsProgressAndAResultAndStops()
        {
            using (var bench = new Bench())
            {
                bench.Open<Form_Main>(s =>
                {
                    // With StartCheck on, Start first asks for confirmation with two messages
                    // joined by CRLF; Cancel must leave the instrument stopped, STAT? "0".
                    var start = C<EllipseButoon>(s, "EBt_start");
                    Settings.Default.StartCheck = true;
                    Assert.Equal(new[] { Resources.InfoStartCheck + "\r\n" + Resources.InfoHighVoltCheck },
                        Ui.Messages(() => start.PerformClick(), DialogResult.Cancel));
                    Assert.Equal("0", Ui.Query("STAT?"));

                    // An upper limit of 50, meaning 50E+06, is set ON so that the reading 100E+06
                    // exceeds it and the row is judged U.FAIL in red.
                    C<ComboBox>(s, "Cbx_comp_upper").SelectedIndex = 1;
                    C<NumericUpDown>(s, "Nud_comp_upper").Value = 50;
                    C<Button>(s, "Btn_comp_set").PerformClick();
                    Ui.Messages(() => start.PerformClick());
                    // Range and timer monitors must also leave their idle texts, "----" and
                    // "0.000", once measuring has started.
                    Ui.Until(() => C<Label>(s, "Lbl_status").Text == Resources.StatusMeasure && C<Label>(s, "Lbl_moni_v").Text != "-");
                    Assert.NotEqual("----", C<Label>(s, "Lbl_range_moni").Text);
                    Ui.Until(() => C<Label>(s, "Lbl_timer_moni").Text != "0.000");

                    // F4 through the key handler stops measuring; row 0 then holds ID 1 in column
                    // 0, the reading in column 4 and the judgement in column 5.
                    Ui.Call(s, "Form_Main_KeyDown", s, new KeyEventArgs(Keys.F4));
                    Ui.Until(() => C<Label>(s, "Lbl_status").Text == Resources.StatusStop && start.Enabled);
                    var grid = C<DataGridView>(s, "Dgv_measure");
                    Assert.Equal("1", grid[0, 0].Value);
                    Assert.Equal("100E+06", grid[4, 0].Value);
                    Assert.Equal("U.FAIL", grid[5, 0].Value);
                    Assert.Equal(Color.Red, C<Label>(s, "Lbl_judge").ForeColor);

                    // F5 with interval repeat: one row per second until Stop.
                    Settings.Default.StartCheck = false;
                    // With interval repeat at 1 second, F5 starts measuring and adds rows;
                    // meas_count reaching 3 means row index 2 holds ID 3.
                    C<CheckBox>(s, "Cbx_interval").Checked = true;
                    C<NumericUpDown>(s, "Nud_interval_time").Value = 1;
                    Ui.Call(s, "Form_Main_KeyDown", s, new KeyEventArgs(Keys.F5));
                    Ui.Until(() => Ui.Get<int>(s, "meas_count") >= 3);
                    C<EllipseButoon>(s, "EBt_stop").PerformClick();
                    Ui.Until(() => start.Enabled);
                    Assert.Equal("3", grid[0, 2].Value);

                    // A status query that fails ends the test on screen; the next test still
                    // shows its progress.
                    C<CheckBox>(s, "Cbx_interval").Checked = false;
                    // The object held under intf on Form_Interface is closed and its own intf
                    // field is swapped for a StatusFailsOnce opened on the same port, so only the
                    // next STAT? fails.
                    var link = Ui.Get<object>(typeof(Form_Interface), "intf");
                    Ui.Call(link, "CloseInterface");
                    var lan = new StatusFailsOnce();
                    // The replacement is opened before the swap because CloseInterface left the
                    // previous link closed.
                    Assert.True(lan.OpenInterface("127.0.0.1", bench.Sim.Port.ToString()));
                    link.GetType().GetField("intf", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(link, lan);
                    // The first Start meets the failing STAT? and Start becomes enabled again; the
                    // second Start must still reach the measuring status.
                    start.PerformClick();
                    Ui.Until(() => start.Enabled);
                    start.PerformClick();
                    Ui.Until(() => C<Label>(s, "Lbl_status").Text == Resources.StatusMeasure);
                    C<EllipseButoon>(s, "EBt_stop").PerformClick();
                    Ui.Until(() => start.Enabled);
                });
            }
        }

        /// <summary>The program's LAN link, whose first status query fails.</summary>
        sealed class StatusFailsOnce : Communication.LAN
        {
            /// <summary>
            /// Set once the first STAT? is refused, so every later message, later STAT? queries
            /// included, goes to the base LAN link.
            /// </summary>
            bool failed;

            protected override bool SendMsg(string strMsg)
            {
                // Any other message, or any STAT? after the first, passes through unchanged.
                if (strMsg != "STAT?" || failed) return base.SendMsg(strMsg);
                failed = true;
                return false;
            }
        }

        [Fact]
        public void ResultsSaveAsCsvWithTheChosenDelimiterAndClear()
        {
            using (var bench = new Bench())
            {
                // A GUID file name in the temp folder keeps runs apart; the file is deleted after
                // the screen closes.
                var path = Path.Combine(Path.GetTempPath(), "meas-" + Guid.NewGuid().ToString("N") + ".csv");
                bench.Open<Form_Main>(s =>
                {
                    var start = C<EllipseButoon>(s, "EBt_start");
                    start.PerformClick();
                    Ui.Until(() => C<Label>(s, "Lbl_status").Text == Resources.StatusMeasure);
                    C<EllipseButoon>(s, "EBt_stop").PerformClick();
                    Ui.Until(() => start.Enabled);

                    // The separator is read from Settings when saving, so "semicolon" here makes ;
                    // join every field in the file.
                    Settings.Default.SetGeneralListSeparator = "semicolon";
                    Ui.Run(() => C<Button>(s, "Btn_save").PerformClick(), f => AnswerFile(f, path));
                    var lines = File.ReadAllLines(path);
                    // Two lines: a header built from the grid's column header resources and one
                    // row for the single measurement, starting with ID 1 and ending with status 0,
                    // reading 100E+06 and judgement ---- since no limit is set in this fact.
                    Assert.Equal(2, lines.Length);
                    Assert.Equal(string.Join(";", Resources.DgvHeadID, Resources.DgvHeadDate, Resources.DgvHeadTime,
                        Resources.DgvHeadStat, Resources.DgvHeadMeas, Resources.DgvHeadComp), lines[0]);
                    Assert.StartsWith("1;", lines[1]);
                    Assert.EndsWith(";0;100E+06;----", lines[1]);

                    // Clearing asks InfoMeasClearCheck, empties the grid and resets meas_count to
                    // 0.
                    Assert.Equal(new[] { Resources.InfoMeasClearCheck }, Ui.Messages(() => C<Button>(s, "Btn_measclear").PerformClick()));
                    Assert.Null(C<DataGridView>(s, "Dgv_measure")[0, 0].Value);
                    Assert.Equal(0, Ui.Get<int>(s, "meas_count"));
                });
                File.Delete(path);
            }
        }

        [Fact]
        public void MenusCommandTestBackupRestoreOptionVersionAndExit()
        {
            using (var bench = new Bench())
            {
                var path = Path.Combine(Path.GetTempPath(), "meas-" + Guid.NewGuid().ToString("N") + ".bak");
                // Panel 4 is saved and named KEEP before the screen opens, so the backup must
                // contain its name line.
                Dev(bench, "PAN:SAV 4", "PAN:NAME 4,\"KEEP\"");
                // AutoSavePath is kept so the value Form_Option changes can be put back, with
                // AutoSaveTESTdata off, after the screen closes.
                string savedPath = Settings.Default.AutoSavePath;
                bench.Open<Form_Main>(s =>
                {
                    string log = null;
                    // The command test window sends SPE? and logs both the query and the
                    // instrument's long-form reply ":SPEED 1".
                    Dialog<Form_CommandTest>(() => s.CommandTestToolStripMenuItem.PerformClick(), t =>
                    {
                        t.Cbx_command.Text = "SPE?";
                        t.Btn_sendandrcv.PerformClick();
                        log = t.Tbx_log.Text;
                        t.Close();
                    });
                    Assert.Contains("SPE?", log);
                    Assert.Contains(":SPEED 1", log);

                    // Backup writes through the file dialog to path and shows InfoBackupEnd; the
                    // ASCII file starts with a header of model, serial and version fields and
                    // holds command lines such as the panel name plus section markers such as
                    // #[MEAS].
                    var texts = Dialog<Form_Backup>(() => s.BackupToolStripMenuItem.PerformClick(), b =>
                    {
                        C<Button>(b, "Btn_backup").PerformClick();
                        b.Close();
                    }, path);
                    Assert.Equal(new[] { Resources.InfoBackupEnd }, texts);
                    var file = File.ReadAllLines(path, System.Text.Encoding.ASCII);
                    Assert.Equal("#BRILAVEL,BT5525,210123456,V1.00", file[0]);
                    Assert.Contains(":PANEL:NAME 4,\"KEEP\"", file);
                    Assert.Contains("#[MEAS]", string.Join("\n", file));

                    // Voltage 400 makes the restore visible: the backup holds 25, which returns to
                    // instrument and box after InfoRestoreCheck is confirmed and InfoRestoreEnd is
                    // shown.
                    C<NumericUpDown>(s, "Nud_voltage").Value = 400;
                    texts = Dialog<Form_Restore>(() => s.RestoreToolStripMenuItem.PerformClick(), r =>
                    {
                        C<Button>(r, "Btn_file").PerformClick();
                        C<Button>(r, "Btn_restore").PerformClick();
                        r.Close();
                    }, path);
                    Assert.Equal(new[] { Resources.InfoRestoreCheck, Resources.InfoRestoreEnd }, texts);
                    Assert.Equal("25", Ui.Query("VOLT?"));
                    Assert.Equal(25, C<NumericUpDown>(s, "Nud_voltage").Value);

                    // OK in the option window writes the file name and the auto-save flag straight
                    // into Settings.Default.
                    Dialog<Form_Option>(() => s.OptionToolStripMenuItem.PerformClick(), o =>
                    {
                        C<TextBox>(o, "Tbx_filename").Text = "/tmp/meas-auto";
                        C<CheckBox>(o, "Cbx_autosave_measdata").Checked = true;
                        C<Button>(o, "buttonOK").PerformClick();
                    });
                    Assert.Equal("/tmp/meas-auto", Settings.Default.AutoSavePath);
                    Assert.True(Settings.Default.AutoSaveTESTdata);

                    bool version = false;
                    // The Version item must open Form_Version; the callback records the form's
                    // type and closes it.
                    Ui.Run(() => C<ToolStripMenuItem>(s, "VersionStripMenuItem1").PerformClick(), f => { version = f is Form_Version; f.Close(); });
                    Assert.True(version);

                    // Exit from the menu must leave the screen hidden.
                    C<ToolStripMenuItem>(s, "ExitToolStripMenuItem1").PerformClick();
                    Assert.False(s.Visible);
                });
                Settings.Default.AutoSavePath = savedPath;
                Settings.Default.AutoSaveTESTdata = false;
                Settings.Default.Save();
                File.Delete(path);
            }
        }

        [Fact]
        public void ClosingSendsBackTheSavedValidMonitorAndDataOutput()
        {
            using (var bench = new Bench())
            {
                bench.Open<Form_Main>(s =>
                {
                    // MeasValid starts as "255"; the values changed here while the screen is open
                    // are sent to the instrument when it closes.
                    Assert.Equal("255", Settings.Default.MeasValid);
                    Settings.Default.MeasValid = "127";
                    Settings.Default.CmdMoni = "ON";
                    Settings.Default.AutoDataOut = "ON,TYPE2";
                });
                // Dev reads these after the screen has closed, through bench.Sim and without the
                // link.
                Assert.Equal("127", Dev(bench, "MEAS:VAL?"));
                Assert.Equal("ON", Dev(bench, "SYST:COMM:MONI?"));
                Assert.Equal("ON,TYPE2", Dev(bench, "SYST:COMM:DATA?"));
            }
        }
    }
}
