using StringExtensions;

namespace AppForBT5525
{
    /// <summary>
    /// Breakdown report of one instantaneous cutoff event.
    /// </summary>
    public partial class Form_BddEvent : Form
    {
        // Event flag bits, Bit0 first (see Form_BddAnalysis.form_evt_list)
        private static readonly string[] flag_text =
        {
            "Constant current/voltage switching fault CC->CV",
            "Unstable leakage current due to heavy I flow",
            "Voltage limit reached due to high leak current",
            "Instantaneous cutoff failure",
            "Others"
        };

        private readonly int evt_no;

        public Form_BddEvent(int evtNo, int sampleId, double time, double value, double cviThr, int flag)
        {
            InitializeComponent();

            evt_no = evtNo;
            Text = "Breakdown report " + evtNo.ValueToString("G");
            Lbl_evt_no.Text = evtNo.ValueToString("G");
            Lbl_sample_id.Text = sampleId.ValueToString("G");
            Lbl_time.Text = time.ValueToString("G");
            Lbl_value.Text = value.ValueToString("G4");
            Lbl_cvi_thr.Text = cviThr.ValueToString("G");

            // One line per set bit
            List<string> flags = new List<string>();
            for (int i = 0; i < flag_text.Length; i++)
            {
                if ((flag & (1 << i)) != 0)
                {
                    flags.Add(flag_text[i]);
                }
            }
            Tbx_flag.Text = flags.Count == 0 ? "-" : string.Join(Environment.NewLine, flags);
        }

        private void Btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Form_BddEvent_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The event button was disabled while this report is open.
            // The form stays in form_evt_list: Form_BddEvt_close walks that list by index.
            Form_BddAnalysis.SetBtnBddEvtEnable(evt_no);
        }
    }
}
