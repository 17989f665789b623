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
        public static Func<TaskCommand, bool> KindAPredicate;
        public static Func<TaskCommand, bool> KindBPredicate;
        public static Func<TaskCommand, bool> KindCPredicate;
        public static Func<TaskCommand, bool> KindDPredicate;
        public static Func<TaskCommand, bool> KindEPredicate;
        public static Func<TaskCommand, bool> KindFPredicate;
        public static Func<TaskCommand, bool> KindGPredicate;
        public static Func<TaskCommand, bool> KindHPredicate;
        public static Func<TaskCommand, bool> KindIPredicate;
        public static Func<TaskCommand, bool> KindJPredicate;
        public static Func<TaskCommand, bool> KindKPredicate;

        /// <summary>
        /// True for a running task of kind A.
        /// </summary>
        public bool IsKindA(TaskCommand command)
        {
            return command.TaskId == MeasurementTaskId.KindA;
        }

        /// <summary>
        /// True for a running task of kind B.
        /// </summary>
        public bool IsKindB(TaskCommand command)
        {
            return command.TaskId == MeasurementTaskId.KindB;
        }

        /// <summary>
        /// True for a running task of kind C.
        /// </summary>
        public bool IsKindC(TaskCommand command)
        {
            return command.TaskId == MeasurementTaskId.KindC;
        }

        /// <summary>
        /// True for a running task of kind D.
        /// </summary>
        public bool IsKindD(TaskCommand command)
        {
            return command.TaskId == MeasurementTaskId.KindD;
        }

        /// <summary>
        /// True for a running task of kind E.
        /// </summary>
        public bool IsKindE(TaskCommand command)
        {
            return command.TaskId == MeasurementTaskId.KindE;
        }

        /// <summary>
        /// True for a running task of kind F.
        /// </summary>
        public bool IsKindF(TaskCommand command)
        {
            return command.TaskId == MeasurementTaskId.KindF;
        }

        /// <summary>
        /// True for a running task of kind G.
        /// </summary>
        public bool IsKindG(TaskCommand command)
        {
            return command.TaskId == MeasurementTaskId.KindG;
        }

        /// <summary>
        /// True for a running task of kind H.
        /// </summary>
        public bool IsKindH(TaskCommand command)
        {
            return command.TaskId == MeasurementTaskId.KindH;
        }

        /// <summary>
        /// True for a running task of kind I.
        /// </summary>
        public bool IsKindI(TaskCommand command)
        {
            return command.TaskId == MeasurementTaskId.KindI;
        }

        /// <summary>
        /// True for a running task of kind J.
        /// </summary>
        public bool IsKindJ(TaskCommand command)
        {
            return command.TaskId == MeasurementTaskId.KindJ;
        }

        /// <summary>
        /// True for a running task of kind K.
        /// </summary>
        public bool IsKindK(TaskCommand command)
        {
            return command.TaskId == MeasurementTaskId.KindK;
        }
    }
}
