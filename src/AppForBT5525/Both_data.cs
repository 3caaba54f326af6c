/*
 * Joins monitor readings (Vmoni, Imoni) with type, value and Bdd_Id strings in one record, ordered
 * by Time.
 */
using System;

namespace AppForBT5525
{
  public class Both_data : IComparable<Both_data>
  {
    public double Time { get; set; }
    public string Vmoni { get; set; }
    public string Imoni { get; set; }
    public string Type { get; set; }
    public string Value { get; set; }
    public string Bdd_Id { get; set; }
    public double Dummy { get; set; }
    /// <summary>
    /// Sorts by Time in ascending order and puts a null argument first. Equal times return 0, so
    /// List.Sort may reorder them.
    /// </summary>
    public int CompareTo(Both_data o)
    {
      if (o == null) return 1;
      if (Time < o.Time)
      {
        return -1;
      }
      else if (Time > o.Time)
      {
        return 1;
      }
      else
      {
        return 0;
      }
    }
  }
}
