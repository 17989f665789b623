/*
 * Extends the common sensor-property set with a receiver ID and a channel count, each read once
 * from the sensor interface proxy at construction. The sensor must be connected both when the
 * adapter is built and whenever Properties is enumerated. Each extra property is included only if
 * the interface reported it.
 */
using System.Collections.Generic;
using Brimeto.Ssi;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.SensorProperties;
using Brimeto.Ssi.DriverProxy.Common.Bridge.Features.SensorProperties;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.Gnss.Bridge;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.Interfaces.Gnss.SensorProperties;
using Brimeto.Ssi.Interfaces.SensorProperties;

namespace AntennaBridge
{
    class SensorPropertiesAdapter : Brimeto.Ssi.DriverProxy.Common.Bridge.Features.SensorProperties.SsiSensorProperties
    {
        /// <summary>
        /// Kept so Properties can check the connection state on every read.
        /// </summary>
        private readonly ProxyGnssSensor _sensor;
        private readonly ISensorNumberOfChannelsProperty _numberOfChannels;
        private readonly ISensorReceiverIdProperty _receiverId;

        public SensorPropertiesAdapter(ProxyGnssSensor proxySensor, ISsiInterfaceProxy interfaceProxy)
            : base(proxySensor, interfaceProxy)
        {
            _sensor = proxySensor;
            // Runs after the base constructor, so the base has already been set up with the sensor
            // before a disconnected sensor is rejected.
            if (_sensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            var numberOfChannelsPropertyProxy = Interface.getProperty(SensorPropertyTypeProxy.SPT_NumberOfChannels);
            // A null result means the interface lacks this property; the field then stays null and
            // Properties leaves it out.
            if (numberOfChannelsPropertyProxy != null)
            {
                // The value is copied once into a local property object, so later changes on the
                // device are not reflected.
                var numberOfChannelsProxy = INumberOfChannelsPropertyProxy.getNumberOfChannelsProperty(numberOfChannelsPropertyProxy).getValue();
                _numberOfChannels = new SensorNumberOfChannelsProperty { Value = numberOfChannelsProxy };
            }
            var receiverIdPropertyProxy = Interface.getProperty(SensorPropertyTypeProxy.SPT_ReceiverId);
            if (receiverIdPropertyProxy != null)
            {
                var receiverIdProxy = IReceiverIdPropertyProxy.getReceiverIdProperty(receiverIdPropertyProxy).getValue();
                _receiverId = new SensorReceiverIdProperty { Value = receiverIdProxy };
            }
        }
      
        protected override IEnumerable<ISensorProperty> Properties
        {
            get
            {
                // Checked on every read, so an adapter built while connected throws once the
                // sensor disconnects.
                if (_sensor.ConnectionState != ConnectionState.Connected)
                {
                    throw new NotConnectedException();
                }
                var properties = new List<ISensorProperty>();
                // The base properties come first, followed by the receiver ID and then the channel
                // count, each when present.
                properties.AddRange(base.Properties);
                if (_receiverId != null)
                {
                    properties.Add(_receiverId);
                }
                if(_numberOfChannels != null)
                {
                    properties.Add(_numberOfChannels);
                }
                return properties;
            }
        }
    }
}
