namespace Brimeto.Ssi.Interfaces.Tilt
{
    /// <summary>
    /// The tilt of a sensor: its state and its trunnion and sighting components.
    /// </summary>
    public class LevelTilt
    {
        /// <summary>
        /// Creates a tilt.
        /// </summary>
        /// <param name="state">The state of the tilt.</param>
        /// <param name="trunnion">The tilt in the direction of the trunnion axis [rad].</param>
        /// <param name="sighting">The tilt in the direction of sight [rad].</param>
        public LevelTilt(TiltState state, double trunnion, double sighting)
        {
            State = state;
            Trunnion = trunnion;
            Sighting = sighting;
        }

        /// <summary>
        /// Gets the state of the tilt.
        /// </summary>
        public TiltState State { get; private set; }

        /// <summary>
        /// Gets the tilt in the direction of the trunnion axis [rad].
        /// </summary>
        public double Trunnion { get; private set; }

        /// <summary>
        /// Gets the tilt in the direction of sight [rad].
        /// </summary>
        public double Sighting { get; private set; }
    }
}
