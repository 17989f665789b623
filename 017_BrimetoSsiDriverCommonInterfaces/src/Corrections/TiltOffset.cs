/*
 * Holds a tilt offset as a trunnion component and a sighting component, both set once in the
 * constructor.
 */
namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Corrections
{
    public class TiltOffset:Brimeto.Ssi.Interfaces.TotalStation.Corrections.ITiltOffset
    {
        /// <summary>
        /// Trunnion comes before sighting, so swapped arguments would swap the components.
        /// </summary>
        public TiltOffset(double trunnion, double sighting)
        {
            Sighting = sighting;
            Trunnion = trunnion;
        }

	    public double Trunnion { get; private set; }

	    public double Sighting { get; private set; }
    }
}
