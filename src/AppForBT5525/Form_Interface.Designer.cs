namespace AppForBT5525
{
    partial class Form_Interface
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Interface));
            this.Btn_exit = new System.Windows.Forms.Button();
            this.Btn_connect = new System.Windows.Forms.Button();
            this.Gbx_interface = new System.Windows.Forms.GroupBox();
            this.Btn_update = new System.Windows.Forms.Button();
            this.RBt_connect_lan = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.RBt_connect_usb = new System.Windows.Forms.RadioButton();
            this.Cbx_usb_com_port = new System.Windows.Forms.ComboBox();
            this.Nud_lan_port = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.Tbx_lan_ip = new System.Windows.Forms.TextBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.verisonToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pDFMAnualToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.日本語ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.englishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cSVdelimiterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tSCbx_csv_delimiter = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.optionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.languageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Gbx_function = new System.Windows.Forms.GroupBox();
            this.RBt_function2 = new System.Windows.Forms.RadioButton();
            this.RBt_function1 = new System.Windows.Forms.RadioButton();
            this.Btn_connect_skip = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.pictureBox_logo = new System.Windows.Forms.PictureBox();
            this.Gbx_interface.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Nud_lan_port)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.Gbx_function.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_logo)).BeginInit();
            this.SuspendLayout();
            // 
            // Btn_exit
            // 
            this.Btn_exit.AutoSize = true;
            this.Btn_exit.Location = new System.Drawing.Point(446, 252);
            this.Btn_exit.Name = "Btn_exit";
            this.Btn_exit.Size = new System.Drawing.Size(75, 27);
            this.Btn_exit.TabIndex = 2;
            this.Btn_exit.Text = "Exit";
            this.Btn_exit.UseVisualStyleBackColor = true;
            this.Btn_exit.Click += new System.EventHandler(this.buttonExit_Click);
            // 
            // Btn_connect
            // 
            this.Btn_connect.AutoSize = true;
            this.Btn_connect.Location = new System.Drawing.Point(252, 252);
            this.Btn_connect.Name = "Btn_connect";
            this.Btn_connect.Size = new System.Drawing.Size(75, 27);
            this.Btn_connect.TabIndex = 0;
            this.Btn_connect.Text = "Connect";
            this.Btn_connect.UseVisualStyleBackColor = true;
            this.Btn_connect.Click += new System.EventHandler(this.Btn_connect_Click);
            // 
            // Gbx_interface
            // 
            this.Gbx_interface.Controls.Add(this.Btn_update);
            this.Gbx_interface.Controls.Add(this.RBt_connect_lan);
            this.Gbx_interface.Controls.Add(this.label3);
            this.Gbx_interface.Controls.Add(this.label2);
            this.Gbx_interface.Controls.Add(this.RBt_connect_usb);
            this.Gbx_interface.Controls.Add(this.Cbx_usb_com_port);
            this.Gbx_interface.Controls.Add(this.Nud_lan_port);
            this.Gbx_interface.Controls.Add(this.label1);
            this.Gbx_interface.Controls.Add(this.Tbx_lan_ip);
            this.Gbx_interface.Font = new System.Drawing.Font("Yu Gothic UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.Gbx_interface.Location = new System.Drawing.Point(12, 107);
            this.Gbx_interface.Name = "Gbx_interface";
            this.Gbx_interface.Size = new System.Drawing.Size(510, 139);
            this.Gbx_interface.TabIndex = 4;
            this.Gbx_interface.TabStop = false;
            this.Gbx_interface.Text = "Interface";
            // 
            // Btn_update
            // 
            this.Btn_update.AutoSize = true;
            this.Btn_update.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Btn_update.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_update.ForeColor = System.Drawing.SystemColors.Control;
            this.Btn_update.Image = ((System.Drawing.Image)(resources.GetObject("Btn_update.Image")));
            this.Btn_update.Location = new System.Drawing.Point(458, 91);
            this.Btn_update.Name = "Btn_update";
            this.Btn_update.Size = new System.Drawing.Size(33, 33);
            this.Btn_update.TabIndex = 6;
            this.Btn_update.UseVisualStyleBackColor = false;
            this.Btn_update.Click += new System.EventHandler(this.buttonUpdate_Click);
            // 
            // RBt_connect_lan
            // 
            this.RBt_connect_lan.Location = new System.Drawing.Point(28, 23);
            this.RBt_connect_lan.Name = "RBt_connect_lan";
            this.RBt_connect_lan.Size = new System.Drawing.Size(53, 25);
            this.RBt_connect_lan.TabIndex = 1;
            this.RBt_connect_lan.Text = "LAN";
            this.RBt_connect_lan.UseVisualStyleBackColor = true;
            this.RBt_connect_lan.CheckedChanged += new System.EventHandler(this.RBt_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(45, 99);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(32, 17);
            this.label3.TabIndex = 2;
            this.label3.Text = "Port";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(261, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 17);
            this.label2.TabIndex = 3;
            this.label2.Text = "Port";
            // 
            // RBt_connect_usb
            // 
            this.RBt_connect_usb.Checked = true;
            this.RBt_connect_usb.Location = new System.Drawing.Point(28, 72);
            this.RBt_connect_usb.Name = "RBt_connect_usb";
            this.RBt_connect_usb.Size = new System.Drawing.Size(53, 24);
            this.RBt_connect_usb.TabIndex = 4;
            this.RBt_connect_usb.TabStop = true;
            this.RBt_connect_usb.Text = "USB";
            this.RBt_connect_usb.UseVisualStyleBackColor = true;
            this.RBt_connect_usb.CheckedChanged += new System.EventHandler(this.RBt_CheckedChanged);
            // 
            // Cbx_usb_com_port
            // 
            this.Cbx_usb_com_port.BackColor = System.Drawing.SystemColors.Control;
            this.Cbx_usb_com_port.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cbx_usb_com_port.FormattingEnabled = true;
            this.Cbx_usb_com_port.Location = new System.Drawing.Point(83, 96);
            this.Cbx_usb_com_port.Name = "Cbx_usb_com_port";
            this.Cbx_usb_com_port.Size = new System.Drawing.Size(369, 25);
            this.Cbx_usb_com_port.TabIndex = 5;
            // 
            // Nud_lan_port
            // 
            this.Nud_lan_port.Location = new System.Drawing.Point(299, 47);
            this.Nud_lan_port.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.Nud_lan_port.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.Nud_lan_port.Name = "Nud_lan_port";
            this.Nud_lan_port.Size = new System.Drawing.Size(80, 25);
            this.Nud_lan_port.TabIndex = 3;
            this.Nud_lan_port.Value = new decimal(new int[] { 23, 0, 0, 0 });
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(45, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 17);
            this.label1.TabIndex = 7;
            this.label1.Text = "IP Address";
            // 
            // Tbx_lan_ip
            // 
            this.Tbx_lan_ip.Location = new System.Drawing.Point(121, 47);
            this.Tbx_lan_ip.Name = "Tbx_lan_ip";
            this.Tbx_lan_ip.Size = new System.Drawing.Size(100, 25);
            this.Tbx_lan_ip.TabIndex = 2;
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.FromArgb(61, 96, 175);
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(533, 25);
            this.menuStrip1.TabIndex = 3;
            // 
            // toolToolStripMenuItem
            // 
            this.toolToolStripMenuItem.AutoSize = false;
            this.toolToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.verisonToolStripMenuItem,
            this.pDFMAnualToolStripMenuItem1,
            this.toolStripSeparator1,
            this.cSVdelimiterToolStripMenuItem,
            this.languageToolStripMenuItem,
            this.toolStripSeparator2,
            this.optionToolStripMenuItem});
            this.toolToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.toolToolStripMenuItem.Name = "toolToolStripMenuItem";
            this.toolToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.toolToolStripMenuItem.Text = "File";
            // 
            // verisonToolStripMenuItem
            // 
            this.verisonToolStripMenuItem.Name = "verisonToolStripMenuItem";
            this.verisonToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.verisonToolStripMenuItem.Text = "Version";
            this.verisonToolStripMenuItem.Click += new System.EventHandler(this.versionToolStripMenuItem_Click);
            // 
            // pDFMAnualToolStripMenuItem1
            // 
            this.pDFMAnualToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.日本語ToolStripMenuItem,
            this.englishToolStripMenuItem});
            this.pDFMAnualToolStripMenuItem1.Name = "pDFMAnualToolStripMenuItem1";
            this.pDFMAnualToolStripMenuItem1.Size = new System.Drawing.Size(154, 22);
            this.pDFMAnualToolStripMenuItem1.Text = "PDF Manual";
            // 
            // 日本語ToolStripMenuItem
            // 
            this.日本語ToolStripMenuItem.Name = "日本語ToolStripMenuItem";
            this.日本語ToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.日本語ToolStripMenuItem.Text = "日本語";
            this.日本語ToolStripMenuItem.Click += new System.EventHandler(this.日本語ToolStripMenuItem_Click);
            // 
            // englishToolStripMenuItem
            // 
            this.englishToolStripMenuItem.Name = "englishToolStripMenuItem";
            this.englishToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.englishToolStripMenuItem.Text = "English";
            this.englishToolStripMenuItem.Click += new System.EventHandler(this.englishToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(151, 6);
            // 
            // cSVdelimiterToolStripMenuItem
            // 
            this.cSVdelimiterToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSCbx_csv_delimiter});
            this.cSVdelimiterToolStripMenuItem.Name = "cSVdelimiterToolStripMenuItem";
            this.cSVdelimiterToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.cSVdelimiterToolStripMenuItem.Text = "CSV delimiter";
            // 
            // tSCbx_csv_delimiter
            // 
            this.tSCbx_csv_delimiter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tSCbx_csv_delimiter.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.tSCbx_csv_delimiter.Items.AddRange(new object[] {
            "\",\" comma ",
            "\";\" semicolon"});
            this.tSCbx_csv_delimiter.MaxDropDownItems = 2;
            this.tSCbx_csv_delimiter.Name = "tSCbx_csv_delimiter";
            this.tSCbx_csv_delimiter.Size = new System.Drawing.Size(121, 25);
            this.tSCbx_csv_delimiter.SelectedIndexChanged += new System.EventHandler(this.tSCbx_csv_delimiter_SelectedIndexChanged);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(151, 6);
            // 
            // languageToolStripMenuItem
            // 
            this.languageToolStripMenuItem.Name = "languageToolStripMenuItem";
            this.languageToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.languageToolStripMenuItem.Text = "Option";
            this.languageToolStripMenuItem.Click += new System.EventHandler(this.optionToolStripMenuItem_Click);
            // 
            // optionToolStripMenuItem
            // 
            this.optionToolStripMenuItem.Name = "optionToolStripMenuItem";
            this.optionToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.optionToolStripMenuItem.Text = "Exit";
            this.optionToolStripMenuItem.Click += new System.EventHandler(this.buttonExit_Click);
            // 
            // Gbx_function
            // 
            this.Gbx_function.Controls.Add(this.RBt_function2);
            this.Gbx_function.Controls.Add(this.RBt_function1);
            this.Gbx_function.Font = new System.Drawing.Font("Yu Gothic UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.Gbx_function.Location = new System.Drawing.Point(12, 11);
            this.Gbx_function.Name = "Gbx_function";
            this.Gbx_function.Size = new System.Drawing.Size(510, 90);
            this.Gbx_function.TabIndex = 3;
            this.Gbx_function.TabStop = false;
            this.Gbx_function.Text = "Function";
            // 
            // RBt_function2
            // 
            this.RBt_function2.AutoSize = true;
            this.RBt_function2.Checked = true;
            this.RBt_function2.Location = new System.Drawing.Point(28, 54);
            this.RBt_function2.Name = "RBt_function2";
            this.RBt_function2.Size = new System.Drawing.Size(101, 21);
            this.RBt_function2.TabIndex = 2;
            this.RBt_function2.TabStop = true;
            this.RBt_function2.Text = "BDD Analysis";
            this.RBt_function2.UseVisualStyleBackColor = true;
            this.RBt_function2.CheckedChanged += new System.EventHandler(this.RBt_CheckedChanged);
            // 
            // RBt_function1
            // 
            this.RBt_function1.AutoSize = true;
            this.RBt_function1.Location = new System.Drawing.Point(28, 27);
            this.RBt_function1.Name = "RBt_function1";
            this.RBt_function1.Size = new System.Drawing.Size(173, 21);
            this.RBt_function1.TabIndex = 1;
            this.RBt_function1.Text = "Insulation Resistance Test";
            this.RBt_function1.UseVisualStyleBackColor = true;
            this.RBt_function1.CheckedChanged += new System.EventHandler(this.RBt_CheckedChanged);
            // 
            // Btn_connect_skip
            // 
            this.Btn_connect_skip.AutoSize = true;
            this.Btn_connect_skip.Location = new System.Drawing.Point(350, 252);
            this.Btn_connect_skip.Name = "Btn_connect_skip";
            this.Btn_connect_skip.Size = new System.Drawing.Size(75, 27);
            this.Btn_connect_skip.TabIndex = 1;
            this.Btn_connect_skip.Text = "Skip";
            this.Btn_connect_skip.UseVisualStyleBackColor = true;
            this.Btn_connect_skip.Click += new System.EventHandler(this.Btn_connect_skip_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.pictureBox_logo);
            this.splitContainer1.Panel1.Controls.Add(this.menuStrip1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.Gbx_interface);
            this.splitContainer1.Panel2.Controls.Add(this.Btn_exit);
            this.splitContainer1.Panel2.Controls.Add(this.Btn_connect_skip);
            this.splitContainer1.Panel2.Controls.Add(this.Gbx_function);
            this.splitContainer1.Panel2.Controls.Add(this.Btn_connect);
            this.splitContainer1.Size = new System.Drawing.Size(533, 313);
            this.splitContainer1.SplitterDistance = 25;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 200;
            this.splitContainer1.TabStop = false;
            // 
            // pictureBox_logo
            // 
            this.pictureBox_logo.Image = global::AppForBT5525.Properties.Resources.BRILAVEL_logo_bl_n_cut;
            this.pictureBox_logo.Location = new System.Drawing.Point(428, 0);
            this.pictureBox_logo.Name = "pictureBox_logo";
            this.pictureBox_logo.Size = new System.Drawing.Size(100, 24);
            this.pictureBox_logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_logo.TabIndex = 47;
            this.pictureBox_logo.TabStop = false;
            // 
            // Form_Interface
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(533, 313);
            this.Controls.Add(this.splitContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Interface";
            this.Text = "Sample Application";
            this.Load += new System.EventHandler(this.Form_Interface_Load);
            this.Gbx_interface.ResumeLayout(false);
            this.Gbx_interface.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Nud_lan_port)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.Gbx_function.ResumeLayout(false);
            this.Gbx_function.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_logo)).EndInit();
            this.ResumeLayout(false);
        }

        internal System.Windows.Forms.Button Btn_connect;
        private System.Windows.Forms.GroupBox Gbx_interface;
        internal System.Windows.Forms.Button Btn_update;
        internal System.Windows.Forms.RadioButton RBt_connect_lan;
        internal System.Windows.Forms.Label label3;
        internal System.Windows.Forms.RadioButton RBt_connect_usb;
        internal System.Windows.Forms.ComboBox Cbx_usb_com_port;
        private System.Windows.Forms.NumericUpDown Nud_lan_port;
        private System.Windows.Forms.TextBox Tbx_lan_ip;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem languageToolStripMenuItem;
        private System.Windows.Forms.Button Btn_exit;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox Gbx_function;
        internal System.Windows.Forms.RadioButton RBt_function2;
        internal System.Windows.Forms.RadioButton RBt_function1;
        private System.Windows.Forms.Button Btn_connect_skip;
        private System.Windows.Forms.ToolStripMenuItem verisonToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pDFMAnualToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 日本語ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem englishToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cSVdelimiterToolStripMenuItem;
        private System.Windows.Forms.ToolStripComboBox tSCbx_csv_delimiter;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.PictureBox pictureBox_logo;
    }
}
