/*
 * Exposes the diagnostic settings of a connection-parameter proxy as a parameter of fixed type,
 * whose only operation forwards named values to the proxy as strings.
 */
using System;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Bridge.Connection;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.Connection;


namespace App.Connection
{
    class DiagnosticConnectionParameter : IConnectionParameterDiagnosticSettings, IProxyObjectHolder<IConnectionParameterProxy>
    {
        private readonly IConnectionParameterProxy _proxyObject;
        public IConnectionParameterProxy ProxyObject
        {
            get { return _proxyObject; }
        }

        IConnectionParameterDiagnosticSettingsProxy Diagnostics
        {
            get
            {
                return _proxyObject.getDiagnosticSettings();
            }
        }

        public DiagnosticConnectionParameter(IConnectionParameterProxy proxyObject)
        {
            _proxyObject = proxyObject;
        }

        /// <summary>
        /// Nothing is cached locally, so there is nothing to refresh from the proxy.
        /// </summary>
        public void UpdateFromProxy()
        {

        }

        public ConnectionParameterType Type
        {
            get { return ConnectionParameterType.DiagnosticSettings; }
        }

        public void Set(string parameter, object value)
        {
            // The value is turned into text with ToString before it reaches the proxy, so a null
            // value throws here.
            Diagnostics.set(parameter, value.ToString());
        }
    }
}
