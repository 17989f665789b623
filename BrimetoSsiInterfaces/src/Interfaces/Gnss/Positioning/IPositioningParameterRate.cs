using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Describes the positioning parameter rate.
    /// </summary>
    public interface IPositioningParameterRate : IPositioningParameter
    {
        /// <summary>
        /// Lists the supported position rates.
        /// </summary>
        /// <returns>The supported position rates.</returns>
        IEnumerable<PositionRate> ListSupportedPositionRates();

        /// <summary>
        /// Gets or sets the rate.
        /// </summary>
        PositionRate Rate { get; set; }
    }
}
