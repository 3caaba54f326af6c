/*
 * Holds shared static gain and offset values for voltage and current adjustment.
 */
namespace AppForBT5525
{
  public static class AdjustData
  {
    public static double VoltAdjGain { get; set; }
    public static double VoltAdjOffs { get; set; }
    public static double CurrAdjGain { get; set; }
    public static double CurrAdjOffs { get; set; }
  }
}
