using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace Brimeto.Ssi.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Observation holding the reference source.
    /// </summary>
    public interface IReferenceSourceObservation : IObservation
    {
        /// <summary>
        /// Gets the coordinates.
        /// </summary>
        Coordinates Coordinates { get; }

        /// <summary>
        /// Gets the reference frame.
        /// </summary>
        ReferenceFrame ReferenceFrame { get; }

        /// <summary>
        /// Gets the epoch.
        /// </summary>
        double Epoch { get; }
    }
}
