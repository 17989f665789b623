using Brimeto.Ssi.Interfaces.Gnss.Satellites;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Satellites
{
    /// <summary>
    /// Enables tracking of Glonass satellites
    /// </summary>
    public class SatelliteMaskParameterTrackGlonass : ISatelliteMaskParameterTrackGlonass
    {
        /// <summary>
        /// Enables tracking of Glonass satellites.
        /// </summary>
        private bool _trackGlonass;

        /// <summary>
        /// Gets the type of the SatelliteMaskParameter.
        /// </summary>
        public SatelliteMaskParameterType Type
        {
            // The type is fixed, so callers can pick out this option from a mixed collection of
            // mask parameters.
            get { return SatelliteMaskParameterType.TrackGLONASS; }
        }

        /// <summary>
        /// Gets or sets the enables tracking of Glonass satellites
        /// </summary>
        public virtual bool TrackGlonass
        {
            // Tracking starts off, as the field defaults to false until set.
            get { return _trackGlonass; }
            set { _trackGlonass = value; }
        }
    }
}
