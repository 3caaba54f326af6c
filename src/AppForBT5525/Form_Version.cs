/*
 * Shows an about box whose version label comes from the executing assembly's version, with its
 * layout and texts loaded from the form's resources. The OK button closes it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;

namespace AppForBT5525
{
	public class Form_Version : Form
	{

		public Form_Version() {
			InitializeComponent();
			var ver = Assembly.GetExecutingAssembly().GetName().Version;
			Lbl_version.Text = "Version " + ver.ToString();
		}


		private void Btn_ok_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void Form_Version_Load(object sender, EventArgs e)
		{
			// Sets the same label text again when the form loads.
			var ver = Assembly.GetExecutingAssembly().GetName().Version;
			Lbl_version.Text = "Version " + ver.ToString();
		}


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
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label Lbl_version;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button Btn_ok;

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Version));
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.label1 = new System.Windows.Forms.Label();
			this.Lbl_version = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.Btn_ok = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			//
			//pictureBox1
			//
			resources.ApplyResources(this.pictureBox1, "pictureBox1");
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.TabStop = false;
			//
			//label1
			//
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			//
			//Lbl_version
			//
			resources.ApplyResources(this.Lbl_version, "Lbl_version");
			this.Lbl_version.Name = "Lbl_version";
			//
			//label2
			//
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			//
			//label3
			//
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			//
			//Btn_ok
			//
			resources.ApplyResources(this.Btn_ok, "Btn_ok");
			this.Btn_ok.Name = "Btn_ok";
			this.Btn_ok.UseVisualStyleBackColor = true;
			this.Btn_ok.Click += new System.EventHandler(Btn_ok_Click);
			//
			//Form_Version
			//
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.Controls.Add(this.Btn_ok);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.Lbl_version);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.pictureBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Form_Version";
			this.Load += new System.EventHandler(this.Form_Version_Load);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

	}

}
