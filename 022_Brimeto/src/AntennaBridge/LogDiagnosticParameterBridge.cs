/*
 * Presents the diagnostic log parameter (corrections flag, diagnostics flag and position interval)
 * as a managed LogDiagnosticParameter backed by a native ILogParameterProxy. Each setter stores
 * the value in the base class, then writes it to the diagnostic view of the proxy. Getters return
 * only the stored value, so native changes show up only after UpdateFromProxy. The constructor
 * calls UpdateFromProxy once the proxy is stored.
 */
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.DataLog;
using Brimeto.Ssi.DriverProxy.Common;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;

namespace AntennaBridge
{
    internal class LogDiagnosticParameterBridge : LogDiagnosticParameter, IProxyObjectHolder<ILogParameterProxy>
    {
        #region Constructors

        public LogDiagnosticParameterBridge(ILogParameterProxy proxyObject)
        {
            ProxyObject = proxyObject;
            UpdateFromProxy();
        }

        #endregion

        #region Public members

        public override bool Corrections
        {
            get { return base.Corrections; }
            set
            {
                base.Corrections = value;
                LogDiagnosticParameterProxy.setCorrections(value);
            }
        }

        public override bool Diagnostics
        {
            get { return base.Diagnostics; }
            set
            {
                base.Diagnostics = value;
                LogDiagnosticParameterProxy.setDiagnostics(value);
            }
        }

        public override double PositionInterval
        {
            get { return base.PositionInterval; }
            set
            {
                base.PositionInterval = value;
                LogDiagnosticParameterProxy.setPositionInterval(value);
            }
        }

        #endregion

        #region Private members

        private ILogDiagnosticParameterProxy LogDiagnosticParameterProxy
        {
            // Reached through ProxyObject on every access, so no separate reference to the
            // diagnostic view is kept.
            get { return ILogParameterProxy.getLogDiagnosticParameter(ProxyObject); }
        }

        #endregion

        #region IProxyObjectHolder<ILogParameterProxy> Members

        public ILogParameterProxy ProxyObject { get; private set; }

        public void UpdateFromProxy()
        {
            // Assigns the base properties so the overridden setters do not echo the values back to
            // the proxy.
            base.Corrections = LogDiagnosticParameterProxy.getCorrections();
            base.Diagnostics = LogDiagnosticParameterProxy.getDiagnostics();
            base.PositionInterval = LogDiagnosticParameterProxy.getPositionInterval();
        }

        #endregion
    }
}
