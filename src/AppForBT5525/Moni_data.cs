/*
 * Record of one monitor sample: time, voltage and current strings, and range.
 */
using System;

namespace AppForBT5525
{
  public class Moni_data
  {
    public double Time { get; set; }
    public string Vmoni { get; set; }
    public string Imoni { get; set; }
    public string Range { get; set; }
  }
}
