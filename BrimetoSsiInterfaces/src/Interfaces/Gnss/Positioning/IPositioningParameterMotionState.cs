using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Describes the positioning parameter motion state.
    /// </summary>
    public interface IPositioningParameterMotionState : IPositioningParameter
    {
        /// <summary>
        /// Lists the supported motion states.
        /// </summary>
        /// <returns>The supported motion states.</returns>
        IEnumerable<MotionState> ListSupportedMotionStates();

        /// <summary>
        /// Gets or sets the state.
        /// </summary>
        MotionState State { get; set; }
    }
}
