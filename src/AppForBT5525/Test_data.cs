namespace AppForBT5525
{
  /// <summary>
  /// Row record for one test result: a sequence number plus date, time, status, measurement and
  /// check strings.
  /// </summary>
  public class Test_data
  {
    public int No { get; set; }
    public string Date { get; set; }
    public string Time { get; set; }
    public string Status { get; set; }
    public string Rmeas { get; set; }
    public string Comp { get; set; }
    public string Bdd { get; set; }
    public string ContChk { get; set; }
  }
}
