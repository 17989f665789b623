using Brimeto.Ssi;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon.Interfaces;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;

namespace AutolockCalibration
{
    /// <summary>
    /// Adapts the driver's ppm-correction parameters; each read goes to the driver.
    /// </summary>
    internal class PpmCorrectionInterface : SsiPpmCorrectionParameterBase
    {
        private readonly SensorInterfaceProxy sensor;
        private readonly ISsiPpmCorrectionParameterProxy proxyObject;

        public PpmCorrectionInterface(SensorInterfaceProxy proxySensor, ISsiInterfaceProxy interfaceProxy)
        {
            sensor = proxySensor;
            if (sensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();
            proxyObject = ISsiPpmCorrectionParameterProxy.getSsiPpmCorrectionParameter(interfaceProxy);
        }

        /// <summary>
        /// The value is read from the driver on every access, so two reads can differ.
        /// </summary>
        public override double CarrierWaveLength
        {
            get
            {
                // Each getter checks the connection itself, because either property can be read on
                // its own.
                if (sensor.ConnectionState != ConnectionState.Connected)
                    throw new NotConnectedException();
                return proxyObject.getCarrierWaveLength();
            }
        }

        public override double RefractiveIndex
        {
            get
            {
                if (sensor.ConnectionState != ConnectionState.Connected)
                    throw new NotConnectedException();
                return proxyObject.getRefractiveIndex();
            }
        }
    }
}
