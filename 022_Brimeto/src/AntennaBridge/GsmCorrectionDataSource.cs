/*
 * Adapts a driver correction data source proxy to GSM internal modem settings. Setters store each
 * value on the base settings first and then push it to the modem settings proxy, while getters
 * return the stored base value without reading the proxy. Modem settings are fetched from
 * ProxyObject on every access, so the proxy must be assigned before anything touches Settings.
 * Dial-in status changes travel from the driver into a nested listener, which maps the proxy
 * status to GSMModemDialStatus and queues an event for subscribers registered through the listener
 * container.
 */
using System;
using System.Collections.Generic;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Rtk;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;
#pragma warning disable 108,162


namespace AntennaBridge
{
    /// <summary>
    /// This object represents settings for the internal GSM modem used for GSM internal correction data sources.
    /// Instances of this class provide methods for discovering and modifying the settings for the internal GSM modem.
    /// </summary>
    internal partial class GsmCorrectionDataSource : Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Rtk.CorrectionDataSourceGSMInternalSettings, IProxyObjectHolder<ICorrectionDataSourceProxy>
    {
        private readonly ListenerBridgeContainer<DialInStatusChangedEventArgs, GsmCorrectionDataSource.DialInStatusListener> dialInStatusListeners;
        private ICorrectionDataSourceProxy _proxyObject;

        /// <summary>
        /// The base receives the supported formats from the advanced view of the passed-in proxy
        /// parameter, so this step does not depend on the field being set yet.
        /// </summary>
        public GsmCorrectionDataSource(SensorBase proxySensor, ICorrectionDataSourceProxy proxyObject) : base(CorrectionDataFormatMap.EnumerateSupportedFormats(ICorrectionDataSourceProxy.getCorrectionDataSourceAdvanced(proxyObject)))
        {
// This must come before the container is built, because the method groups below read Settings,
// which resolves through ProxyObject.
ProxyObject = proxyObject;
dialInStatusListeners = new ListenerBridgeContainer<DialInStatusChangedEventArgs, GsmCorrectionDataSource.DialInStatusListener>(proxySensor,
Settings.addDialInStatusListener,
Settings.removeDialInStatusListener);
UpdateFromProxy();
        }

        public override event EventHandler<DialInStatusChangedEventArgs> DialInStatusChanged
        {
            add
{
dialInStatusListeners.Add(value);
}
            remove
{
dialInStatusListeners.Remove(value);
}
        }

        public override string DialCommand
        {
            get
{
return base.DialCommand;
}
            set
{
base.DialCommand = value;
// The base keeps null as given, but the modem receives an empty string instead, so null is never
// forwarded.
Settings.setDialCommand(value ?? String.Empty);
}
        }

        public override string DialInNumber
        {
            get
{
return base.DialInNumber;
}
            set
{
base.DialInNumber = value;
Settings.setDialInNumber(value ?? String.Empty);
}
        }

        public override string DialInitCommand
        {
            get
{
return base.DialInitCommand;
}
            set
{
base.DialInitCommand = value;
Settings.setDialInitCommand(value ?? String.Empty);
}
        }

        public override CorrectionDataFormat DataFormat
        {
            get
{
return base.DataFormat;
}
            set
{
base.DataFormat = value;
// The format key is translated to its proxy value before it is sent, while the base keeps the
// untranslated key.
Settings.setDataFormat(CorrectionDataFormatMap.Map.MapKeyToValue(value));
}
        }

        /// <summary>
        /// Pairs proxy dial statuses with GSMModemDialStatus values for the listener's conversion.
        /// </summary>
        private class DialStatusMap : MappingTable<DialStatusMap, GSMModemDialStatus, GSMModemDialStatusProxy> {};
        /// <summary>
        /// The GSM internal receiver settings of this correction data source.
        /// </summary>
        private ICorrectionDataSourceGSMInternalSettingsProxy Settings
        {
            get
{
return ICorrectionDataSourceProxy.getCorrectionDataSourceGSMInternalSettings(ProxyObject);
}
        }

        public ICorrectionDataSourceProxy ProxyObject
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
        private class DialInStatusListener : IDialInStatusListenerProxy, IListenerBridge<DialInStatusChangedEventArgs>
        {
            private IEventInvokeQueue<DialInStatusChangedEventArgs> _EventInvokeQueue;
            private EventHandler<DialInStatusChangedEventArgs> _EventHandler;
            public IEventInvokeQueue<DialInStatusChangedEventArgs> EventInvokeQueue
            {
                get
{
return this._EventInvokeQueue;
}
                set
{
this._EventInvokeQueue = value;
}
            }

            public EventHandler<DialInStatusChangedEventArgs> EventHandler
            {
                get
{
return this._EventHandler;
}
                set
{
this._EventHandler = value;
}
            }

            public override void onDialInStatusChanged(DialInStatusUpdateProxy dialInStatusUpdate)
            {
// The queue is read once into a local, so the null check and the enqueue use the same instance.
// When no queue is attached, the update is dropped.
IEventInvokeQueue<DialInStatusChangedEventArgs> eventQueue = EventInvokeQueue;
if (eventQueue == null)
{
return;
}
eventQueue.Enqueue(new DialInStatusChangedEventArgs(DialStatusMap.Map.MapValueToKey(dialInStatusUpdate.getStatus())));
}
    }
    }
}
#pragma warning restore 108,162
