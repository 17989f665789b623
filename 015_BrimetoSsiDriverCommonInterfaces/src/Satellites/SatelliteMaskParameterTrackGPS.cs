using Brimeto.Ssi.Interfaces.Gnss.Satellites;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Satellites
{
    /// <summary>
    /// Enables tracking of GPS satellites.
    /// </summary>
    public class SatelliteMaskParameterTrackGPS : ISatelliteMaskParameterTrackGPS
    {
        /// <summary>
        /// Enables tracking of GPS satellites
        /// </summary>
        private bool _trackGps;

        /// <summary>
        /// Gets the type of the SatelliteMaskParameter
        /// </summary>
        public SatelliteMaskParameterType Type
        {
            // The type is fixed, so callers can pick out this option from a mixed collection of
            // mask parameters.
            get { return SatelliteMaskParameterType.TrackGPS; }
        }

        /// <summary>
        /// Gets or sets the enables tracking of GPS satellites
        /// </summary>
        public virtual bool TrackGPS
        {
            // Tracking starts off, as the field defaults to false until set.
            get { return _trackGps; }
            set { _trackGps = value; }
        }
    }
}
