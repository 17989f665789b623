using System;

namespace DeviceMessages
{
    /// <summary>
    /// The predicates PanoramaInstrument.BuildStatusFlags tests the running-task list with. Each
    /// predicate is created once, on first use, from the methods of Instance and cached in its
    /// static field, so later calls reuse the same delegate instead of allocating a new one.
    /// </summary>
    internal sealed class PredicateCache
    {
        /// <summary>
        /// The one instance the cached delegates are bound to.
        /// </summary>
        public static readonly PredicateCache Instance = new PredicateCache();

        /// <summary>
        /// One cached delegate per task kind; null until first use.
        /// </summary>
        public static Func<TaskCommand, bool> TrackingPredicate;
        public static Func<TaskCommand, bool> TiltStreamingPredicate;
        public static Func<TaskCommand, bool> ScanPredicate;
        public static Func<TaskCommand, bool> JoystickTurnPredicate;
        public static Func<TaskCommand, bool> InstrumentStatusPredicate;
        public static Func<TaskCommand, bool> MeasurementPredicate;
        public static Func<TaskCommand, bool> PositioningPredicate;
        public static Func<TaskCommand, bool> CompensatorCalibrationPredicate;
        public static Func<TaskCommand, bool> PrismAutolockCalibrationPredicate;
        public static Func<TaskCommand, bool> PanoramaPredicate;
        public static Func<TaskCommand, bool> SearchPredicate;

        /// <summary>
        /// True for a running tracking task.
        /// </summary>
        public bool IsTracking(TaskCommand command)
        {
            return command.TaskId == MeasurementTaskId.Tracking;
        }

        /// <summary>
        /// True for a running tilt streaming task.
        /// </summary>
        public bool IsTiltStreaming(TaskCommand command)
        {
            return command.TaskId == MeasurementTaskId.TiltStreaming;
        }

        /// <summary>
        /// True for a running scan task.
        /// </summary>
        public bool IsScan(TaskCommand command)
        {
            return command.TaskId == MeasurementTaskId.Scan;
        }

        /// <summary>
        /// True for a running joystick turn task.
        /// </summary>
        public bool IsJoystickTurn(TaskCommand command)
        {
            return command.TaskId == MeasurementTaskId.JoystickTurn;
        }

        /// <summary>
        /// True for a running instrument status task.
        /// </summary>
        public bool IsInstrumentStatus(TaskCommand command)
        {
            return command.TaskId == MeasurementTaskId.InstrumentStatus;
        }

        /// <summary>
        /// True for a running measurement task.
        /// </summary>
        public bool IsMeasurement(TaskCommand command)
        {
            return command.TaskId == MeasurementTaskId.Measurement;
        }

        /// <summary>
        /// True for a running positioning (turn-to) task.
        /// </summary>
        public bool IsPositioning(TaskCommand command)
        {
            return command.TaskId == MeasurementTaskId.Positioning;
        }

        /// <summary>
        /// True for a running compensator calibration task.
        /// </summary>
        public bool IsCompensatorCalibration(TaskCommand command)
        {
            return command.TaskId == MeasurementTaskId.CompensatorCalibration;
        }

        /// <summary>
        /// True for a running prism autolock calibration task.
        /// </summary>
        public bool IsPrismAutolockCalibration(TaskCommand command)
        {
            return command.TaskId == MeasurementTaskId.PrismAutolockCalibration;
        }

        /// <summary>
        /// True for a running panorama task.
        /// </summary>
        public bool IsPanorama(TaskCommand command)
        {
            return command.TaskId == MeasurementTaskId.Panorama;
        }

        /// <summary>
        /// True for a running search task.
        /// </summary>
        public bool IsSearch(TaskCommand command)
        {
            return command.TaskId == MeasurementTaskId.Search;
        }
    }
}
