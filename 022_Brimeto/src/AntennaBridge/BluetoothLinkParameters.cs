/*
 * Wraps a link-parameter proxy as Bluetooth link settings. It keeps the proxy from construction
 * onward and exposes it through ProxyObject, so bridge code can reach the underlying driver
 * object.
 */
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Rtk;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
#pragma warning disable 108,162


namespace AntennaBridge
{
    /// <summary>
    /// This type encapsulates the settings of a Bluetooth link parameter.
    /// </summary>
    internal class BluetoothLinkParameters : Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Rtk.LinkParameterInternalBluetoothSettings, IProxyObjectHolder<ILinkParameterProxy>
    {
        private ILinkParameterProxy _proxyObject;

        /// <summary>
        /// The proxy is stored once here, and the private setter leaves no other way to replace it
        /// later.
        /// </summary>
        public BluetoothLinkParameters(ILinkParameterProxy proxyObject)
        {
            ProxyObject = proxyObject;
        }

        public ILinkParameterProxy ProxyObject
        {
            get
{
return _proxyObject;
}
            private set
{
_proxyObject = value;
}
        }



        public void UpdateFromProxy()
        {
}


    }
}
#pragma warning restore 108,162
