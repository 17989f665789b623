using Brimeto.Ssi.DriverCommon.Interfaces;

namespace Brimeto.Ssi.Driver.MockBase.Features
{
    /// <summary>
    /// MockBase implementation of SsiPpmCorrectionParameter.
    /// </summary>
    public class SsiPpmCorrectionParameter : SsiPpmCorrectionParameterBase
    {
        private MockSensorBase _sensor;

        /// <summary>
        /// Constructor for SsiPpmCorrectionParameter.
        /// </summary>
        /// <param name="sensor">Sensor for which this parameter was created.</param>
        public SsiPpmCorrectionParameter(MockSensorBase sensor)
        {
            _sensor = sensor;
        }

        /// <inheritdoc />
        public override double CarrierWaveLength
        {
            get
            {
                // Throws pending sensor errors first, then returns a fixed value on every read.
                _sensor.ThrowSensorErrors(true);
                double waveLength = 80.123;
                return waveLength;
            }
        }

        /// <inheritdoc />
        public override double RefractiveIndex
        {
            get
            {
                // Returns a fixed value, the same on every read.
                _sensor.ThrowSensorErrors(true);
                var refractiveIndex = 270.1;
                return refractiveIndex;
            }
        }
    }
}
