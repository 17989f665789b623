using Brimeto.Ssi.Interfaces.Gnss.Satellites;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Satellites
{
    /// <summary>
    /// Enables tracking of IRNSS satellites
    /// </summary>
    public class SatelliteMaskParameterTrackIRNSS : ISatelliteMaskParameterTrackIRNSS
    {
        /// <summary>
        /// Enables tracking of IRNSS satellites
        /// </summary>
        private bool _trackIRNSS;

        /// <summary>
        /// Gets the type of the SatelliteMaskParameter
        /// </summary>
        public SatelliteMaskParameterType Type
        {
            // The type is fixed, so callers can pick out this option from a mixed collection of
            // mask parameters.
            get { return SatelliteMaskParameterType.TrackIRNSS; }
        }

        /// <summary>
        /// Gets or sets the enables tracking of IRNSS satellites
        /// </summary>
        public virtual bool TrackIRNSS
        {
            // Tracking starts off, as the field defaults to false until set.
            get { return _trackIRNSS; }
            set { _trackIRNSS = value; }
        }
    }
}
