/*
 * Shows the language choice and stores it in the application settings. Load checks the radio
 * button that matches the saved Language value, OK writes the checked button's culture name
 * ("en-US" or "ja-JP") or "Auto" and saves it, and Cancel closes with nothing stored.
 */
namespace AppForBT5525
{
    /// <summary>
    /// Language choice. The caller restarts the program afterwards.
    /// </summary>
    public partial class Form_LanguageOption : Form
    {
        public Form_LanguageOption()
        {
            InitializeComponent();
        }

        private void Form_LanguageOption_Load(object sender, EventArgs e)
        {
            // Any other saved value shows as Auto
            if (Properties.Settings.Default.Language == "en-US")
            {
                RBt_english.Checked = true;
            }
            else if (Properties.Settings.Default.Language == "ja-JP")
            {
                RBt_japanese.Checked = true;
            }
            else
            {
                RBt_auto.Checked = true;
            }
        }

        private void Btn_ok_Click(object sender, EventArgs e)
        {
            // Stored as CommonUtil.Initialise reads it
            if (RBt_english.Checked)
            {
                Properties.Settings.Default.Language = "en-US";
            }
            else if (RBt_japanese.Checked)
            {
                Properties.Settings.Default.Language = "ja-JP";
            }
            else
            {
                Properties.Settings.Default.Language = "Auto";
            }
            // Without Save the new value would stay in memory only and be lost when the program
            // restarts.
            Properties.Settings.Default.Save();

            this.Close();
        }

        private void Btn_cancel_Click(object sender, EventArgs e)
        {
            // Closes without touching the setting, so the choice made on screen is dropped.
            this.Close();
        }
    }
}
