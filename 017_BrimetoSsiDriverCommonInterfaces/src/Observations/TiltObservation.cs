/*
 * Holds one tilt reading as trunnion and sighting components, both set once in the constructor.
 */
using Brimeto.Ssi.Interfaces.TotalStation.Observations;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Observations
{
    public class TiltObservation : ITiltObservation
    {
        public TiltObservation(double trunnion, double sighting)
        {
            Trunnion = trunnion;
            Sighting = sighting;
        }

        public double Trunnion { get; private set; }

        public double Sighting { get; private set; }
	}
}
