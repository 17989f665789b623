/*
 * Keeps a PUK in the base parameter and mirrors it with the proxy's PUK settings in both
 * directions. The constructor loads the proxy's PUK at once, so a new instance starts with
 * whatever the proxy holds. Assigning Puk then updates the local copy first and the proxy second.
 */
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Bridge.Connection;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverCommon.Connection;
using Brimeto.Ssi.Connection;

namespace App.Connection
{
    class PukConnectionParameter : ConnectionParameterPuk, IProxyObjectHolder<IConnectionParameterProxy>
    {
        private readonly IConnectionParameterProxy _proxyObject;
        #region Constructors
        ///<summary>
        /// Constructor for PukConnectionParameter 
        ///</summary>
        public PukConnectionParameter(IConnectionParameterProxy proxyObject)
        {
            _proxyObject = proxyObject;
            UpdateFromProxy();          
        }
        #endregion


        #region Public properties
        #region IProxyObjectHolder Members

        public IConnectionParameterProxy ProxyObject
        {
            get { return _proxyObject; }
        }

        #endregion

        public override string Puk
        {
            get
            {
                return base.Puk;
            }
            set
            {
                base.Puk = value;
                ProxyObject.getPukSettings().setPuk(value);
            }
        }
        #endregion


        #region Public methods

        public void UpdateFromProxy()
        {
            // Assigns base.Puk instead of Puk, so refreshing from the proxy does not write the
            // same value back to it.
            base.Puk = ProxyObject.getPukSettings().getPuk();
        }

        #endregion
    }


}
