using Brimeto.Ssi.Interfaces.Gnss.Satellites;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Satellites
{
    /// <summary>
    /// Enables tracking of QZSS satellites.
    /// </summary>
    public class SatelliteMaskParameterTrackQZSS : ISatelliteMaskParameterTrackQZSS
    {
        /// <summary>
        /// Enables tracking of QZSS satellites.
        /// </summary>
        private bool _trackQZSS;

        /// <summary>
        /// Gets the type of the SatelliteMaskParameter.
        /// </summary>
        public SatelliteMaskParameterType Type
        {
            // The type is fixed, so callers can pick out this option from a mixed collection of
            // mask parameters.
            get { return SatelliteMaskParameterType.TrackQZSS; }
        }

        /// <summary>
        /// Gets or sets the enables tracking of QZSS satellites
        /// </summary>
        public virtual bool TrackQZSS
        {
            // Tracking starts off, as the field defaults to false until set.
            get { return _trackQZSS; }
            set { _trackQZSS = value; }
        }
    }
}
