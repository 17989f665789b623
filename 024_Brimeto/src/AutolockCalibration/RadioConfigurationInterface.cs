using System.Collections.Generic;
using Brimeto.Ssi;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.RadioConfigurationTS;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.TotalStation.RadioConfigurationTS;

namespace AutolockCalibration
{
    /// <summary>
    /// Adapts the driver's radio configuration; the configurations are not available through this
    /// proxy.
    /// </summary>
    internal class RadioConfigurationInterface : SsiRadioConfigurationTSBase
    {
        private readonly SensorInterfaceProxy sensor;
        private readonly ISsiRadioConfigurationTSProxy proxyObject;

        public RadioConfigurationInterface(SensorInterfaceProxy proxySensor, ISsiInterfaceProxy interfaceProxy)
        {
            sensor = proxySensor;
            // Construction still requires a connected sensor, even though no member below uses the
            // driver interface.
            if (sensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();
            proxyObject = ISsiRadioConfigurationTSProxy.getSsiRadioConfigurationTS(interfaceProxy);
        }

        /// <summary>
        /// All four members throw OperationNotSupportedException without checking the connection or
        /// calling the driver.
        /// </summary>
        public override IEnumerable<RadioMode> ListSupportedRadioModes()
        {
            throw new OperationNotSupportedException("Radio modes are not available through the native proxy.");
        }

        public override IRadioConfigurationTS CreateRadioConfiguration(RadioMode mode)
        {
            throw new OperationNotSupportedException("Radio configurations are not available through the native proxy.");
        }

        public override IRadioConfigurationTS GetRadioConfiguration()
        {
            throw new OperationNotSupportedException("Radio configurations are not available through the native proxy.");
        }

        public override void SetRadioConfiguration(IRadioConfigurationTS radioConfiguration)
        {
            throw new OperationNotSupportedException("Radio configurations are not available through the native proxy.");
        }
    }
}
