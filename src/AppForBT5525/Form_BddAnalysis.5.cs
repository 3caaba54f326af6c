using System.Collections.Generic;
using System.Windows.Forms;

namespace AppForBT5525;
public partial class Form_BddAnalysis : Form
{
    /// <summary>
    /// Static, so every analysis window shares these 99-slot tables; an index above 98 throws
    /// IndexOutOfRangeException.
    /// </summary>
    public static int[] array_cvi_id = new int[99];
    public static double[] array_cvi_time = new double[99];
    public static double[] array_cvi_value = new double[99];
    public static int[] array_flag_bit = new int[99];

    public static List<Button> Btn_bdd_evt = new List<Button>();
    static int time_count = 0;
    /// <summary>
    /// Static, so this list outlives any single window.
    /// </summary>
    public static List<Form_BddEvent> form_evt_list = new List<Form_BddEvent>();
}
