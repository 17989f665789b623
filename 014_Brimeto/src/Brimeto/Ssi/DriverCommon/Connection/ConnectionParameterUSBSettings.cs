using Brimeto.Ssi.Connection;

namespace Brimeto.Ssi.DriverCommon.Connection
{
    /// <summary>
    /// This class contains settings for communication with a USB-connected instrument.
    /// </summary>
    public class ConnectionParameterUSBSettings : IConnectionParameterUSBSettings
    {
        /// <summary>
        /// The IDs are stored as plain ints with no range check.
        /// </summary>
        private int vendorId;

        private int productId;

        /// <summary>
        /// Null by default, which means the internal USB implementation is used.
        /// </summary>
        private ICommunicator communicator;

        /// <summary>
        /// Gets or sets the vendor id.
        /// </summary>
        /// <value>
        /// The vendor id.
        /// </value>
        public virtual int VendorId { get { return vendorId; } set { vendorId = value; } }

        /// <summary>
        /// Gets or sets the product id.
        /// </summary>
        /// <value>
        /// The product id.
        /// </value>
        public virtual int ProductId { get { return productId; } set { productId = value; } }

        /// <summary>
        /// Gets or sets the <see cref="ICommunicator" /> to be used by the driver. Set to null to use the internal implementation.
        /// </summary>
        /// <value>
        /// The <see cref="ICommunicator" />.
        /// </value>
        public virtual ICommunicator Communicator { get { return communicator; } set { communicator = value; } }

        /// <summary>
        /// Gets the connection parameter type.
        /// </summary>
        public ConnectionParameterType Type
        {
            get { return ConnectionParameterType.USBSettings; }
        }
    }
}
