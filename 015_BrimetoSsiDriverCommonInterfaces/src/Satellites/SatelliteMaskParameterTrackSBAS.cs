using Brimeto.Ssi.Interfaces.Gnss.Satellites;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Satellites
{
    /// <summary>
    /// Enables tracking of SBAS satellites.
    /// </summary>
    public class SatelliteMaskParameterTrackSBAS : ISatelliteMaskParameterTrackSBAS
    {
        /// <summary>
        /// Enables tracking of SBAS satellites
        /// </summary>
        private bool _trackSbas;

        /// <summary>
        /// Gets the type of the SatelliteMaskParameter
        /// </summary>
        public SatelliteMaskParameterType Type
        {
            // The type is fixed, so callers can pick out this option from a mixed collection of
            // mask parameters.
            get { return SatelliteMaskParameterType.TrackSbas; }
        }

        /// <summary>
        /// Gets or sets the enables tracking of SBAS satellites
        /// </summary>
        public virtual bool TrackSBAS
        {
            // Tracking starts off, as the field defaults to false until set.
            get { return _trackSbas; }
            set { _trackSbas = value; }
        }
    }
}
