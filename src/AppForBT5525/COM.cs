using Communication;

namespace AppForBT5525
{
    internal class COM
    {
        public string GetPortNumber(string DeviceName)
        {
            int val1 = DeviceName.IndexOf("(COM");
            int val2 = DeviceName.LastIndexOf(")");

            // ()内のCOMポート名を取り出す
            string comport = DeviceName[(val1 + 1)..val2];

            return comport;
        }
    }
}
