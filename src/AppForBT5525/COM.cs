/*
 * Looks up, through a WMI query, the display names of Plug and Play devices whose name contains
 * "(COM" and whose PNPDeviceID contains "VID_" plus a vendor ID, and cuts the port name out of
 * such a display name.
 */
using Communication;
using System.Management;

namespace AppForBT5525
{
    internal class COM
    {
        public string GetPortNumber(string DeviceName)
        {
            // For "USB Serial Port (COM3)", start is the index of "(" and end is the index of the
            // last ")", so the slice yields "COM3"; with no ")" the range throws.
            int start = DeviceName.IndexOf("(COM");
            int end = DeviceName.LastIndexOf(")");

            // ()内のCOMポート名を取り出す
            string comport = DeviceName[(start + 1)..end];

            return comport;
        }

        /// <summary>
        /// USBベンダーIDが一致するシリアルポートの表示名を取得する（無い場合はnull）
        /// </summary>
        public string[] GetDeviceNames_Vendor(string vendorId)
        {
            try
            {
                // e.g. Name "USB Serial Port (COM3)", PNPDeviceID "USB\VID_108F&PID_...."
                string[] names = new ManagementObjectSearcher("SELECT Name, PNPDeviceID FROM Win32_PnPEntity WHERE Name LIKE '%(COM%'")
                    .Get().Cast<ManagementBaseObject>()
                    .Where(d => ((string)d["PNPDeviceID"]).Contains("VID_" + vendorId))
                    .Select(d => (string)d["Name"]).ToArray();
                return names.Length == 0 ? null : names;
            }
            catch (Exception)
            {
                // No WMI on this platform (Mono throws NotImplementedException)
                return null;
            }
        }
    }
}
