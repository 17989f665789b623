using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.Servo
{
    /// <summary>
    /// A turn of the instrument: its target and its options.
    /// </summary>
    public class TurnToSettings
    {
        /// <summary>
        /// Creates a turn without options.
        /// </summary>
        /// <param name="parameter">The target of the turn.</param>
        public TurnToSettings(ITurnToParameter parameter)
            : this(parameter, new ITurnToFeature[0])
        {
        }

        /// <summary>
        /// Creates a turn with options.
        /// </summary>
        /// <param name="parameter">The target of the turn.</param>
        /// <param name="features">The options of the turn.</param>
        public TurnToSettings(ITurnToParameter parameter, IEnumerable<ITurnToFeature> features)
        {
            Parameter = parameter;
            Features = features;
        }

        /// <summary>
        /// Gets the target of the turn.
        /// </summary>
        public ITurnToParameter Parameter { get; private set; }

        /// <summary>
        /// Gets the options of the turn.
        /// </summary>
        public IEnumerable<ITurnToFeature> Features { get; private set; }
    }
}
