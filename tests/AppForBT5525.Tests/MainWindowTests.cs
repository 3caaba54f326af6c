/*
 * Drives the start-up window, Form_Interface, and its language dialog through xUnit facts that
 * read and write the shared Settings.Default store. Several facts save settings, then build a form
 * and check what it shows, so persisted values flow from a fact into the form that follows; the
 * language fact restores culture and language in a finally block for that reason. The connection
 * facts wrap their work in a Bench, whose Main exposes the same connection controls and whose Sim
 * provides a Port and Stop, and open screens through its Open method with or without connecting.
 */
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using AppForBT5525.Properties;
using Xunit;

namespace AppForBT5525.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void StartRestoresSavedSettingsAndFallsBackToLan()
        {
            // Settings are saved before the form is built so that the form can pick them up while
            // it is created and shown; the separator name "comma" is expected to map to index 0 of
            // the delimiter box.
            Settings.Default.IPAddress = "127.0.0.1";
            Settings.Default.LANPort = 5025;
            Settings.Default.SetGeneralListSeparator = "comma";
            Settings.Default.Save();

            using (var form = new Form_Interface())
            {
                // Assigned before Show, so the static field already refers to this window while it
                // loads.
                Program.form_Interface = form;
                form.Show();

                Assert.Equal("127.0.0.1", Ui.Get<TextBox>(form, "Tbx_lan_ip").Text);
                Assert.Equal(5025, Ui.Get<NumericUpDown>(form, "Nud_lan_port").Value);
                // Index 0 is the entry for the saved "comma" separator;
                // CsvDelimiterMenuStoresTheChoice checks the same mapping from the other side,
                // with index 1 storing "semicolon".
                Assert.Equal(0, Ui.Get<ToolStripComboBox>(form, "tSCbx_csv_delimiter").SelectedIndex);
                // No serial port of vendor 108F exists here, so LAN is forced and USB disabled.
                Assert.True(Ui.Get<RadioButton>(form, "RBt_connect_lan").Checked);
                Assert.False(Ui.Get<RadioButton>(form, "RBt_connect_usb").Enabled);
            }
        }

        [Fact]
        public void LanguageOptionStoresTheChoiceThatTheNextStartApplies()
        {
            // The thread's UI culture is captured because CommonUtil.Initialise changes it below;
            // the finally block puts it back so later facts on this thread see the original
            // culture.
            var before = Thread.CurrentThread.CurrentUICulture;
            try
            {
                // Starting from "Auto" makes the first dialog's Japanese choice a visible change
                // in the stored value.
                Settings.Default.Language = "Auto";
                using (var dialog = new Form_LanguageOption())
                {
                    dialog.Show();
                    Ui.Get<RadioButton>(dialog, "RBt_japanese").Checked = true;
                    // OK stores the culture name "ja-JP", not the radio button's label.
                    Ui.Get<Button>(dialog, "Btn_ok").PerformClick();
                }
                Assert.Equal("ja-JP", Settings.Default.Language);

                // A fresh dialog must read the stored value back into its radio buttons; choosing
                // English and then Cancel must leave the stored "ja-JP" untouched.
                using (var dialog = new Form_LanguageOption())
                {
                    dialog.Show();
                    Assert.True(Ui.Get<RadioButton>(dialog, "RBt_japanese").Checked);
                    Ui.Get<RadioButton>(dialog, "RBt_english").Checked = true;
                    Ui.Get<Button>(dialog, "Btn_cancel").PerformClick();
                }
                Assert.Equal("ja-JP", Settings.Default.Language);

                // What Form_Interface's constructor runs at the restart
                Settings.Default.Connect = true;
                // Connect is set true first so the fact can show Initialise clears it, besides
                // applying the stored language to the thread's UI culture.
                CommonUtil.Initialise();
                Assert.Equal("ja-JP", Thread.CurrentThread.CurrentUICulture.Name);
                // Resources strings follow the thread's UI culture, so after Initialise this
                // lookup returns the Japanese text.
                Assert.Equal("未接続", Resources.InfoNotConnected);
                Assert.False(Settings.Default.Connect);

                // A culture name that does not exist leaves the culture as it was
                Settings.Default.Language = "xx-Nowhere";
                // Because the previous Initialise already left ja-JP in place, this assertion
                // tells a kept culture apart from a switch to some other culture.
                CommonUtil.Initialise();
                Assert.Equal("ja-JP", Thread.CurrentThread.CurrentUICulture.Name);
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = before;
                // Language goes back to "Auto" and is saved, because OK in the dialog above
                // changed the persisted value that the next start reads.
                Settings.Default.Language = "Auto";
                Settings.Default.Save();
            }
        }

        [Fact]
        public void ConnectOverLanSavesTheAddressOpensTheScreenAndClosesOnReturn()
        {
            using (var bench = new Bench())
            {
                // The lambda runs while the opened Form_Main is live, so Command_BT5525 and
                // bench.Main both query the device listening on bench.Sim.Port over the open link.
                bench.Open<Form_Main>(screen =>
                {
                    Assert.Equal(Communication.MODEL.BT5525, bench.Main.GetIDModel());
                    // The *IDN? reply is comma separated: field 1 must be the model and field 2
                    // the serial that the connection recorded.
                    Assert.True(Command_BT5525.CmdIDN(out string idn));
                    Assert.Equal("BT5525", idn.Split(',')[1]);
                    Assert.Equal(bench.Main.GetSerial(), idn.Split(',')[2]);
                });
                // Reload discards in-memory values and rereads the stored ones, so these checks
                // prove the connect path saved the address and port.
                Settings.Default.Reload();
                Assert.Equal(bench.Sim.Port, Settings.Default.LANPort);
                Assert.Equal("127.0.0.1", Settings.Default.IPAddress);
                // The link was closed when the screen returned.
                Assert.False(bench.Main.SendQueryMsg("*IDN?"));
            }
        }

        [Fact]
        public void ConnectWithNothingListeningShowsTheOpenError()
        {
            using (var bench = new Bench())
            {
                // With nothing listening, the connect attempt must show exactly one message,
                // OpenErr, and leave the button enabled for another try.
                bench.Sim.Stop();
                var button = Ui.Get<Button>(bench.Main, "Btn_connect");
                var texts = Ui.Messages(() => button.PerformClick());
                Assert.Equal(new[] { Resources.OpenErr }, texts);
                Assert.True(button.Enabled);
            }
        }

        [Fact]
        public void ContinueWithoutConnectionOpensTheScreenNotConnected()
        {
            using (var bench = new Bench())
            {
                // Each screen opened with connect: false carries the not-connected text in its
                // title, and the Connect setting stays false afterwards.
                bench.Open<Form_Main>(screen => Assert.Contains(Resources.InfoNotConnected, screen.Text), connect: false);
                bench.Open<Form_BddAnalysis>(screen => Assert.Contains(Resources.InfoNotConnected, screen.Text), connect: false);
                Assert.False(Settings.Default.Connect);
            }
        }

        [Fact]
        public void UsbConnectHandsTheListedPortToTheDevice()
        {
            using (var bench = new Bench())
            {
                // GetPortNumber takes the port name from the listed text: "USB Serial Device
                // (COM7)" gives "COM7".
                Assert.Equal("COM7", new COM().GetPortNumber("USB Serial Device (COM7)"));
                // No vendor-108F port exists here: list one by hand, as InitUSBPort would.
                var usb = Ui.Get<RadioButton>(bench.Main, "RBt_connect_usb");
                var ports = Ui.Get<ComboBox>(bench.Main, "Cbx_usb_com_port");
                // The USB radio button and port list are disabled when no matching port is found,
                // so both are enabled before the entry is added and selected.
                usb.Enabled = ports.Enabled = true;
                ports.Items.Add("USB Serial Device (COM7)");
                ports.SelectedIndex = 0;
                usb.Checked = true;
                // SetInterface must take the checked USB radio button and report USB as the link
                // type before Connect is tried.
                Assert.True(bench.Main.SetInterface());
                Assert.Equal(Communication.COMMTYPE.USB, bench.Main.GetCommtype());
                // The port cannot be opened on this machine, so Connect reports the open error.
                var texts = Ui.Messages(() => Ui.Get<Button>(bench.Main, "Btn_connect").PerformClick());
                Assert.Equal(new[] { Resources.OpenErr }, texts);
            }
        }

        [Fact]
        public void VersionMenuShowsTheProgramVersion()
        {
            using (var bench = new Bench())
            {
                string shown = null;
                // The version handler is called directly by name; the label text is taken from the
                // form f and f is then closed.
                Ui.Run(() => Ui.Call(bench.Main, "versionToolStripMenuItem_Click", null, System.EventArgs.Empty), f =>
                {
                    shown = Ui.Get<Label>(f, "Lbl_version").Text;
                    f.Close();
                });
                Assert.Equal("Version " + typeof(Form_Version).Assembly.GetName().Version, shown);
                // The main window stays visible while the version window is shown and after it
                // closes.
                Assert.True(bench.Main.Visible);
            }
        }

        [Fact]
        public void CsvDelimiterMenuStoresTheChoice()
        {
            using (var bench = new Bench())
            {
                var delimiter = Ui.Get<ToolStripComboBox>(bench.Main, "tSCbx_csv_delimiter");
                // Changing SelectedIndex alone stores the separator, with no OK step: index 1
                // stores "semicolon" and index 0 stores "comma".
                delimiter.SelectedIndex = 1;
                Assert.Equal("semicolon", Settings.Default.SetGeneralListSeparator);
                delimiter.SelectedIndex = 0;
                Assert.Equal("comma", Settings.Default.SetGeneralListSeparator);
            }
        }

        [Fact]
        public void PdfManualMenuReportsAMissingManual()
        {
            using (var bench = new Bench())
            {
                // The fact expects no English manual under a Manual folder next to the executable;
                // the menu handler must then report MsgPdfManualExistError once.
                var folder = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Application.ExecutablePath), "Manual");
                Assert.False(System.IO.File.Exists(System.IO.Path.Combine(folder, "BT5525SampleApplicationManual_en.pdf")));
                var texts = Ui.Messages(() => Ui.Call(bench.Main, "englishToolStripMenuItem_Click", null, System.EventArgs.Empty));
                Assert.Equal(new[] { Resources.MsgPdfManualExistError }, texts);
            }
        }
    }
}
