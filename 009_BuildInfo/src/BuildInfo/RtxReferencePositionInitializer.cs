using System;
using Brimeto.Ssi;
using Brimeto.Ssi.Interfaces.Gnss;
using Brimeto.Ssi.Interfaces.Gnss.Positioning;
using Brimeto.Ssi.Interfaces.Gnss.RtxQuickStart;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss;
using Brimeto.Ssi.Driver.MockGnss;

namespace BuildInfo
{
    internal class RtxReferencePositionInitializer : SsiRtxQuickStartBetaBase
    {
        // Simulator
        private readonly MockSensor _sensor;

        // Local position
        private Coordinates _rtxReferencePosition;

        /// <summary>
        /// Initializes a new instance of the RtxReferencePositionInitializer class.
        /// </summary>
        public RtxReferencePositionInitializer(MockSensor sensor)
        {
            _sensor = sensor;

            // Initial RTX position is 0
            _rtxReferencePosition = new Coordinates(0, 0, 0);

            // The handler holds a reference to this instance for as long as the simulator lives,
            // since nothing here unsubscribes.
            _sensor.Simulator.NewPositioningObservations += Simulator_NewPositioningObservations;
        }

        private void Simulator_NewPositioningObservations(object sender, PositioningObservationEventArgs e)
        {
            // Events without a coordinate observation are ignored, so the origin set in the
            // constructor can remain the position.
            if (e.GetObservations().HasObservation<ICoordinateObservation>(ObservationType.Coordinate))
            {
                // Each event carrying a coordinate overwrites the tracked position; events without
                // one leave the last known value in place.
                _rtxReferencePosition = e.GetObservations()
                    .GetObservation<ICoordinateObservation>(ObservationType.Coordinate).Coordinates;
            }
        }

        /// <summary>
        /// Initializes the specified Coordinates to set the rough Rtx Reference Position at which to start initialization.
        /// </summary>
        /// <param name="coordinates">The coordinates of a previously initialized rtx reference position or a position close to the initial reference position.</param>
        public override void InitRtxReferencePosition(Coordinates coordinates)
        {
            if (coordinates == null)
                throw new ArgumentNullException("Coordinates");

            // Sensor errors are raised before the state check, so a faulted sensor reports its
            // error even when the state is also wrong.
            _sensor.ThrowSensorErrors();

            // Initialization is accepted only while searching for a converged coordinate; the
            // supplied coordinates are validated but not stored.
            if (CurrentState != RtxInitializationState.SearchingForConvergedRtxReferenceCoordinate)
                throw new NotSupportedModeException("RTX reference position is not initializable");
        }
        
        /// <summary>
        /// Completes the RTX reference position initialization process.
        /// </summary>
        public override void CompleteInitialization()
        {
            _sensor.ThrowSensorErrors();

            if (CurrentState != RtxInitializationState.SearchingForConvergedRtxReferenceCoordinate)
                throw new NotSupportedModeException("RTX reference position initialization is not completable.");
        }

        /// <summary>
        /// Cancels a RTX reference position initialization process.
        /// </summary>
        public override void CancelInitRtxReferencePosition()
        {
            // Cancel has no state check, so it succeeds in any state once the sensor reports no
            // errors.
            _sensor.ThrowSensorErrors();
        }
    }
}
