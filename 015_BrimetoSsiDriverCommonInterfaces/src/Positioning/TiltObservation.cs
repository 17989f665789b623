using Brimeto.Ssi.Interfaces.Gnss.Positioning;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Positioning
{
    /// <summary>Defines a tilt observation (roll, pitch, yaw).</summary>
    public class TiltObservation : ITiltObservation
    {
        ///<inheritdoc/>
        public ObservationType ObservationType { get { return ObservationType.Tilt; } }

        ///<inheritdoc/>
        public double Pitch { get; set; }

        ///<inheritdoc/>
        public double Roll { get; set; }

        ///<inheritdoc/>
        public double Yaw { get; set; }
    }
}
