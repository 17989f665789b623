using Brimeto.Ssi.Interfaces.Gnss;
using Brimeto.Ssi.Interfaces.Gnss.Positioning;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Rtk
{
	/// <summary>
	/// Provides datum transformation
	/// </summary>
	public abstract class DatumTransformation : IDatumTransformation
	{
		/// <summary>
		/// Remembers the hash of the last source, used only to detect a change of source between
		/// calls.
		/// </summary>
		private int rawObservationSessionHashCode;
		/// <summary>
		/// Forces the first container that has coordinates to trigger Initialize, even when the
		/// source hash happens to equal the default zero.
		/// </summary>
		private bool firstTime = true;

		#region IDatumTransformation implementation

		/// <summary>
		/// Transforms the observations.
		/// </summary>
		/// <param name="source">Source.</param>
		/// <param name="observationContainer">Raw observation container.</param>
		public IObservationContainer TransformObservations(object source, IObservationContainer observationContainer)
		{
			// Containers without a coordinate observation never initialize and are returned
			// unchanged.
			var haveCoordinates = observationContainer.HasObservation<ICoordinateObservation>(ObservationType.Coordinate);
			// Reinitializes on first use or when the source hash differs, so two different sources
			// with equal hash codes are treated as the same. A null source throws here only when
			// coordinates are present.
			if (haveCoordinates && (firstTime || source.GetHashCode() != rawObservationSessionHashCode))
			{
				// Initialize must run before the flag and hash are updated, so an exception leaves
				// the object ready to retry on the next call.
				Initialize(observationContainer.GetObservation<ICoordinateObservation>(ObservationType.Coordinate).Coordinates);
				firstTime = false;
				rawObservationSessionHashCode = source.GetHashCode();
			}

			if (haveCoordinates) {
				// Transform runs on every container with coordinates, including the one that just
				// caused initialization.
				return Transform(observationContainer);
			}

			return observationContainer;
		}

		#endregion IDatumTransformation implementation

		/// <summary>
		/// Transform observations
		/// </summary>
		/// <returns>Container with computed observations</returns>
		/// <param name="observationContainer">Raw observation container</param>
		protected abstract IObservationContainer Transform (IObservationContainer observationContainer);

		/// <summary>
		/// Perform initialization logic for datum transformation object.
		/// </summary>
		/// <remarks>
		/// Called by TransformObservations on the first observation container with coordinates
		/// and whenever the source of the observations changes
		/// </remarks>
		/// <param name="coordinates">Coordinates.</param>
		protected abstract void Initialize(Coordinates coordinates);
	}
}
