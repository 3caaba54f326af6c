/*
 * Renames the currently selected panel on the device. Load asks the device for that panel's name
 * and shows the text after the first double quote. Rename validates the entry, sends the panel
 * number with the quoted name, relabels the matching radio button in Form_Main.Rbt_panel and
 * closes. An invalid name only shows an error.
 */
using StringExtensions;
using System.Text.RegularExpressions;

namespace AppForBT5525
{
    public partial class Form_Rename : Form
    {
        public Form_Rename()
        {
            InitializeComponent();
        }

        #region Events method
        private void Form_Rename_Load(object sender, EventArgs e)
        {
            // Adding one turns the zero-based selection into the device's panel number, so
            // selection 4 becomes panel 5.
            int panelNo = Form_Main.GetSelectedPanelNo() + 1;             // panelno range is 1..100
            string panelname = "";
            string retstr;

            // send command
            Command_BT5525.PanelNameQ(out retstr, panelNo.ValueToString("G"));

            // parse acquired panelname
            panelname = retstr.Substring(retstr.IndexOf("\"") + 1, retstr.Length - (retstr.IndexOf("\"") + 2));
            // The name is parsed the same way as the passcode: the text starts after the first
            // quote and the final character is dropped.
            Tbx_panelname.Text = panelname;

        }

        private void Btn_rename_Click(object sender, EventArgs e)
        {
            int panelNo = Form_Main.GetSelectedPanelNo() + 1;             // panelno range is 1..100
            string panelname = Tbx_panelname.Text;

            if (CheckPanelName(panelname))
            {
                // send command
                Command_BT5525.PanelName(panelNo.ValueToString("G") + ",\"" + Tbx_panelname.Text + "\"");
                // Index panelNo - 1 goes back to the zero-based selection, so Rbt_panel must hold
                // a button for every selectable panel.
                Form_Main.Rbt_panel[panelNo - 1].Text = panelNo.ValueToString("00") + " " + panelname;

                this.Close();
            }
            else
            {
                MessageBox.Show(Properties.Resources.ErrPanelName);
            }
        }

        private void Btn_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region this method
        /// <summary>
        /// 文字列がパネル名の仕様を満たしているか調べる
        /// </summary>
        /// <param name="panelname"></param>
        /// <returns></returns>
        private bool CheckPanelName(string panelname)
        {
            // Unlike the passcode check, empty text fails here, because the pattern needs at least
            // one character. Accepted names are 1 to 10 ASCII letters, digits or underscores,
            // which matches the text box's MaxLength of 10.
            bool checkout = false;

            if (panelname.Length <= 10)
            {
                if (new Regex("^[a-zA-Z0-9_]+$").IsMatch(panelname))
                {
                    checkout = true;
                }
            }
            return checkout;
        }
        #endregion
    }
}
