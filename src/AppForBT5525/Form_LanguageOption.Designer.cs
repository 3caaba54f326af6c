namespace AppForBT5525
{
    partial class Form_LanguageOption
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
            this.Gbx_language = new System.Windows.Forms.GroupBox();
            this.RBt_auto = new System.Windows.Forms.RadioButton();
            this.RBt_english = new System.Windows.Forms.RadioButton();
            this.RBt_japanese = new System.Windows.Forms.RadioButton();
            this.Btn_ok = new System.Windows.Forms.Button();
            this.Btn_cancel = new System.Windows.Forms.Button();
            this.Gbx_language.SuspendLayout();
            this.SuspendLayout();
            // 
            // Gbx_language
            // 
            this.Gbx_language.Controls.Add(this.RBt_japanese);
            this.Gbx_language.Controls.Add(this.RBt_english);
            this.Gbx_language.Controls.Add(this.RBt_auto);
            this.Gbx_language.Location = new System.Drawing.Point(12, 12);
            this.Gbx_language.Name = "Gbx_language";
            this.Gbx_language.Size = new System.Drawing.Size(200, 110);
            this.Gbx_language.TabIndex = 0;
            this.Gbx_language.TabStop = false;
            this.Gbx_language.Text = "Language";
            // 
            // RBt_auto
            // 
            this.RBt_auto.AutoSize = true;
            this.RBt_auto.Location = new System.Drawing.Point(15, 22);
            this.RBt_auto.Name = "RBt_auto";
            this.RBt_auto.Size = new System.Drawing.Size(51, 19);
            this.RBt_auto.TabIndex = 0;
            this.RBt_auto.TabStop = true;
            this.RBt_auto.Text = "Auto";
            this.RBt_auto.UseVisualStyleBackColor = true;
            // 
            // RBt_english
            // 
            this.RBt_english.AutoSize = true;
            this.RBt_english.Location = new System.Drawing.Point(15, 50);
            this.RBt_english.Name = "RBt_english";
            this.RBt_english.Size = new System.Drawing.Size(63, 19);
            this.RBt_english.TabIndex = 1;
            this.RBt_english.Text = "English";
            this.RBt_english.UseVisualStyleBackColor = true;
            // 
            // RBt_japanese
            // 
            this.RBt_japanese.AutoSize = true;
            this.RBt_japanese.Location = new System.Drawing.Point(15, 78);
            this.RBt_japanese.Name = "RBt_japanese";
            this.RBt_japanese.Size = new System.Drawing.Size(61, 19);
            this.RBt_japanese.TabIndex = 2;
            this.RBt_japanese.Text = "Japanese";
            this.RBt_japanese.UseVisualStyleBackColor = true;
            // 
            // Btn_ok
            // 
            this.Btn_ok.Location = new System.Drawing.Point(12, 135);
            this.Btn_ok.Name = "Btn_ok";
            this.Btn_ok.Size = new System.Drawing.Size(88, 30);
            this.Btn_ok.TabIndex = 1;
            this.Btn_ok.Text = "OK";
            this.Btn_ok.UseVisualStyleBackColor = true;
            this.Btn_ok.Click += new System.EventHandler(this.Btn_ok_Click);
            // 
            // Btn_cancel
            // 
            this.Btn_cancel.Location = new System.Drawing.Point(124, 135);
            this.Btn_cancel.Name = "Btn_cancel";
            this.Btn_cancel.Size = new System.Drawing.Size(88, 30);
            this.Btn_cancel.TabIndex = 2;
            this.Btn_cancel.Text = "Cancel";
            this.Btn_cancel.UseVisualStyleBackColor = true;
            this.Btn_cancel.Click += new System.EventHandler(this.Btn_cancel_Click);
            // 
            // Form_LanguageOption
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(224, 180);
            this.Controls.Add(this.Btn_cancel);
            this.Controls.Add(this.Btn_ok);
            this.Controls.Add(this.Gbx_language);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_LanguageOption";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Language";
            this.Load += new System.EventHandler(this.Form_LanguageOption_Load);
            this.Gbx_language.ResumeLayout(false);
            this.Gbx_language.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.GroupBox Gbx_language;
        internal System.Windows.Forms.RadioButton RBt_auto;
        internal System.Windows.Forms.RadioButton RBt_english;
        internal System.Windows.Forms.RadioButton RBt_japanese;
        internal System.Windows.Forms.Button Btn_ok;
        internal System.Windows.Forms.Button Btn_cancel;
    }
}
