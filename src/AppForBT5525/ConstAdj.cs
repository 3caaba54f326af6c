/*
 * Fixed calibration constants: one voltage gain, plus current gain and offset tables with four
 * entries each.
 */
namespace AppForBT5525
{
  public static class ConstAdj
  {
    public const double VAD_GAIN_500V = 3.85855e-05; // 500V
    /// <summary>
    /// readonly fixes only the array reference, so callers can still overwrite elements.
    /// </summary>
    public static readonly double[] Iad_Gain = { 2.06323770376352e-10, 2.68220901489258e-11, 5.36441802978516e-12, 5.36441802978516e-13 };
    public static readonly double[] Iad_Offs = { -0.000384615384615385, -0.00005, -0.00001, -0.000001 };
  }
}
