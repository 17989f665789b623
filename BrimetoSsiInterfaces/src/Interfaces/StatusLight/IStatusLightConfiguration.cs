using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.StatusLight
{
    /// <summary>
    /// The configuration of a status light.
    /// </summary>
    public interface IStatusLightConfiguration
    {
        /// <summary>
        /// Gets the type of the status light.
        /// </summary>
        StatusLightType LightType { get; }

        /// <summary>
        /// Lists the states the status light supports.
        /// </summary>
        /// <returns>The supported states.</returns>
        IEnumerable<StatusLightState> ListSupportedStatusLightStates();

        /// <summary>
        /// Checks whether the status light supports a state.
        /// </summary>
        /// <param name="state">The state.</param>
        /// <returns>True when supported.</returns>
        bool IsSupported(StatusLightState state);

        /// <summary>
        /// Gets or sets the state of the status light.
        /// </summary>
        StatusLightState LightState { get; set; }

        /// <summary>
        /// Gets or sets the brightness of the status light.
        /// </summary>
        int Brightness { get; set; }
    }
}
