using System.Windows.Forms;

namespace AppForBT5525
{
    public partial class Form_Main : Form
    {
        // State variables
        public static int SelectedPanelNo = 0;  // [0-99] Currently selected panel number
        /// <summary>
        /// Indexed by panel number minus one; Form_Rename relabels entries here.
        /// </summary>
        public static List<RadioButton> Rbt_panel = new List<RadioButton>();  // Panel selection radio buttons
    }
}
