using Brimeto.Ssi.Interfaces.Gnss.Satellites;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Satellites
{
    /// <summary>
    /// Enables tracking of L5.
    /// </summary>
    public class SatelliteMaskParameterTrackL5 : ISatelliteMaskParameterTrackL5
    {
        /// <summary>
        /// Enables tracking of L5
        /// </summary>
        private bool _trackL5;

        /// <summary>
        /// Gets the type of the SatelliteMaskParameter
        /// </summary>
        public SatelliteMaskParameterType Type
        {
            // The type is fixed, so callers can pick out this option from a mixed collection.
            get { return SatelliteMaskParameterType.TrackL5; }
        }

        /// <summary>
        /// Gets or sets the enables tracking of L5
        /// </summary>
        public virtual bool TrackL5
        {
            // Tracking starts off, as the field defaults to false until set.
            get { return _trackL5; }
            set { _trackL5 = value; }
        }
    }
}
