using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace Brimeto.Ssi.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Observation holding the reference system.
    /// </summary>
    public interface IReferenceSystemObservation : IObservation
    {
        /// <summary>
        /// Gets the reference frame.
        /// </summary>
        ReferenceFrame ReferenceFrame { get; }

        /// <summary>
        /// Gets the tectonic plate.
        /// </summary>
        TectonicPlate TectonicPlate { get; }

        /// <summary>
        /// Gets the epoch.
        /// </summary>
        double Epoch { get; }

        /// <summary>
        /// Gets the global epsg id.
        /// </summary>
        string GlobalEpsgId { get; }
    }
}
