namespace AppForBT5525
{
    partial class Form_Option
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Option));
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.Gbx_setting = new System.Windows.Forms.GroupBox();
            this.Cbx_autosave_measdata = new System.Windows.Forms.CheckBox();
            this.Cbx_autosave_setting = new System.Windows.Forms.CheckBox();
            this.Tbx_filename = new System.Windows.Forms.TextBox();
            this.Cbx_autosave_moni = new System.Windows.Forms.CheckBox();
            this.Cbx_autosave_bdd = new System.Windows.Forms.CheckBox();
            this.Gbx_app_acceleration = new System.Windows.Forms.GroupBox();
            this.Cbx_no_datagrid_draw = new System.Windows.Forms.CheckBox();
            this.Cbx_no_graph_draw = new System.Windows.Forms.CheckBox();
            this.Gbx_setting.SuspendLayout();
            this.Gbx_app_acceleration.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonOK
            // 
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // Gbx_setting
            // 
            this.Gbx_setting.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Gbx_setting.Controls.Add(this.Cbx_autosave_measdata);
            this.Gbx_setting.Controls.Add(this.Cbx_autosave_setting);
            this.Gbx_setting.Controls.Add(this.Tbx_filename);
            this.Gbx_setting.Controls.Add(this.Cbx_autosave_moni);
            this.Gbx_setting.Controls.Add(this.Cbx_autosave_bdd);
            resources.ApplyResources(this.Gbx_setting, "Gbx_setting");
            this.Gbx_setting.Name = "Gbx_setting";
            this.Gbx_setting.TabStop = false;
            // 
            // Cbx_autosave_measdata
            // 
            resources.ApplyResources(this.Cbx_autosave_measdata, "Cbx_autosave_measdata");
            this.Cbx_autosave_measdata.BackColor = System.Drawing.Color.Transparent;
            this.Cbx_autosave_measdata.Name = "Cbx_autosave_measdata";
            this.Cbx_autosave_measdata.UseVisualStyleBackColor = false;
            // 
            // Cbx_autosave_setting
            // 
            resources.ApplyResources(this.Cbx_autosave_setting, "Cbx_autosave_setting");
            this.Cbx_autosave_setting.BackColor = System.Drawing.Color.Transparent;
            this.Cbx_autosave_setting.Name = "Cbx_autosave_setting";
            this.Cbx_autosave_setting.UseVisualStyleBackColor = false;
            // 
            // Tbx_filename
            // 
            resources.ApplyResources(this.Tbx_filename, "Tbx_filename");
            this.Tbx_filename.Name = "Tbx_filename";
            this.Tbx_filename.ReadOnly = true;
            this.Tbx_filename.Click += new System.EventHandler(this.Tbx_filename_Click);
            // 
            // Cbx_autosave_moni
            // 
            resources.ApplyResources(this.Cbx_autosave_moni, "Cbx_autosave_moni");
            this.Cbx_autosave_moni.BackColor = System.Drawing.Color.Transparent;
            this.Cbx_autosave_moni.Name = "Cbx_autosave_moni";
            this.Cbx_autosave_moni.UseVisualStyleBackColor = false;
            // 
            // Cbx_autosave_bdd
            // 
            resources.ApplyResources(this.Cbx_autosave_bdd, "Cbx_autosave_bdd");
            this.Cbx_autosave_bdd.BackColor = System.Drawing.Color.Transparent;
            this.Cbx_autosave_bdd.Name = "Cbx_autosave_bdd";
            this.Cbx_autosave_bdd.UseVisualStyleBackColor = false;
            // 
            // Gbx_app_acceleration
            // 
            this.Gbx_app_acceleration.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Gbx_app_acceleration.Controls.Add(this.Cbx_no_datagrid_draw);
            this.Gbx_app_acceleration.Controls.Add(this.Cbx_no_graph_draw);
            resources.ApplyResources(this.Gbx_app_acceleration, "Gbx_app_acceleration");
            this.Gbx_app_acceleration.Name = "Gbx_app_acceleration";
            this.Gbx_app_acceleration.TabStop = false;

            // 
            // Cbx_no_datagrid_draw
            // 
            resources.ApplyResources(this.Cbx_no_datagrid_draw, "Cbx_no_datagrid_draw");
            this.Cbx_no_datagrid_draw.BackColor = System.Drawing.Color.Transparent;
            this.Cbx_no_datagrid_draw.Name = "Cbx_no_datagrid_draw";
            this.Cbx_no_datagrid_draw.UseVisualStyleBackColor = false;
            // 
            // Cbx_no_graph_draw
            // 
            resources.ApplyResources(this.Cbx_no_graph_draw, "Cbx_no_graph_draw");
            this.Cbx_no_graph_draw.BackColor = System.Drawing.Color.Transparent;
            this.Cbx_no_graph_draw.Name = "Cbx_no_graph_draw";
            this.Cbx_no_graph_draw.UseVisualStyleBackColor = false;
            // 
            // Form_Option
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ControlBox = false;
            this.Controls.Add(this.Gbx_setting);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.Gbx_app_acceleration);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Option";
            this.Load += new System.EventHandler(this.Form_Option_Load);
            this.Gbx_setting.ResumeLayout(false);
            this.Gbx_setting.PerformLayout();
            this.Gbx_app_acceleration.ResumeLayout(false);
            this.Gbx_app_acceleration.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.GroupBox Gbx_setting;
        private System.Windows.Forms.CheckBox Cbx_autosave_moni;
        private System.Windows.Forms.CheckBox Cbx_autosave_bdd;
        internal System.Windows.Forms.TextBox Tbx_filename;
        private System.Windows.Forms.CheckBox Cbx_no_graph_draw;
        private System.Windows.Forms.GroupBox Gbx_app_acceleration;
        private System.Windows.Forms.CheckBox Cbx_autosave_measdata;
        private System.Windows.Forms.CheckBox Cbx_autosave_setting;
        private System.Windows.Forms.CheckBox Cbx_no_datagrid_draw;
    }
}
