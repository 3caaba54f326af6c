/*
 * Lets the user view and change stored application settings: the auto-save folder, four auto-save
 * flags and two drawing-suppression flags. Load copies Properties.Settings.Default into the
 * controls. The read-only folder box changes only through the folder picker opened by clicking it.
 * OK writes every control back and saves, while Cancel just closes, so nothing done in the dialog
 * persists unless OK is pressed.
 */
namespace AppForBT5525
{
    public partial class Form_Option : Form
    {
        public Form_Option()
        {
            InitializeComponent();

        }

        private void Form_Option_Load(object sender, EventArgs e)
        {
            // App setting
            Tbx_filename.Text = Properties.Settings.Default.AutoSavePath;
            // An empty stored path shows the Documents folder instead, and that displayed value is
            // what OK later saves as the path.
            if (Properties.Settings.Default.AutoSavePath == "")
            {
                Tbx_filename.Text = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            }


            // Each box is only ever set to checked here, so a false setting leaves the box
            // unchecked, since the designer never sets Checked.
            if (Properties.Settings.Default.AutoSaveBdd == true)
            {
                Cbx_autosave_bdd.Checked = true;
            }

            if (Properties.Settings.Default.AutoSaveMoni == true)
            {
                Cbx_autosave_moni.Checked = true;
            }

            if (Properties.Settings.Default.AutoSaveTESTdata == true)
            {
                Cbx_autosave_measdata.Checked = true;
            }

            if (Properties.Settings.Default.AutoSaveSetting == true)
            {
                Cbx_autosave_setting.Checked = true;
            }

            if (Properties.Settings.Default.NoGraphDraw == true)
            {
                Cbx_no_graph_draw.Checked = true;
            }

            if (Properties.Settings.Default.NoDatagridDraw == true)
            {
                Cbx_no_datagrid_draw.Checked = true;
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // The path and all six flags are assigned before the single Save call, so they are
            // persisted together.
            Properties.Settings.Default.AutoSavePath = Tbx_filename.Text;

            Properties.Settings.Default.AutoSaveTESTdata = Cbx_autosave_measdata.Checked;
            Properties.Settings.Default.AutoSaveSetting = Cbx_autosave_setting.Checked;


            // ドライブメニュの状態を設定に登録
            Properties.Settings.Default.AutoSaveBdd = Cbx_autosave_bdd.Checked;
            Properties.Settings.Default.AutoSaveMoni = Cbx_autosave_moni.Checked;

            Properties.Settings.Default.NoGraphDraw = Cbx_no_graph_draw.Checked;
            Properties.Settings.Default.NoDatagridDraw = Cbx_no_datagrid_draw.Checked;

            // ユーザー設定を保存する
            Properties.Settings.Default.Save();

            this.Close();
        }

        // Cancel
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Closes without assigning anything, so edits made in the dialog, including a newly
            // picked folder, are discarded.
            this.Close();
        }

        // AutoSave Folder Selector
        private void Tbx_filename_Click(object sender, EventArgs e)
        {
            // The using block disposes the dialog once its selected path has been read back.
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                dialog.Description = "Select a Save folder";
                // Browsing starts from the current path, or from Documents when the box is empty.
                if (Tbx_filename.Text == "")
                {
                    dialog.SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
                }
                else
                {
                    dialog.SelectedPath = Tbx_filename.Text;
                }
                dialog.ShowNewFolderButton = true;

                // If the dialog is cancelled, the previous text is kept.
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    Tbx_filename.Text = dialog.SelectedPath;
                }

                // 空欄の場合はデフォルトフォルダをセットする
                if (Tbx_filename.Text == "")
                {
                    Tbx_filename.Text = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
                }

                // テストファイルを作成して書き込み権限のチェックを行う
                string check_file = Tbx_filename.Text + "\\" + "createCheck.txt";
                // A throwaway file named createCheck.txt in the chosen folder tests whether it can
                // be written. For example, "D:\Data" gives "D:\Data\createCheck.txt".
                try
                {
                    using (StreamWriter sw = new StreamWriter(check_file))
                    {
                        sw.WriteLine("check");
                    }
                }
                catch (UnauthorizedAccessException ex)
                {
                    Console.WriteLine(ex);
                    // A folder that refuses writing or cannot be found falls back to Documents,
                    // which is then the value OK would save.
                    Tbx_filename.Text = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
                }
                catch (DirectoryNotFoundException ex)
                {
                    Console.WriteLine(ex);
                    Tbx_filename.Text = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
                }
                catch (FileNotFoundException ex)
                {
                    Console.WriteLine(ex);
                    Tbx_filename.Text = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
                }
                finally
                {
                    // テストファイルの削除
                    if (System.IO.File.Exists(check_file))
                    {
                        // This runs whether or not the write succeeded, so the test file is not
                        // left behind in the folder.
                        System.IO.File.Delete(check_file);
                    }
                }
            }

        }
    }
}
