/*
 * Holds default measurement settings as string arrays, one per setting, each shaped as a label
 * followed by two value slots.
 */
using System;

namespace AppForBT5525
{
  class Param
  {
    /// <summary>
    /// Each call builds new arrays, so changing one instance's values never affects another. The
    /// third slot is an empty string where no default is given, for example Volt is {"VOLTAGE",
    /// "25", ""}.
    /// </summary>
    public Param()
    {
      Volt = new string[] { "VOLTAGE", "25", "" };
      Range = new string[] { "RANGE", "AUTO", "2M"};
      Speed = new string[] { "SPEED", "1", ""};
      Timer = new string[] { "TIMER", "OFF", ""};
      Ccheck = new string[] { "CONTACT CHECK", "OFF", "25.0"};
      BddCcv = new string[] { "BDD CCV", "OFF", "1.0"};
      BddCvv = new string[] { "BDD CVV", "OFF", "1.0"};
      BddCvi = new string[] { "BDD CVI", "OFF", "1.0"};
      BddStop = new string[] { "BDD STOP", "OFF", ""};
      CurLim = new string[] { "CURRENT LIMIT", "MANUAL", "2.00" };
      Chrtime = new string[] { "CHARGE TIME", "0.010", "" };
      Dutcap = new string[] { "DUT CAPACITY", "MANUAL", "0.1" };
      Graph = new string[] { "Graph setting", "500", "0" };
    }
    /// <summary>
    /// Public setters accept any array, so code that reads index 1 or 2 relies on callers keeping
    /// the three-entry shape.
    /// </summary>
    public string[] Volt
    { get; set; }
    public string[] Range
    { get; set; }
    public string[] Speed
    { get; set; }
    public string[] Timer
    { get; set; }
    public string[] Ccheck
    { get; set; }
    public string[] BddCcv
    { get; set; }
    public string[] BddCvv
    { get; set; }
    public string[] BddCvi
    { get; set; }
    public string[] BddStop
    { get; set; }
    public string[] CurLim
    { get; set; }
    public string[] Chrtime
    { get; set; }
    public string[] Dutcap
    { get; set; }
    public string[] Graph
    { get; set; }
  }
}
