using System;
using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Rtk
{
        /// <summary>
        /// Base class for all CorrectionDataSource objects that use an Advanced TCP style addressing scheme.
        /// </summary>
        public abstract class CorrectionDataSourceAdvancedTCP : CorrectionDataSourceAdvancedBase, ICorrectionDataSourceTCPSettings
        {
                /// <summary>
                /// Raised only through OnConnectionStatusChanged, since the explicit accessors keep
                /// outside code from invoking it.
                /// </summary>
                private event EventHandler<NtripConnectionStatusChangedEventArgs> ConnectionStatusChangedEvent;
                private string _serverAddress;
                private int _serverPort;

                /// <summary>
                /// An IEnumerable of CorrectionDataFormat that this Type of CorrectionDataSource supports
                /// </summary>
                /// <param name="supportedCorrectionDataFormats">The collection of supported CorrectionDataFormat</param>
                public CorrectionDataSourceAdvancedTCP(
                        IEnumerable<CorrectionDataFormat> supportedCorrectionDataFormats)
                        : base(supportedCorrectionDataFormats) { }

                /// <summary>
                /// Virtual so a derived source can route subscriptions elsewhere, in which case
                /// OnConnectionStatusChanged no longer reaches those subscribers.
                /// </summary>
                public virtual event EventHandler<NtripConnectionStatusChangedEventArgs> ConnectionStatusChanged
                {
                        add { ConnectionStatusChangedEvent += value; }
                        remove { ConnectionStatusChangedEvent -= value; }
                }

                /// <summary>
                /// The server address to which the TCP port is bound.
                /// </summary>
                public virtual string ServerAddress
                {
                        // Null until set; no validation is done here, so an empty or null address
                        // passes through unchanged.
                        get { return _serverAddress; }
                        set { _serverAddress = value; }
                }

                /// <summary>
                /// The server port to which the TCP port is bound.
                /// </summary>
                public virtual int ServerPort
                {
                        // Zero until set; the value is stored without any range check against
                        // valid TCP ports.
                        get { return _serverPort; }
                        set { _serverPort = value; }
                }

                /// <summary>
                /// Trigger a NTRIP connection status changed event.
                /// </summary>
                /// <param name="ntripConnectionStatusChangedEventArgs">event args</param>
                public void OnConnectionStatusChanged(
                        NtripConnectionStatusChangedEventArgs ntripConnectionStatusChangedEventArgs)
                {
                        // The local copy keeps the null check and the call on the same delegate
                        // even if subscribers change concurrently.
                        var handler = ConnectionStatusChangedEvent;
                        if (handler != null)
                        {
                                handler(this, ntripConnectionStatusChangedEventArgs);
                        }
                }
        }
}
