using Brimeto.Ssi.Interfaces.Gnss.Positioning;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Positioning
{
    /// <summary>Defines a tilt precision (roll, pitch, yaw precision) observation.</summary>
    public class TiltPrecisionObservation : ITiltPrecisionObservation
    {
        ///<inheritdoc/>
        public ObservationType ObservationType { get { return ObservationType.TiltPrecision; } }

        ///<inheritdoc/>
        public double PitchPrecision { get; set; }

        ///<inheritdoc/>
        public double RollPrecision { get; set; }

        ///<inheritdoc/>
        public double YawPrecision { get; set; }
    }
}
