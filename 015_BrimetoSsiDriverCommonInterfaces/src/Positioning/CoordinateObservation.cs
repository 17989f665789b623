using Brimeto.Ssi.Interfaces.Gnss;
using Brimeto.Ssi.Interfaces.Gnss.Positioning;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Represents an observation of global coordinates.
    /// </summary>
    public class CoordinateObservation : ICoordinateObservation
    {
        private Coordinates _coordinates;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="coordinates">Current global position and coordinate system of a receiver.</param>
        public CoordinateObservation(Coordinates coordinates)
        {
            // Stored as given, with no copy or validation; the private setter keeps the
            // observation read-only after construction.
            Coordinates = coordinates;
        }

        #region IObservation
        /// <summary>
        /// Gets the type of observation.
        /// </summary>
        public virtual ObservationType ObservationType
        {
            // Virtual so that a subclass carrying coordinates can report a different observation
            // type.
            get { return ObservationType.Coordinate; }
        }
        #endregion

        #region ICoordinateObservation

        /// <summary>
        /// Gets the current global position and coordinate system of a receiver.
        /// </summary>
        public Coordinates Coordinates
        {
            get { return _coordinates; }
            private set { _coordinates = value; }
        }
        #endregion
    }
}
