/*
 * Implements a command-test dialog that sends instrument command strings and logs the traffic in a
 * text box. A command is picked or typed in the combo box and passed to SendAndReceive. That
 * method writes the sent text to the log, then routes it by whether it contains '?': queries go
 * through Command_BT5525.GetCommand and their reply is logged, while all other commands go through
 * SetCommand. Loading the form turns headers on. Closing it sends a fixed sequence of commands
 * before turning headers off.
 */
using System.Windows.Forms;
using static Communication.Communication;

namespace AppForBT5525
{
  /// <summary>
  /// Form_CommandTest
  /// </summary>
  public class Form_CommandTest : Form
  {
    #region メンバ
    private System.ComponentModel.IContainer components;
    internal System.Windows.Forms.Button Btn_sendandrcv;
    internal System.Windows.Forms.TextBox Tbx_log;
    internal System.Windows.Forms.Button Btn_close;
    internal System.Windows.Forms.Button Btn_clear;
    internal System.Windows.Forms.CheckBox Cbx_log_send;
    internal System.Windows.Forms.CheckBox Cbx_log_receive;
    internal System.Windows.Forms.ComboBox Cbx_command;
    internal System.Windows.Forms.GroupBox GroupBox1;
    internal System.Windows.Forms.GroupBox GroupBox2;
    internal System.Windows.Forms.CheckBox Cbx_queryheader;
    #endregion メンバ

    #region コンストラクタ
    public Form_CommandTest()
    {
      InitializeComponent();
    }
    #endregion

    #region イベント
    private void Form_CommandTest_Load(System.Object sender, System.EventArgs e)
    {
      // ヘッダー付加ON
      SendAndReceive(":HEADER ON");

      // Clearing here, after the ":HEADER ON" call, removes the line that SendAndReceive just
      // logged, so the log starts empty.
      Tbx_log.Clear(); // LOG消去
      Cbx_command.Text = "*IDN?"; // プログラムからコマンドを送るので、仮設定
    }

    private void Form_CommandTest_FormClosing(object sender, FormClosingEventArgs e)
    {
      // These go through Program.form_Interface rather than SendAndReceive, so they never appear
      // in Tbx_log. Only the final ":HEADER OFF" call is logged.
      Program.form_Interface.SendQueryMsg(":HEADER OFF", DEF_TIMEOUT, true, true);
      Program.form_Interface.SendQueryMsg(":MEAS:VALID 255", DEF_TIMEOUT, true, true);
      Program.form_Interface.SendQueryMsg(":SYST:COMM:MON OFF", DEF_TIMEOUT, true, true);
      Program.form_Interface.SendQueryMsg(":SYST:DATA OFF,TYPE1", DEF_TIMEOUT, true, true);
      Program.form_Interface.SendQueryMsg("*CLS", DEF_TIMEOUT, true, true);
      Program.form_Interface.SendQueryMsg("*ESR?", DEF_TIMEOUT, true, true);
      // ヘッダー付加OFF
      SendAndReceive(":HEADER OFF");
    }

    private void Btn_sendandrcv_Click(object sender, System.EventArgs e)
    {
      // Blank input is ignored here and again inside SendAndReceive.
      if (Cbx_command.Text != "")
      {
        // “STAR”（測定開始）の場合は通知
        if (Cbx_command.Text.IndexOf("STAR", System.StringComparison.OrdinalIgnoreCase) >= 0)
        {
          // Any text containing "STAR" in any case, such as ":STARt", needs confirmation first.
          // Because Button2 is the default, pressing Enter cancels.
          DialogResult StartResult = MessageBox.Show(
            Properties.Resources.InfoStartCheck + "\r\n" + Properties.Resources.InfoHighVoltCheck,
            Properties.Resources.StrCheck, MessageBoxButtons.OKCancel,
            MessageBoxIcon.Warning,
            MessageBoxDefaultButton.Button2);
          // キャンセルはリターン
          if (StartResult == DialogResult.Cancel)
          {
            return;
          }
        }

        SendAndReceive(Cbx_command.Text);
      }
    }

    private void Btn_clear_Click(object sender, System.EventArgs e)
    {
      if (MessageBox.Show(Properties.Resources.InfoLogClearCheck, Properties.Resources.StrCheck, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.OK)
      {
        Tbx_log.Clear(); // LOG消去
      }
    }

    private void Btn_close_Click(object sender, System.EventArgs e)
    {
      Close();
    }
    #endregion

    #region メソッド
    private void SendAndReceive(string command)
    {
      string retstr;

      // コマンドなし
      if (command == "")
      {
        return;
      }

      // 送信ログ有
      if (Cbx_log_send.Checked)
      {
        Tbx_log.AppendText(command + "\r\n");
      }

      // クエリー
      if (command.IndexOf("?") > 0)
      {
        // Reached only when '?' appears after the first character, so "*IDN?" counts as a query. A
        // reply is logged only when GetCommand returns true and Receive is checked.
        if (Command_BT5525.GetCommand(out retstr, command))
        {
          // 受信ログ有
          if (Cbx_log_receive.Checked)
          {
            Tbx_log.AppendText(retstr + "\r\n");
          }
        }
      }
      // コマンド
      else
      {
        // The reply to a set command is not read, so nothing is added to the log after the command
        // itself.
        Command_BT5525.SetCommand(command);
      }
    }
    #endregion

    /// <summary>
    /// This handler is wired to Click, so it reads the state after the toggle. The box starts
    /// checked, matching the ":HEADER ON" sent at Load.
    /// </summary>
    private void Cbx_queryheader_CheckedChanged(object sender, System.EventArgs e)
    {
      if (Cbx_queryheader.Checked)
      {
        SendAndReceive(":HEADER ON");
      }
      else
      {
        SendAndReceive(":HEADER OFF");
      }
    }


    #region 自動生成コード
    //Form は dispose をオーバーライドしてコンポーネント一覧をクリーンアップします。
    [System.Diagnostics.DebuggerNonUserCode()]
    protected override void Dispose(bool disposing)
    {
      try
      {
        // Designer components are released only on an explicit Dispose, not during finalization.
        if (disposing && components != null)
        {
          components.Dispose();
        }
      }
      finally
      {
        base.Dispose(disposing);
      }
    }

    //メモ: 以下のプロシージャは Windows フォーム デザイナで必要です。
    //変更するには、Windows フォーム デザイナを使用してください。  
    //コード エディタは使用しないでください。
    [System.Diagnostics.DebuggerStepThrough()]
    private void InitializeComponent()
    {
      this.Btn_sendandrcv = new System.Windows.Forms.Button();
      this.Tbx_log = new System.Windows.Forms.TextBox();
      this.Btn_close = new System.Windows.Forms.Button();
      this.Btn_clear = new System.Windows.Forms.Button();
      this.Cbx_log_send = new System.Windows.Forms.CheckBox();
      this.Cbx_log_receive = new System.Windows.Forms.CheckBox();
      this.Cbx_command = new System.Windows.Forms.ComboBox();
      this.GroupBox1 = new System.Windows.Forms.GroupBox();
      this.Cbx_queryheader = new System.Windows.Forms.CheckBox();
      this.GroupBox2 = new System.Windows.Forms.GroupBox();
      this.GroupBox1.SuspendLayout();
      this.GroupBox2.SuspendLayout();
      this.SuspendLayout();
      //
      //Btn_sendandrcv
      //
      this.Btn_sendandrcv.Location = new System.Drawing.Point(284, 23);
      this.Btn_sendandrcv.Name = "Btn_sendandrcv";
      this.Btn_sendandrcv.Size = new System.Drawing.Size(138, 36);
      this.Btn_sendandrcv.TabIndex = 1;
      this.Btn_sendandrcv.Text = "Send and Receive";
      this.Btn_sendandrcv.UseVisualStyleBackColor = true;
      this.Btn_sendandrcv.Click += new System.EventHandler(this.Btn_sendandrcv_Click);
      //
      //Tbx_log
      //
      this.Tbx_log.Font = new System.Drawing.Font("Consolas", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
      this.Tbx_log.Location = new System.Drawing.Point(11, 22);
      this.Tbx_log.Multiline = true;
      this.Tbx_log.Name = "Tbx_log";
      this.Tbx_log.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.Tbx_log.Size = new System.Drawing.Size(303, 343);
      this.Tbx_log.TabIndex = 6;
      //
      //Btn_close
      //
      this.Btn_close.Location = new System.Drawing.Point(382, 497);
      this.Btn_close.Name = "Btn_close";
      this.Btn_close.Size = new System.Drawing.Size(75, 23);
      this.Btn_close.TabIndex = 3;
      this.Btn_close.Text = "Close";
      this.Btn_close.UseVisualStyleBackColor = true;
      this.Btn_close.Click += new System.EventHandler(this.Btn_close_Click);
      //
      //Btn_clear
      //
      this.Btn_clear.Location = new System.Drawing.Point(334, 135);
      this.Btn_clear.Name = "Btn_clear";
      this.Btn_clear.Size = new System.Drawing.Size(75, 23);
      this.Btn_clear.TabIndex = 5;
      this.Btn_clear.Text = "Clear";
      this.Btn_clear.UseVisualStyleBackColor = true;
      this.Btn_clear.Click += new System.EventHandler(this.Btn_clear_Click);
      //
      //Cbx_log_send
      //
      this.Cbx_log_send.Checked = true;
      this.Cbx_log_send.CheckState = System.Windows.Forms.CheckState.Checked;
      this.Cbx_log_send.Location = new System.Drawing.Point(334, 80);
      this.Cbx_log_send.Name = "Cbx_log_send";
      this.Cbx_log_send.Size = new System.Drawing.Size(104, 24);
      this.Cbx_log_send.TabIndex = 2;
      this.Cbx_log_send.Text = "Send";
      this.Cbx_log_send.UseVisualStyleBackColor = true;
      //
      //Cbx_log_receive
      //
      this.Cbx_log_receive.Checked = true;
      this.Cbx_log_receive.CheckState = System.Windows.Forms.CheckState.Checked;
      this.Cbx_log_receive.Location = new System.Drawing.Point(334, 105);
      this.Cbx_log_receive.Name = "Cbx_log_receive";
      this.Cbx_log_receive.Size = new System.Drawing.Size(104, 24);
      this.Cbx_log_receive.TabIndex = 4;
      this.Cbx_log_receive.Text = "Receive";
      this.Cbx_log_receive.UseVisualStyleBackColor = true;
      //
      //Cbx_command
      //
      this.Cbx_command.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.Cbx_command.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.Cbx_command.Font = new System.Drawing.Font("Consolas", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
      this.Cbx_command.FormattingEnabled = true;
      this.Cbx_command.Items.AddRange(new object[] {
          "*IDN?",
          "*RST",
          "*TST?",
          "*OPC",
          "*OPC?",
          "*WAI",
          "",
          "*CLS",
          "*ESE",
          "*ESE?",
          "*ESR?",
          "*SRE",
          "*SRE?",
          "*STB?",
          "",
          ":SYSTem:ERRor?",
          "",
          ":STARt",
          ":STOP",
          ":STATe?",
          "",
          ":MEASure:VALid",
          ":MEASure:VALid?",
          ":MEASure:FORMat:OVER",
          ":MEASure:FORMat:OVER?",
          ":MEASure?",
          ":MEASure:MONItor?",
          ":MEASure:CLEar",
          ":MEASure:COUNt?",
          ":MEASure:MEMory?",
          "",
          ":VOLTage",
          ":VOLTage?",
          ":RANGe",
          ":RANGe?",
          ":RANGe:AUTO",
          ":RANGE:AUTO?",
          ":SPEed",
          ":SPEed?",
          ":MEASure:DELay",
          ":MEASure:DELay?",
          ":CHARge:LIMit",
          ":CHARge:LIMit?",
          ":CHARge:LIMit:AUTO",
          ":CHARge:LIMit:AUTO?",
          ":CHARge:TIME",
          ":CHARge:TIME?",
          ":CHARge:CAPacity",
          ":CHARge:CAPacity?",
          ":CHARge:CAPacity:AUTO",
          ":CHARge:CAPacity:AUTO?",
          "",
          ":CONTactcheck ",
          ":CONTactcheck?",
          ":CONTactcheck:CAPacitance:THReshold",
          ":CONTactcheck:CAPacitance:THReshold?",
          ":CONTactcheck:EXECute",
          ":CONTactcheck:CAPacitance?",
          ":CONTactcheck:RESult?",
          "",
          ":BDD:CC:V",
          ":BDD:CC:V?",
          ":BDD:CC:V:THReshold",
          ":BDD:CC:V:THReshold?",
          ":BDD:CV:V",
          ":BDD:CV:V?",
          ":BDD:CV:V:THReshold",
          ":BDD:CV:V:THReshold?",
          ":BDD:CV:I",
          ":BDD:CV:I?",
          ":BDD:CV:I:THReshold",
          ":BDD:CV:I:THReshold?",
          ":BDD:COUNt?",
          ":BDD:MEMory? CRLF",
          ":BDD:STOP",
          ":BDD:STOP?",
          "",
          ":TIMer ",
          ":TIMer?",
          "",
          ":COMParator:DELay ",
          ":COMParator:DELay?",
          ":COMParator:LIMit ",
          ":COMParator:LIMit?",
          ":COMParator:MODE ",
          ":COMParator:MODE?",
          ":COMParator:BDD ",
          ":COMParator:BDD?",
          ":COMParator:BEEPer ",
          ":COMParator:BEEPer?",
          ":COMParator:BEEPer:TONE ",
          ":COMParator:BEEPer:TONE?",
          "",
          "*SAV ",
          ":PANel:SAVE ",
          "*SAV? ",
          ":PANel:SAVE? ",
          "*RCL ",
          ":PANel:LOAD ",
          ":PANel:CLEar ",
          ":PANel:NAME ",
          ":PANel:NAME? ",
          "",
          ":KEY:BEEPer ",
          ":KEY:BEEPer?",
          ":DISPlay:CONTrast ",
          ":DISPlay:CONTrast?",
          ":DISPlay:BACKlight ",
          ":DISPlay:BACKlight?",
          ":SYSTem:LFRequency ",
          ":SYSTem:LFRequency?",
          ":SYSTem:LFRequency:AUTO?",
          ":SYSTem:KLOCk ",
          ":SYSTem:KLOCk?",
          ":SYSTem:KLOCk:PASScode ",
          ":SYSTem:KLOCk:PASScode?",
          ":IO:MODE?",
          ":SYSTem:FPGA?",
          ":SYSTem:ADJusted:DATE?",
          ":SYSTem:CALibrated:DATE?",
          ":SYSTem:RESet",
          "",
          ":SYSTem:COMMunicate:RS232C:SPEED",
          ":SYSTem:COMMunicate:RS232C:SPEED?",
          "",
          ":SYSTem:COMMunicate:LAN:IPADdress",
          ":SYSTem:COMMunicate:LAN:IPADdress?",
          ":SYSTem:COMMunicate:LAN:IPADdress:PREParation?",
          ":SYSTem:COMMunicate:LAN:SMASk",
          ":SYSTem:COMMunicate:LAN:SMASk?",
          ":SYSTem:COMMunicate:LAN:SMASk:PREParation?",
          ":SYSTem:COMMunicate:LAN:GATeway",
          ":SYSTem:COMMunicate:LAN:GATeway?",
          ":SYSTem:COMMunicate:LAN:GATeway:PREParation?",
          ":SYSTem:COMMunicate:LAN:CONTrol",
          ":SYSTem:COMMunicate:LAN:CONTrol?",
          ":SYSTem:COMMunicate:LAN:CONTrol:PREParation?",
          ":SYSTem:COMMunicate:LAN:UPDate",
          ":SYSTem:COMMunicate:LAN:MAC?",
          "",
          ":SYSTem:COMMunicate:DATAout ",
          ":SYSTem:COMMunicate:DATAout?",
          ":SYSTem:COMMunicate:MONitor",
          ":SYSTem:COMMunicate:MONitor?",
          ":SYSTem:LOCal"});
      this.Cbx_command.Location = new System.Drawing.Point(12, 32);
      this.Cbx_command.Name = "Cbx_command";
      this.Cbx_command.Size = new System.Drawing.Size(266, 22);
      this.Cbx_command.TabIndex = 0;
      //
      //GroupBox1
      //
      this.GroupBox1.Controls.Add(this.Cbx_command);
      this.GroupBox1.Controls.Add(this.Btn_sendandrcv);
      this.GroupBox1.Location = new System.Drawing.Point(12, 12);
      this.GroupBox1.Name = "GroupBox1";
      this.GroupBox1.Size = new System.Drawing.Size(440, 80);
      this.GroupBox1.TabIndex = 1;
      this.GroupBox1.TabStop = false;
      this.GroupBox1.Text = "Command";
      //
      //Cbx_queryheader
      //
      this.Cbx_queryheader.Checked = true;
      this.Cbx_queryheader.CheckState = System.Windows.Forms.CheckState.Checked;
      this.Cbx_queryheader.Location = new System.Drawing.Point(334, 22);
      this.Cbx_queryheader.Name = "Cbx_queryheader";
      this.Cbx_queryheader.Size = new System.Drawing.Size(104, 24);
      this.Cbx_queryheader.TabIndex = 0;
      this.Cbx_queryheader.Text = "Query header";
      this.Cbx_queryheader.UseVisualStyleBackColor = true;
      this.Cbx_queryheader.Click += new System.EventHandler(this.Cbx_queryheader_CheckedChanged);
      //
      //GroupBox2
      //
      this.GroupBox2.Controls.Add(this.Cbx_queryheader);
      this.GroupBox2.Controls.Add(this.Cbx_log_send);
      this.GroupBox2.Controls.Add(this.Btn_clear);
      this.GroupBox2.Controls.Add(this.Cbx_log_receive);
      this.GroupBox2.Controls.Add(this.Tbx_log);
      this.GroupBox2.Location = new System.Drawing.Point(13, 111);
      this.GroupBox2.Name = "GroupBox2";
      this.GroupBox2.Size = new System.Drawing.Size(444, 380);
      this.GroupBox2.TabIndex = 2;
      this.GroupBox2.TabStop = false;
      this.GroupBox2.Text = "LOG";
      //
      //Form_CommandTest
      //
      this.AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.BackColor = System.Drawing.SystemColors.ControlLightLight;
      this.ClientSize = new System.Drawing.Size(469, 525);
      this.Controls.Add(this.GroupBox2);
      this.Controls.Add(this.GroupBox1);
      this.Controls.Add(this.Btn_close);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.MaximizeBox = false;
      this.Name = "Form_CommandTest";
      this.Text = "Command Test";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_CommandTest_FormClosing);
      this.Load += new System.EventHandler(this.Form_CommandTest_Load);
      this.GroupBox1.ResumeLayout(false);
      this.GroupBox2.ResumeLayout(false);
      this.GroupBox2.PerformLayout();
      this.ResumeLayout(false);
    }
    #endregion

  }
}
