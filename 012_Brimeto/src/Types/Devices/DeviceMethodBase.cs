using Brimeto.Types;

namespace Brimeto.Types.Devices
{
    /// <summary>
    /// A function message with a timeout of its own; 0 leaves the client's default.
    /// </summary>
    internal abstract class DeviceMethodBase : DeviceFuncBase
    {
        /// <summary>
        /// The timeout to put in the FI header, 0 for the client's default.
        /// </summary>
        public virtual TU16 DefaultTimeOut
        {
            get { return 0; }
        }
    }
}
