using Brimeto.Ssi.Interfaces.Gnss.Satellites;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Satellites
{
    /// <summary>
    /// Enables tracking of L2C.
    /// </summary>
    public class SatelliteMaskParameterTrackL2C : ISatelliteMaskParameterTrackL2C
    {
        /// <summary>
        /// Enables tracking of L2C
        /// </summary>
        private bool _trackL2C;

        /// <summary>
        /// Gets the type of the SatelliteMaskParameter
        /// </summary>
        public SatelliteMaskParameterType Type
        {
            // The type is fixed, so callers can pick out this option from a mixed collection.
            get { return SatelliteMaskParameterType.TrackL2C; }
        }

        /// <summary>
        /// Gets or sets the enables tracking of L2C
        /// </summary>
        public virtual bool TrackL2C
        {
            // Tracking starts off, as the field defaults to false until set.
            get { return _trackL2C; }
            set { _trackL2C = value; }
        }
    }
}
