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
            Settings.Default.IPAddress = "127.0.0.1";
            Settings.Default.LANPort = 5025;
            Settings.Default.SetGeneralListSeparator = "comma";
            Settings.Default.Save();

            using (var form = new Form_Interface())
            {
                Program.form_Interface = form;
                form.Show();

                Assert.Equal("127.0.0.1", Ui.Get<TextBox>(form, "Tbx_lan_ip").Text);
                Assert.Equal(5025, Ui.Get<NumericUpDown>(form, "Nud_lan_port").Value);
                Assert.Equal(0, Ui.Get<ToolStripComboBox>(form, "tSCbx_csv_delimiter").SelectedIndex);
                // No serial port of vendor 108F exists here, so LAN is forced and USB disabled.
                Assert.True(Ui.Get<RadioButton>(form, "RBt_connect_lan").Checked);
                Assert.False(Ui.Get<RadioButton>(form, "RBt_connect_usb").Enabled);
            }
        }
    }
}
