namespace AppForBT5525
{
    partial class Form_BddEvent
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
            this.label_evt_no = new System.Windows.Forms.Label();
            this.label_sample_id = new System.Windows.Forms.Label();
            this.label_time = new System.Windows.Forms.Label();
            this.label_value = new System.Windows.Forms.Label();
            this.label_cvi_thr = new System.Windows.Forms.Label();
            this.label_flag = new System.Windows.Forms.Label();
            this.Lbl_evt_no = new System.Windows.Forms.Label();
            this.Lbl_sample_id = new System.Windows.Forms.Label();
            this.Lbl_time = new System.Windows.Forms.Label();
            this.Lbl_value = new System.Windows.Forms.Label();
            this.Lbl_cvi_thr = new System.Windows.Forms.Label();
            this.Tbx_flag = new System.Windows.Forms.TextBox();
            this.Btn_close = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_evt_no
            // 
            this.label_evt_no.AutoSize = true;
            this.label_evt_no.Location = new System.Drawing.Point(12, 15);
            this.label_evt_no.Name = "label_evt_no";
            this.label_evt_no.Size = new System.Drawing.Size(60, 15);
            this.label_evt_no.TabIndex = 0;
            this.label_evt_no.Text = "Event No.";
            // 
            // label_sample_id
            // 
            this.label_sample_id.AutoSize = true;
            this.label_sample_id.Location = new System.Drawing.Point(12, 40);
            this.label_sample_id.Name = "label_sample_id";
            this.label_sample_id.Size = new System.Drawing.Size(62, 15);
            this.label_sample_id.TabIndex = 1;
            this.label_sample_id.Text = "Sample ID";
            // 
            // label_time
            // 
            this.label_time.AutoSize = true;
            this.label_time.Location = new System.Drawing.Point(12, 65);
            this.label_time.Name = "label_time";
            this.label_time.Size = new System.Drawing.Size(62, 15);
            this.label_time.TabIndex = 2;
            this.label_time.Text = "Time [ms]";
            // 
            // label_value
            // 
            this.label_value.AutoSize = true;
            this.label_value.Location = new System.Drawing.Point(12, 90);
            this.label_value.Name = "label_value";
            this.label_value.Size = new System.Drawing.Size(118, 15);
            this.label_value.TabIndex = 3;
            this.label_value.Text = "Leak current value";
            // 
            // label_cvi_thr
            // 
            this.label_cvi_thr.AutoSize = true;
            this.label_cvi_thr.Location = new System.Drawing.Point(12, 115);
            this.label_cvi_thr.Name = "label_cvi_thr";
            this.label_cvi_thr.Size = new System.Drawing.Size(86, 15);
            this.label_cvi_thr.TabIndex = 4;
            this.label_cvi_thr.Text = "CVI threshold";
            // 
            // label_flag
            // 
            this.label_flag.AutoSize = true;
            this.label_flag.Location = new System.Drawing.Point(12, 140);
            this.label_flag.Name = "label_flag";
            this.label_flag.Size = new System.Drawing.Size(39, 15);
            this.label_flag.TabIndex = 5;
            this.label_flag.Text = "Cause";
            // 
            // Lbl_evt_no
            // 
            this.Lbl_evt_no.AutoSize = true;
            this.Lbl_evt_no.Location = new System.Drawing.Point(150, 15);
            this.Lbl_evt_no.Name = "Lbl_evt_no";
            this.Lbl_evt_no.Size = new System.Drawing.Size(13, 15);
            this.Lbl_evt_no.TabIndex = 6;
            this.Lbl_evt_no.Text = "-";
            // 
            // Lbl_sample_id
            // 
            this.Lbl_sample_id.AutoSize = true;
            this.Lbl_sample_id.Location = new System.Drawing.Point(150, 40);
            this.Lbl_sample_id.Name = "Lbl_sample_id";
            this.Lbl_sample_id.Size = new System.Drawing.Size(13, 15);
            this.Lbl_sample_id.TabIndex = 7;
            this.Lbl_sample_id.Text = "-";
            // 
            // Lbl_time
            // 
            this.Lbl_time.AutoSize = true;
            this.Lbl_time.Location = new System.Drawing.Point(150, 65);
            this.Lbl_time.Name = "Lbl_time";
            this.Lbl_time.Size = new System.Drawing.Size(13, 15);
            this.Lbl_time.TabIndex = 8;
            this.Lbl_time.Text = "-";
            // 
            // Lbl_value
            // 
            this.Lbl_value.AutoSize = true;
            this.Lbl_value.Location = new System.Drawing.Point(150, 90);
            this.Lbl_value.Name = "Lbl_value";
            this.Lbl_value.Size = new System.Drawing.Size(13, 15);
            this.Lbl_value.TabIndex = 9;
            this.Lbl_value.Text = "-";
            // 
            // Lbl_cvi_thr
            // 
            this.Lbl_cvi_thr.AutoSize = true;
            this.Lbl_cvi_thr.Location = new System.Drawing.Point(150, 115);
            this.Lbl_cvi_thr.Name = "Lbl_cvi_thr";
            this.Lbl_cvi_thr.Size = new System.Drawing.Size(13, 15);
            this.Lbl_cvi_thr.TabIndex = 10;
            this.Lbl_cvi_thr.Text = "-";
            // 
            // Tbx_flag
            // 
            this.Tbx_flag.Location = new System.Drawing.Point(15, 160);
            this.Tbx_flag.Multiline = true;
            this.Tbx_flag.Name = "Tbx_flag";
            this.Tbx_flag.ReadOnly = true;
            this.Tbx_flag.Size = new System.Drawing.Size(340, 90);
            this.Tbx_flag.TabIndex = 11;
            this.Tbx_flag.TabStop = false;
            // 
            // Btn_close
            // 
            this.Btn_close.Location = new System.Drawing.Point(267, 262);
            this.Btn_close.Name = "Btn_close";
            this.Btn_close.Size = new System.Drawing.Size(88, 30);
            this.Btn_close.TabIndex = 12;
            this.Btn_close.Text = "Close";
            this.Btn_close.UseVisualStyleBackColor = true;
            this.Btn_close.Click += new System.EventHandler(this.Btn_close_Click);
            // 
            // Form_BddEvent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(370, 305);
            this.Controls.Add(this.Btn_close);
            this.Controls.Add(this.Tbx_flag);
            this.Controls.Add(this.Lbl_cvi_thr);
            this.Controls.Add(this.Lbl_value);
            this.Controls.Add(this.Lbl_time);
            this.Controls.Add(this.Lbl_sample_id);
            this.Controls.Add(this.Lbl_evt_no);
            this.Controls.Add(this.label_flag);
            this.Controls.Add(this.label_cvi_thr);
            this.Controls.Add(this.label_value);
            this.Controls.Add(this.label_time);
            this.Controls.Add(this.label_sample_id);
            this.Controls.Add(this.label_evt_no);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_BddEvent";
            this.Text = "Breakdown report";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form_BddEvent_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.Label label_evt_no;
        internal System.Windows.Forms.Label label_sample_id;
        internal System.Windows.Forms.Label label_time;
        internal System.Windows.Forms.Label label_value;
        internal System.Windows.Forms.Label label_cvi_thr;
        internal System.Windows.Forms.Label label_flag;
        internal System.Windows.Forms.Label Lbl_evt_no;
        internal System.Windows.Forms.Label Lbl_sample_id;
        internal System.Windows.Forms.Label Lbl_time;
        internal System.Windows.Forms.Label Lbl_value;
        internal System.Windows.Forms.Label Lbl_cvi_thr;
        internal System.Windows.Forms.TextBox Tbx_flag;
        internal System.Windows.Forms.Button Btn_close;
    }
}
