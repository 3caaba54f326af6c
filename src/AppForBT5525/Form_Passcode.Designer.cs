namespace AppForBT5525
{
    partial class Form_Passcode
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
            this.Tbx_text = new System.Windows.Forms.TextBox();
            this.Btn_ok = new System.Windows.Forms.Button();
            this.Label1 = new System.Windows.Forms.Label();
            this.Btn_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Tbx_text
            // 
            this.Tbx_text.Location = new System.Drawing.Point(95, 37);
            this.Tbx_text.MaxLength = 8;
            this.Tbx_text.Name = "Tbx_text";
            this.Tbx_text.Size = new System.Drawing.Size(101, 23);
            this.Tbx_text.TabIndex = 1;
            // 
            // Btn_ok
            // 
            this.Btn_ok.Location = new System.Drawing.Point(14, 79);
            this.Btn_ok.Name = "Btn_ok";
            this.Btn_ok.Size = new System.Drawing.Size(88, 30);
            this.Btn_ok.TabIndex = 2;
            this.Btn_ok.Text = "OK";
            this.Btn_ok.UseVisualStyleBackColor = true;
            this.Btn_ok.Click += new System.EventHandler(this.Btn_ok_Click);
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(12, 40);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(64, 15);
            this.Label1.TabIndex = 1;
            this.Label1.Text = "PASSCODE";
            // 
            // Btn_cancel
            // 
            this.Btn_cancel.Location = new System.Drawing.Point(108, 79);
            this.Btn_cancel.Name = "Btn_cancel";
            this.Btn_cancel.Size = new System.Drawing.Size(88, 30);
            this.Btn_cancel.TabIndex = 3;
            this.Btn_cancel.Text = "Cancel";
            this.Btn_cancel.UseVisualStyleBackColor = true;
            this.Btn_cancel.Click += new System.EventHandler(this.Btn_cancel_Click);
            // 
            // Form_Passcode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(224, 150);
            this.ControlBox = false;
            this.Controls.Add(this.Btn_cancel);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.Btn_ok);
            this.Controls.Add(this.Tbx_text);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "Form_Passcode";
            this.Load += new System.EventHandler(this.Form_Passcode_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.TextBox Tbx_text;
        internal System.Windows.Forms.Button Btn_ok;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.Button Btn_cancel;
    }
}
