/*
 * Plain record of an integer id, numeric time, type and value strings, and flag.
 */
using System;

namespace AppForBT5525
{
  public class Bdd_data
  {
    public int Bdd_Id { get; set; }
    public double Time { get; set; }
    public string Type { get; set; }
    public string Value { get; set; }
    public int Flag { get; set; }
  }
}
