using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.Gnss.Positioning
{
    /// <summary>
    ///     Settings the positioning is started with.
    /// </summary>
    public class PositioningSettings
    {
        /// <summary>
        ///     Creates a new instance of the PositioningSettings.
        /// </summary>
        /// <param name="parameters">The positioning parameters.</param>
        public PositioningSettings(IEnumerable<IPositioningParameter> parameters)
        {
            Parameters = parameters;
        }

        /// <summary>
        ///     Gets the positioning parameters.
        /// </summary>
        public IEnumerable<IPositioningParameter> Parameters { get; private set; }
    }
}
