namespace AppForBT5525
{
    partial class Form_Rename
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースが破棄される場合 true、破棄されない場合は false です。</param>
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
            this.Tbx_panelname = new System.Windows.Forms.TextBox();
            this.Btn_rename = new System.Windows.Forms.Button();
            this.Label1 = new System.Windows.Forms.Label();
            this.Btn_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Tbx_panelname
            // 
            this.Tbx_panelname.Location = new System.Drawing.Point(14, 42);
            this.Tbx_panelname.MaxLength = 10;
            this.Tbx_panelname.Name = "Tbx_panelname";
            this.Tbx_panelname.Size = new System.Drawing.Size(182, 25);
            this.Tbx_panelname.TabIndex = 1;
            // 
            // Btn_rename
            // 
            this.Btn_rename.Location = new System.Drawing.Point(14, 90);
            this.Btn_rename.Name = "Btn_rename";
            this.Btn_rename.Size = new System.Drawing.Size(88, 34);
            this.Btn_rename.TabIndex = 2;
            this.Btn_rename.Text = "Rename";
            this.Btn_rename.UseVisualStyleBackColor = true;
            this.Btn_rename.Click += new System.EventHandler(this.Btn_rename_Click);
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(12, 22);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(87, 17);
            this.Label1.TabIndex = 1;
            this.Label1.Text = "PANEL NAME";
            // 
            // Btn_cancel
            // 
            this.Btn_cancel.Location = new System.Drawing.Point(108, 90);
            this.Btn_cancel.Name = "Btn_cancel";
            this.Btn_cancel.Size = new System.Drawing.Size(88, 34);
            this.Btn_cancel.TabIndex = 3;
            this.Btn_cancel.Text = "Cancel";
            this.Btn_cancel.UseVisualStyleBackColor = true;
            this.Btn_cancel.Click += new System.EventHandler(this.Btn_cancel_Click);
            // 
            // Form_Rename
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(224, 170);
            this.ControlBox = false;
            this.Controls.Add(this.Btn_cancel);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.Btn_rename);
            this.Controls.Add(this.Tbx_panelname);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "Form_Rename";
            this.Load += new System.EventHandler(this.Form_Rename_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.TextBox Tbx_panelname;
        internal System.Windows.Forms.Button Btn_rename;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.Button Btn_cancel;
    }
}
