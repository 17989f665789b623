/*
 * Finds the Bluetooth device address behind a numbered COM port by querying WMI for Plug and Play
 * entities whose ID carries a fixed Bluetooth enumerator prefix and whose caption ends in that
 * port.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Connection
{
    using System;
    using System.Linq;
    using System.Management;

    public static class BluetoothSerialPort
    {
        private const string DeviceQueryTemplate = @"SELECT Caption,PNPDeviceID FROM Win32_PnPEntity WHERE PNPDeviceID LIKE 'BTHENUM\\{{00001101-0000-1000-8000-00805F9B34FB}}%' AND Caption LIKE '%(COM{0})'";

        public static string PortToAddress(int port)
        {
            try
            {
                ObjectQuery query = new SelectQuery(string.Format(DeviceQueryTemplate, port));
                ManagementObjectSearcher searcher = new ManagementObjectSearcher(query);
                foreach (ManagementObject device in searcher.Get())
                {
                    string pnpDeviceId = device["PNPDeviceID"].ToString();
                    // Takes the text after the last '&' and before the first '_'; an ID ending in
                    // '&001122334455_C00000000' yields '001122334455'.
                    string address = pnpDeviceId != null ? pnpDeviceId.Split('&').Last().Split('_').First() : null;
                    if (address != null && address.Length == 12 && address != "000000000000")
                        return address;
                }
            }
            catch (Exception)
            {
            }
            // Reached when no device yields a twelve-character address that is not all zeros, or
            // when the query throws.
            return null;
        }
    }
}
