using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// Active 360 target.
    /// </summary>
    public interface IBrimeto360Target : IPrismIdTarget
    {
        /// <summary>
        /// Gets or sets the id check mode.
        /// </summary>
        Brimeto360CheckIdMode CheckIdMode { get; set; }

        /// <summary>
        /// Lists the supported id check modes.
        /// </summary>
        /// <returns>The supported modes.</returns>
        IEnumerable<Brimeto360CheckIdMode> ListSupportedCheckIdModes();
    }
}
