/*
 * Holds the settings for an RTX correction source received over IP: a selectable RTX data stream,
 * fixed server address and port values, and a connection status event. Listeners subscribe through
 * ConnectionStatusChanged, and OnConnectionStatusChanged raises the event to them. The stream
 * starts as RTX_With_QZSS_ServiceB2b and can be set to any value, since Stream does not compare it
 * with the four that ListSupportedRTXDataStreams offers.
 */
using System;
using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Rtk
{
        /// <summary>
        /// This interface represents the settings for an rtx ntrip data source.
        /// </summary>
        public class CorrectionDataSourceRtxViaIpSettings : ICorrectionDataSourceRtxViaIpSettings
        {
                private event EventHandler<NtripConnectionStatusChangedEventArgs> ConnectionStatusChangedEvent;
                private RTXDataStream mRTXStreamType;

                #region ICorrectionDataSource

                public CorrectionDataSourceType Type => CorrectionDataSourceType.RTXViaIp;

                public virtual event EventHandler<NtripConnectionStatusChangedEventArgs> ConnectionStatusChanged
                {
                        add { ConnectionStatusChangedEvent += value; }
                        remove { ConnectionStatusChangedEvent -= value; }
                }

                #endregion

                public CorrectionDataSourceRtxViaIpSettings()
                {
                        // set the initial Stream value to RTX_With_QZSS_ServiceB2b
                        Stream = RTXDataStream.RTX_With_QZSS_ServiceB2b;
                }

                /// <summary>
                /// Always reads "TPSDK", and the setter discards whatever is assigned, so writing
                /// an address has no effect.
                /// </summary>
                public string ServerAddress { get { return "TPSDK"; } set { } }

                /// <summary>
                /// Always reads 0; assignments are ignored.
                /// </summary>
                public int ServerPort { get { return 0; } set { } }

                public void OnConnectionStatusChanged(
                        NtripConnectionStatusChangedEventArgs ntripConnectionStatusChangedEventArgs)
                {
                        // Copying the delegate to a local before the null check means a handler
                        // removed on another thread between check and call cannot cause a null
                        // invocation.
                        var handler = ConnectionStatusChangedEvent;
                        if (handler != null)
                        {
                                handler(this, ntripConnectionStatusChangedEventArgs);
                        }
                }

                /// <summary>
                /// An iterator: the four streams are produced lazily, in this fixed order, each
                /// time the sequence is enumerated.
                /// </summary>
                public IEnumerable<RTXDataStream> ListSupportedRTXDataStreams()
                {
                        yield return RTXDataStream.RTX_With_QZSS_ServiceB2b;
                        yield return RTXDataStream.RTX_With_GALILEO_HAS;
                        yield return RTXDataStream.RTX_Combined_Service;
                        yield return RTXDataStream.RTX_L1_Service;
                }

                public RTXDataStream Stream
                {
                        get { return mRTXStreamType; }
                        set { mRTXStreamType = value; }
                }
        }
}
