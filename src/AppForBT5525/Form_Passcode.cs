/*
 * Shows and changes the device's key-lock passcode. On load it queries the current passcode
 * through Command_BT5525 and shows the text after the first double quote. OK validates the entry,
 * sends it prefixed with ON, copies it into the owning Form_Main's passcode box and closes. An
 * invalid entry only shows an error and keeps the dialog open.
 */
using System.Text.RegularExpressions;

namespace AppForBT5525
{
    public partial class Form_Passcode : Form
    {
        public Form_Passcode()
        {
            InitializeComponent();
        }
        #region Events method
        private void Form_Passcode_Load(object sender, EventArgs e)
        {
            string passcode = "";
            string retstr;

            Command_BT5525.GetKeylockPasscode(out retstr);

            // parse passcode
            passcode = retstr.Substring(retstr.IndexOf("\"") + 1, retstr.Length - (retstr.IndexOf("\"") + 2));

            // The substring starts just after the first quote and drops the final character. For
            // example, a 9-character reply whose first quote is at index 3 yields 9 - (3 + 2) = 4
            // characters starting at index 4.
            Tbx_text.Text = passcode;
        }

        private void Btn_ok_Click(object sender, EventArgs e)
        {
            string passcode = Tbx_text.Text;

            // Owner is cast to Form_Main after the command is sent, so this dialog must be shown
            // with a Form_Main as its owner.
            if (CheckPasscode(passcode))
            {
                // send command
                Command_BT5525.SetKeylockPasscode("ON" + ",\"" + Tbx_text.Text + "\"");
                ((Form_Main)Owner).Tbx_keylockpasscode_set.Text = passcode;

                this.Close();
            }
            else
            {
                MessageBox.Show(Properties.Resources.ErrSetkeylockPass);
            }
        }

        private void Btn_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region this method
        /// <summary>
        /// 文字列がパスコードの仕様を満たしているか調べる
        /// </summary>
        /// <param name="passcode"></param>
        /// <returns></returns>
        private bool CheckPasscode(string passcode)
        {
            // Empty text passes. Otherwise the text must be 1 to 8 ASCII letters, digits or
            // underscores, so "ab_1" passes and "ab-1" fails.
            bool checkout = false;

            //panelname为空的场合
            if (passcode.Length == 0)
            {
                checkout = true;
                return checkout;
            }

            //panelname不超过8字符
            if (passcode.Length <= 8)
            {
                if (new Regex("^[a-zA-Z0-9_]+$").IsMatch(passcode))
                {
                    checkout = true;
                }
            }
            return checkout;
        }
        #endregion
    }
}
