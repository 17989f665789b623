using Brimeto.Ssi.Interfaces.Gnss.Satellites;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Satellites
{
    /// <summary>
    /// Enables tracking of Galileo satellites
    /// </summary>
    public class SatelliteMaskParameterTrackGalileo : ISatelliteMaskParameterTrackGalileo
    {
        /// <summary>
        /// Enables tracking of Galileo satellites
        /// </summary>
        private bool _trackGalileo;

        /// <summary>
        /// Gets the type of the SatelliteMaskParameter
        /// </summary>
        public SatelliteMaskParameterType Type
        {
            // The type is fixed, so callers can pick out this option from a mixed collection of
            // mask parameters.
            get { return SatelliteMaskParameterType.TrackGalileo; }
        }

        /// <summary>
        /// Gets or sets the enables tracking of Galileo satellites
        /// </summary>
        public virtual bool TrackGalileo
        {
            // Tracking starts off, as the field defaults to false until set.
            get { return _trackGalileo; }
            set { _trackGalileo = value; }
        }
    }
}
