/*
 * Identifies an internal Bluetooth link by its constant type alone; it holds no settings to
 * configure.
 */
using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Rtk
{
    public class LinkParameterInternalBluetoothSettings : ILinkParameterInternalBluetoothSettings
    {
        public LinkParameterType Type
        {
            get { return LinkParameterType.InternalBluetooth; }
        }
    }
}
