using Brimeto.Ssi.Interfaces.Gnss.Satellites;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Satellites
{
    /// <summary>
    /// Enables tracking of BeiDou satellites
    /// </summary>
    public class SatelliteMaskParameterTrackBeiDou : ISatelliteMaskParameterTrackBeiDou
    {
        /// <summary>
        /// Enables tracking of BeiDou satellites
        /// </summary>
        private bool _trackBeiDou;

        /// <summary>
        /// Gets the type of the SatelliteMaskParameter
        /// </summary>
        public SatelliteMaskParameterType Type
        {
            // The type is fixed, so callers can pick out this option from a mixed collection of
            // mask parameters.
            get { return SatelliteMaskParameterType.TrackBeiDou; }
        }

        /// <summary>
        /// Gets or sets the enables tracking of BeiDou satellites
        /// </summary>
        public virtual bool TrackBeiDou
        {
            // Tracking starts off, as the field defaults to false until set.
            get { return _trackBeiDou; }
            set { _trackBeiDou = value; }
        }
    }
}
