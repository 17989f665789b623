/*
 * Mirrors the USB product and vendor IDs between a connection-parameter proxy and the base USB
 * settings. Assigning ProductId or VendorId stores the value and forwards it to the proxy when one
 * is attached. Assigning Communicator wraps it and registers it with the proxy's USB settings. The
 * IDs are read back from the proxy only after a communicator has been assigned.
 */
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Bridge.Connection;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverCommon.Connection;
using Brimeto.Ssi.Connection;

namespace App.Connection
{
    class UsbConnectionParameter : ConnectionParameterUSBSettings, IProxyObjectHolder<IConnectionParameterProxy>
    {
        private ICommunicator _communicator;
        private CommunicatorProxy _commProxy;

        #region Constructors
        ///<summary>
        /// Constructor for UsbConnectionParameter 
        ///</summary>
        public UsbConnectionParameter(IConnectionParameterProxy proxyObject)
        {
            ProxyObject = proxyObject;
            // _communicator is still null at this point, so this call leaves ProductId and
            // VendorId at their base values. They are loaded only by a later UpdateFromProxy, once
            // Communicator has been set.
            UpdateFromProxy();
        }
        #endregion

        #region Public properties
        #region IProxyObjectHolder Members

        public IConnectionParameterProxy ProxyObject { get; private set; }

        #endregion
        public override ICommunicator Communicator
        {
            get { return _communicator; }
            set
            {
                _communicator = value;
                // Each assignment creates a new wrapper, even for a null communicator, and the
                // proxy's USB settings receive that wrapper.
                _commProxy = new CommunicatorProxy(_communicator);
                ProxyObject.getUSBSettings().setCommunicator(_commProxy);
            }
        }

        public override int ProductId
        {
            get
            {
                return base.ProductId;
            }

            set
            {
                base.ProductId = value;
                if (ProxyObject != null)
                {
                    ProxyObject.getUSBSettings().setProductId(value);
                }
            }
        }

        public override int VendorId
        {
            get
            {
                return base.VendorId;
            }

            set
            {
                base.VendorId = value;
                if (ProxyObject != null)
                {
                    ProxyObject.getUSBSettings().setVendorId(value);
                }
            }
        }

        #endregion

        #region Public methods
        public void UpdateFromProxy()
        {
            if (_communicator != null) // empty communicator can not do  ProxyObject.getUSBSettings()
            {
                base.ProductId = ProxyObject.getUSBSettings().getProductId();
                base.VendorId = ProxyObject.getUSBSettings().getVendorId();
            }
        }
        #endregion /* Public methods */
    }
}
