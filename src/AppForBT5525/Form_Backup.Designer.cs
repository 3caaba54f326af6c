using System.Windows.Forms;

namespace AppForBT5525
{
    partial class Form_Backup : System.Windows.Forms.Form
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            SaveFileDialog = new SaveFileDialog();
            Btn_backup = new Button();
            Btn_close = new Button();
            Cbx_meas = new CheckBox();
            Cbx_panel = new CheckBox();
            Cbx_sys = new CheckBox();
            Cbx_if = new CheckBox();
            GroupBox1 = new GroupBox();
            Pgb_status = new ProgressBar();
            timer1 = new Timer(components);
            GroupBox1.SuspendLayout();
            SuspendLayout();
            Btn_backup.Location = new System.Drawing.Point(265, 70);
            Btn_backup.Name = "Btn_backup";
            Btn_backup.Size = new System.Drawing.Size(75, 60);
            Btn_backup.TabIndex = 5;
            Btn_backup.Text = "Backup";
            Btn_backup.UseVisualStyleBackColor = true;
            Btn_backup.Click += Btn_backup_Click;
            Btn_close.AutoSize = true;
            Btn_close.Location = new System.Drawing.Point(265, 170);
            Btn_close.Name = "Btn_close";
            Btn_close.Size = new System.Drawing.Size(75, 27);
            Btn_close.TabIndex = 6;
            Btn_close.Text = "Close";
            Btn_close.UseVisualStyleBackColor = true;
            Btn_close.Click += Btn_close_Click;
            Cbx_meas.AutoSize = true;
            Cbx_meas.Checked = true;
            Cbx_meas.CheckState = CheckState.Checked;
            Cbx_meas.Location = new System.Drawing.Point(20, 22);
            Cbx_meas.Name = "Cbx_meas";
            Cbx_meas.Size = new System.Drawing.Size(192, 21);
            Cbx_meas.TabIndex = 1;
            Cbx_meas.Text = "Measure and Comp settings";
            Cbx_meas.UseVisualStyleBackColor = true;
            Cbx_meas.CheckedChanged += Cbx_meas_CheckedChanged;
            Cbx_panel.AutoSize = true;
            Cbx_panel.Checked = true;
            Cbx_panel.CheckState = CheckState.Checked;
            Cbx_panel.Location = new System.Drawing.Point(20, 52);
            Cbx_panel.Name = "Cbx_panel";
            Cbx_panel.Size = new System.Drawing.Size(89, 21);
            Cbx_panel.TabIndex = 2;
            Cbx_panel.Text = "Panel Save";
            Cbx_panel.UseVisualStyleBackColor = true;
            Cbx_panel.CheckedChanged += Cbx_panel_CheckedChanged;
            Cbx_sys.AutoSize = true;
            Cbx_sys.Checked = true;
            Cbx_sys.CheckState = CheckState.Checked;
            Cbx_sys.Location = new System.Drawing.Point(20, 82);
            Cbx_sys.Name = "Cbx_sys";
            Cbx_sys.Size = new System.Drawing.Size(117, 21);
            Cbx_sys.TabIndex = 3;
            Cbx_sys.Text = "System settings";
            Cbx_sys.UseVisualStyleBackColor = true;
            Cbx_sys.CheckedChanged += Cbx_sys_CheckedChanged;
            Cbx_if.AutoSize = true;
            Cbx_if.Checked = true;
            Cbx_if.CheckState = CheckState.Checked;
            Cbx_if.Location = new System.Drawing.Point(20, 112);
            Cbx_if.Name = "Cbx_if";
            Cbx_if.Size = new System.Drawing.Size(126, 21);
            Cbx_if.TabIndex = 4;
            Cbx_if.Text = "Interface settings";
            Cbx_if.UseVisualStyleBackColor = true;
            Cbx_if.CheckedChanged += Cbx_if_CheckedChanged;
            GroupBox1.Controls.Add(Cbx_meas);
            GroupBox1.Controls.Add(Cbx_panel);
            GroupBox1.Controls.Add(Cbx_if);
            GroupBox1.Controls.Add(Cbx_sys);
            GroupBox1.Location = new System.Drawing.Point(12, 55);
            GroupBox1.Name = "GroupBox1";
            GroupBox1.Size = new System.Drawing.Size(230, 150);
            GroupBox1.TabIndex = 0;
            GroupBox1.TabStop = false;
            GroupBox1.Text = "Option";
            Pgb_status.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Pgb_status.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            Pgb_status.Location = new System.Drawing.Point(0, 0);
            Pgb_status.Margin = new Padding(0);
            Pgb_status.Name = "Pgb_status";
            Pgb_status.Size = new System.Drawing.Size(368, 10);
            Pgb_status.TabIndex = 104;
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            BackColor = System.Drawing.SystemColors.ControlLightLight;
            ClientSize = new System.Drawing.Size(368, 223);
            Controls.Add(Pgb_status);
            Controls.Add(Btn_close);
            Controls.Add(Btn_backup);
            Controls.Add(GroupBox1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Name = "Form_Backup";
            Text = "Backup";
            FormClosing += Form_Backup_FormClosing;
            Load += Form_Backup_Load;
            GroupBox1.ResumeLayout(false);
            GroupBox1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        internal SaveFileDialog SaveFileDialog;
        internal Button Btn_backup;
        internal Button Btn_close;
        internal CheckBox Cbx_meas;
        internal CheckBox Cbx_panel;
        internal CheckBox Cbx_sys;
        internal CheckBox Cbx_if;
        internal GroupBox GroupBox1;
        private ProgressBar Pgb_status;
        private Timer timer1;
    }
}
