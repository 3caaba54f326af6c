/*
 * Restores instrument settings from a Shift_JIS backup file by sending its command lines to the
 * device through Command_BT5525. Choosing a file runs CheckOption, which enables and ticks one
 * checkbox for each section marker found in the file. CheckCbx enables the restore button only
 * when a file is named and an enabled box is ticked. Restore saves the current values into
 * m_Measset, replays the lines of the ticked sections, writes m_Measset back when the measurement
 * section was not restored, and stores three queried settings. Closing the form turns the header,
 * command monitor and automatic data output off.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Threading;

namespace AppForBT5525
{
	public class Form_Restore : Form
	{

		/// <summary>
		/// Filled by Form_Backup.InitMeasset on load and by Form_Backup.GetValues before each
		/// restore, so Form_Backup.SetValues can put those values back when the measurement section
		/// is skipped.
		/// </summary>
		private Dictionary<string, string> m_Measset = new Dictionary<string, string>();

		public Form_Restore() {
			InitializeComponent();
		}

		private void Form_Restore_Load(object sender, System.EventArgs e)
		{
			Form_Backup.InitMeasset(ref m_Measset);
			// Stays disabled until a file is chosen and CheckCbx finds an enabled, ticked section.
			this.Btn_restore.Enabled = false;
		}

		private void Form_Restore_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Sent on every close, whether or not a restore ran.
			Command_BT5525.SetHeader("OFF");
			Command_BT5525.SetCmdMoni("OFF");
			Command_BT5525.SetAutoDataOut("OFF,TYPE1");
			Command_BT5525.SetMeasValid("255");
		}

		private void Btn_close_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void Btn_restore_Click(object sender, EventArgs e)
		{
			// Button2 makes Cancel the default, so pressing Enter does not start a restore.
			if (MessageBox.Show(Properties.Resources.InfoRestoreCheck, Properties.Resources.StrCheck, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.OK)
			{
				Restore();
				MessageBox.Show(Properties.Resources.InfoRestoreEnd);
			}
		}

		private void Btn_file_Click(object sender, System.EventArgs e)
		{
			string str;

			Command_BT5525.CmdIDN(out str);
			// Commas in the identification reply become underscores to form a file name prefix, so
			// "A,B,C" suggests "A_B_C_".
			str = str.Replace(",", "_");
			OpenFileDialog.FileName = str + "_";
			OpenFileDialog.Filter = "Backup (*.bak)|*.bak";
			OpenFileDialog.Title = Properties.Resources.Restore;

			if (OpenFileDialog.ShowDialog() == DialogResult.OK)
			{
				Tbx_filename.Text = OpenFileDialog.FileName;
				// Rescans the chosen file so the section checkboxes match the sections it actually
				// contains.
				CheckOption();
			}
		}

		private void Restore()
		{
			string buf = "";
			string[] str;
			bool restoreSection = false;
			Pgb_status.Style = ProgressBarStyle.Marquee;
			Pgb_status.MarqueeAnimationSpeed = 50;
			Pgb_status.Refresh();

			Command_BT5525.SetHeader("ON");

			// Captures the current values before any command is sent, so they can be restored
			// afterwards.
			Form_Backup.GetValues(ref m_Measset, Pgb_status);

			// Registering the code page provider makes the Shift_JIS encoding available to
			// GetEncoding.
			Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
			using StreamReader reader = new StreamReader(this.Tbx_filename.Text, Encoding.GetEncoding("shift_jis"));
			buf = reader.ReadLine() ?? "";
			str = buf.Split(',');
			// The first line must read "#BRILAVEL,BT5525". Otherwise no command is sent and only
			// an error is shown.
			if ((str.Length > 1) && (str[0] == "#BRILAVEL") && (str[1] == "BT5525"))
			{
				//panel() clear
				if (this.Cbx_panel.Checked)
				{
					// Clears panels 1 to 15 before the file's panel commands are replayed.
					for (int i = 1; i <= 15; i++)
					{
						Command_BT5525.PanelClear(Convert.ToString(i));
					}
				}

				while (reader.Peek() > -1)
				{
					Pgb_status.Refresh();
					buf = reader.ReadLine();
					// Any line containing "#" is treated as a section marker. A marker turns
					// sending on only for a ticked section, and any other marker turns it off
					// until the next marker.
					if (buf.IndexOf("#") >= 0)
					{
						if (buf.IndexOf("#[PANEL]") >= 0 && this.Cbx_panel.Checked)
						{
							restoreSection = true;
						}
						else if (buf.IndexOf("#[MEAS]") >= 0 && this.Cbx_meas.Checked)
						{
							// Waits half a second before the measurement section's commands are
							// sent.
							Thread.Sleep(500);
							restoreSection = true;
						}
						else if (buf.IndexOf("#[SYS]") >= 0 && this.Cbx_sys.Checked)
						{
							restoreSection = true;
						}
						else if (buf.IndexOf("#[IF]") >= 0 && this.Cbx_if.Checked)
						{
							restoreSection = true;
						}
						else
						{
							restoreSection = false;
						}
					}
					else
					{
						// Only lines that start with ":" inside an active section are sent. Other
						// lines, and any lines before the first marker, are skipped.
						if (restoreSection && (buf.IndexOf(":") == 0))
						{
							Command_BT5525.SetCommand(buf);
						}
					}
				}
			}
			else
			{
				MessageBox.Show(Properties.Resources.ErrBackupfile);
			}
			reader.Close();

			// If the measurement section was absent from the file or left unticked, the values
			// captured before the restore are written back after a half-second pause.
			if ((this.Cbx_meas.Enabled == false) | (this.Cbx_meas.Checked == false))
			{
				Thread.Sleep(500);
				Form_Backup.SetValues(ref m_Measset);
			}

			Command_BT5525.SetHeader("OFF");
			// Reads three settings back from the device and keeps them in the application
			// settings.
			Command_BT5525.GetMeasValid(out var meas);
			Properties.Settings.Default.MeasValid = meas;
			Command_BT5525.GetCmdMoni(out var report);
			Properties.Settings.Default.CmdMoni = report;
			Command_BT5525.GetAutoDataOut(out var seldev);
			Properties.Settings.Default.AutoDataOut = seldev;

			Pgb_status.Value = 0;
			Pgb_status.Style = ProgressBarStyle.Blocks;
			Pgb_status.MarqueeAnimationSpeed = 0;
			Pgb_status.Refresh();
		}

		/// <summary>
		/// Resets all four section boxes to disabled and unticked, then enables and ticks each box
		/// whose marker appears anywhere in the file. Each change to Checked fires a handler that
		/// calls CheckCbx.
		/// </summary>
		private void CheckOption()
		{
			string buf="";

			Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
			StreamReader reader = new StreamReader(this.Tbx_filename.Text, Encoding.GetEncoding("shift_jis"));
			this.Cbx_panel.Enabled = false;
			this.Cbx_meas.Enabled = false;
			this.Cbx_sys.Enabled = false;
			this.Cbx_if.Enabled = false;
			this.Cbx_panel.Checked = false;
			this.Cbx_meas.Checked = false;
			this.Cbx_sys.Checked = false;
			this.Cbx_if.Checked = false;
			while (reader.Peek() > -1)
			{
				buf = reader.ReadLine();
				if (buf.IndexOf("#[PANEL]") >= 0)
				{
					this.Cbx_panel.Enabled = true;
					this.Cbx_panel.Checked = true;
				}
				else if (buf.IndexOf("#[MEAS]") >= 0)
				{
					this.Cbx_meas.Enabled = true;
					this.Cbx_meas.Checked = true;
				}
				else if (buf.IndexOf("#[SYS]") >= 0)
				{
					this.Cbx_sys.Enabled = true;
					this.Cbx_sys.Checked = true;
				}
				else if (buf.IndexOf("#[IF]") >= 0)
				{
					this.Cbx_if.Enabled = true;
					this.Cbx_if.Checked = true;
				}
			}
			reader.Close();
		}

		#region CheckChang

		private void Cbx_meas_CheckedChanged(object sender, EventArgs e)
		{
			CheckCbx();
		}

		private void Cbx_sys_CheckedChanged(object sender, EventArgs e)
		{
			CheckCbx();
		}

		private void Cbx_panel_CheckedChanged(object sender, EventArgs e)
		{
			CheckCbx();
		}

		private void Cbx_if_CheckedChanged(object sender, EventArgs e)
		{
			CheckCbx();
		}

		private void Cbx_keylock_CheckedChanged(object sender, EventArgs e)
		{
			CheckCbx();
		}

		private void CheckCbx()
		{
			// A box counts only when it is both ticked and enabled, so a file without a given
			// section cannot enable restore through that box.
			if (this.Tbx_filename.Text.Length > 0 && (((this.Cbx_meas.Checked && this.Cbx_meas.Enabled) || (this.Cbx_sys.Checked && this.Cbx_sys.Enabled) || (this.Cbx_if.Checked && this.Cbx_if.Enabled) || (this.Cbx_panel.Checked && this.Cbx_panel.Enabled))))
			{
				this.Btn_restore.Enabled = true;
			}
			else
			{
				this.Btn_restore.Enabled = false;
			}
		}
		#endregion

		#region " Windows フォーム デザイナで生成されたコード "

		//Form はコンポーネント一覧に後処理を実行するために dispose をオーバーライドします。
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		//Windows フォーム デザイナで必要です。
		private System.ComponentModel.IContainer components;

		//メモ : 以下のプロシージャは Windows フォーム デザイナで必要です。
		//フォーム デザイナを使用して変更できます。
		//コード エディタを使って変更しないでください。
		internal System.Windows.Forms.OpenFileDialog OpenFileDialog;
		internal System.Windows.Forms.Button Btn_close;
		internal System.Windows.Forms.CheckBox Cbx_if;
		internal System.Windows.Forms.CheckBox Cbx_sys;
		internal System.Windows.Forms.CheckBox Cbx_panel;
		internal CheckBox Cbx_meas;
		internal System.Windows.Forms.Button Btn_restore;
		internal System.Windows.Forms.Button Btn_file;
		/// <summary>
		/// Read-only. Clicking it opens the same file dialog as the File button.
		/// </summary>
		internal System.Windows.Forms.TextBox Tbx_filename;
		internal GroupBox GroupBox1;
		/// <summary>
		/// Runs as a marquee only while Restore runs, then is reset to an empty block bar.
		/// </summary>
		private ProgressBar Pgb_status;

		private void InitializeComponent()
		{
            this.OpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.Btn_close = new System.Windows.Forms.Button();
            this.Cbx_if = new System.Windows.Forms.CheckBox();
            this.Cbx_sys = new System.Windows.Forms.CheckBox();
            this.Cbx_panel = new System.Windows.Forms.CheckBox();
            this.Cbx_meas = new System.Windows.Forms.CheckBox();
            this.Btn_restore = new System.Windows.Forms.Button();
            this.Btn_file = new System.Windows.Forms.Button();
            this.Tbx_filename = new System.Windows.Forms.TextBox();
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.Pgb_status = new System.Windows.Forms.ProgressBar();
            this.GroupBox1.SuspendLayout();
            this.SuspendLayout();
            //
            //OpenFileDialog
            //
            this.OpenFileDialog.FileName = "OpenFileDialog1";
            //
            //Btn_close
            //
            this.Btn_close.AutoSize = true;
            this.Btn_close.Location = new System.Drawing.Point(265, 170);
            this.Btn_close.Name = "Btn_close";
            this.Btn_close.Size = new System.Drawing.Size(75, 27);
            this.Btn_close.TabIndex = 4;
            this.Btn_close.Text = "Close";
            this.Btn_close.UseVisualStyleBackColor = true;
            this.Btn_close.Click += new System.EventHandler(Btn_close_Click);

            //
            //Cbx_if
            //
            this.Cbx_if.AutoSize = true;
            this.Cbx_if.Location = new System.Drawing.Point(20, 112);
            this.Cbx_if.Name = "Cbx_if";
            this.Cbx_if.Size = new System.Drawing.Size(126, 21);
            this.Cbx_if.TabIndex = 3;
            this.Cbx_if.Text = "Interface settings";
            this.Cbx_if.UseVisualStyleBackColor = true;
            this.Cbx_if.CheckedChanged += new System.EventHandler(Cbx_if_CheckedChanged);
            //
            //Cbx_sys
            //
            this.Cbx_sys.AutoSize = true;
            this.Cbx_sys.Location = new System.Drawing.Point(20, 82);
            this.Cbx_sys.Name = "Cbx_sys";
            this.Cbx_sys.Size = new System.Drawing.Size(117, 21);
            this.Cbx_sys.TabIndex = 2;
            this.Cbx_sys.Text = "System settings";
            this.Cbx_sys.UseVisualStyleBackColor = true;
            this.Cbx_sys.CheckedChanged += new System.EventHandler(Cbx_sys_CheckedChanged);

            //
            //Cbx_panel
            //
            this.Cbx_panel.AutoSize = true;
            this.Cbx_panel.Location = new System.Drawing.Point(20, 52);
            this.Cbx_panel.Name = "Cbx_panel";
            this.Cbx_panel.Size = new System.Drawing.Size(88, 21);
            this.Cbx_panel.TabIndex = 1;
            this.Cbx_panel.Text = "Panel save";
            this.Cbx_panel.UseVisualStyleBackColor = true;
            this.Cbx_panel.CheckedChanged += new System.EventHandler(Cbx_panel_CheckedChanged);
            //
            //Cbx_meas
            //
            this.Cbx_meas.AutoSize = true;
            this.Cbx_meas.Location = new System.Drawing.Point(20, 22);
            this.Cbx_meas.Name = "Cbx_meas";
            this.Cbx_meas.Size = new System.Drawing.Size(192, 21);
            this.Cbx_meas.TabIndex = 0;
            this.Cbx_meas.Text = "Measure and Comp settings";
            this.Cbx_meas.UseVisualStyleBackColor = true;
            this.Cbx_meas.CheckedChanged += new System.EventHandler(Cbx_meas_CheckedChanged);

            //
            //Btn_restore
            //
            this.Btn_restore.Location = new System.Drawing.Point(265, 70);
            this.Btn_restore.Name = "Btn_restore";
            this.Btn_restore.Size = new System.Drawing.Size(75, 60);
            this.Btn_restore.TabIndex = 3;
            this.Btn_restore.Text = "Restore";
            this.Btn_restore.UseVisualStyleBackColor = true;
            this.Btn_restore.Click += new System.EventHandler(Btn_restore_Click);
            //
            //Btn_file
            //
            this.Btn_file.Location = new System.Drawing.Point(12, 16);
            this.Btn_file.Name = "Btn_file";
            this.Btn_file.Size = new System.Drawing.Size(66, 29);
            this.Btn_file.TabIndex = 1;
            this.Btn_file.Text = "File";
            this.Btn_file.UseVisualStyleBackColor = true;
            this.Btn_file.Click += new System.EventHandler(Btn_file_Click);
            //
            //Tbx_filename
            //
            this.Tbx_filename.Location = new System.Drawing.Point(84, 21);
            this.Tbx_filename.Name = "Tbx_filename";
            this.Tbx_filename.ReadOnly = true;
            this.Tbx_filename.Size = new System.Drawing.Size(272, 25);
            this.Tbx_filename.TabIndex = 1;
            this.Tbx_filename.TabStop = false;
            this.Tbx_filename.Click += new System.EventHandler(Btn_file_Click);
            //
            //GroupBox1
            //
            this.GroupBox1.Controls.Add(this.Cbx_meas);
            this.GroupBox1.Controls.Add(this.Cbx_panel);
            this.GroupBox1.Controls.Add(this.Cbx_sys);
            this.GroupBox1.Controls.Add(this.Cbx_if);
            this.GroupBox1.Location = new System.Drawing.Point(12, 55);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(230, 150);
            this.GroupBox1.TabIndex = 2;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.Text = "Option";
            //
            //Pgb_status
            //
            this.Pgb_status.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Pgb_status.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Pgb_status.Location = new System.Drawing.Point(0, 0);
            this.Pgb_status.Margin = new System.Windows.Forms.Padding(0);
            this.Pgb_status.Name = "Pgb_status";
            this.Pgb_status.Size = new System.Drawing.Size(368, 10);
            this.Pgb_status.TabIndex = 105;
            //
            //Form_Restore
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(368, 223);
            this.Controls.Add(this.Pgb_status);
            this.Controls.Add(this.Btn_restore);
            this.Controls.Add(this.GroupBox1);
            this.Controls.Add(this.Btn_close);
            this.Controls.Add(this.Tbx_filename);
            this.Controls.Add(this.Btn_file);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Form_Restore";
            this.Text = "Restore";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(Form_Restore_FormClosing);
            this.Load += new System.EventHandler(Form_Restore_Load);
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
	}
}
