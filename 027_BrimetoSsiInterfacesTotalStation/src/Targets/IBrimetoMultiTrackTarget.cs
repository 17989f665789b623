using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// Active multi track target.
    /// </summary>
    public interface IBrimetoMultiTrackTarget : IPrismIdTarget
    {
        /// <summary>
        /// Gets or sets the id check mode.
        /// </summary>
        BrimetoMultiTrackCheckIdMode CheckIdMode { get; set; }

        /// <summary>
        /// Lists the supported id check modes.
        /// </summary>
        /// <returns>The supported modes.</returns>
        IEnumerable<BrimetoMultiTrackCheckIdMode> ListSupportedCheckIdModes();
    }
}
