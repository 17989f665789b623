using System.Collections.Generic;
using Brimeto.Ssi.DriverCommon.Interfaces.SensorProperties;
using Brimeto.Ssi.Interfaces.SensorProperties;

namespace Brimeto.Ssi.Driver.CSharpDrivers.XSeries.Implementation
{
    /// <summary>
    /// Identity of the instrument, read from its hardware info.
    /// </summary>
    internal class SsiSensorProperties : SsiSensorPropertiesBase
    {
        private readonly XSeriesSensorImpl _sensor;

        public SsiSensorProperties(XSeriesSensorImpl sensor)
        {
            _sensor = sensor;
        }

        /// <inheritdoc />
        protected override IEnumerable<ISensorProperty> Properties
        {
            // As an iterator, this runs only when enumerated, not when the property is read. Each
            // enumeration queries the instrument again.
            get
            {
                // A lost connection throws before any property is yielded.
                _sensor.CheckConnection();
                yield return new SensorNameProperty { Value = _sensor.Instrument.GetInstrumentName() };
                yield return new SensorSerialNumberProperty { Value = _sensor.Instrument.GetSerialNumber() };
                yield return new SensorFirmwareProperty { Value = _sensor.Instrument.GetFirmware() };
            }
        }
    }
}
