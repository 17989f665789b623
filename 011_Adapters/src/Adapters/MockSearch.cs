/*
 * Simulates a total station target search on a mock sensor. CreateParameter builds default
 * full-circle parameters for the two types listed by ListSupportedParameterTypes. Search checks
 * the parameter and the target from the sensor's target provider, hands the work to the sensor's
 * simulator, and turns the simulator's result strings into exceptions. SearchState is Searching
 * while a search runs and SearchFinished once it ends. CancelSearch asks the same simulator to
 * stop.
 */
namespace Adapters
{
    using System;
    using System.Collections.Generic;
    using Brimeto.Ssi;
    using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Search;
    using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Targets;
    using Brimeto.Ssi.Driver.MockBase;
    using Brimeto.Ssi.Driver.MockTotalStation;
    using Brimeto.Ssi.Interfaces.TotalStation;
    using Brimeto.Ssi.Interfaces.TotalStation.Search;
    using Brimeto.Ssi.Interfaces.TotalStation.Targets;

    internal class MockSearch : SsiSearchBase
    {
        /// <summary>
        /// Supplies the simulator, the target provider and the sensor error checks that every
        /// operation here relies on.
        /// </summary>
        private readonly MockSensor sensor;

        public MockSearch(MockSensor sensor)
        {
            this.sensor = sensor;
        }

        /// <summary>
        /// Both defaults span a full circle, 0 to 2π (6.2831853071795862). A type that passes
        /// base.IsSupported but has no case below falls through to the final ArgumentException.
        /// </summary>
        public override ISearchParameter CreateParameter(SearchParameterType parameterType)
        {
            if (!base.IsSupported(parameterType))
            {
                throw new ArgumentException("Parameter Type is not supported.", "parameterType");
            }
            switch (parameterType)
            {
                case SearchParameterType.RelativeAngles:
                    return new SearchParameterRelativeAngles(0.0, 6.2831853071795862, 0.0, 6.2831853071795862);

                case SearchParameterType.HorizontalAngle:
                    return new SearchParameterHorizontalAngle(0.0, 6.2831853071795862);
            }
            throw new ArgumentException("Unsupported parameter type. Use ListSupportedParameterTypes to see which are supported.");
        }

        /// <summary>
        /// Only advanced prism targets with a nonzero WorkingMode count as supported, so any other
        /// target returns false and null throws. Search applies the same test before it runs.
        /// </summary>
        public override bool IsTargetSupported(ITarget target)
        {
            if (target == null)
            {
                throw new ArgumentNullException("target");
            }
            IPrismAdvancedTarget target2 = target as IPrismAdvancedTarget;
            return ((target2 != null) && (target2.WorkingMode != 0));
        }

        /// <summary>
        /// Lazy iterator that yields HorizontalAngle, then RelativeAngles.
        /// </summary>
        public override IEnumerable<SearchParameterType> ListSupportedParameterTypes()
        {
            yield return SearchParameterType.HorizontalAngle;
            yield return SearchParameterType.RelativeAngles;
        }

        /// <summary>
        /// The simulator's search is reset before sensor errors are checked, so a pending sensor
        /// error leaves the search reset but SearchState unchanged. A parameter whose Type matches
        /// neither branch returns without searching or throwing.
        /// </summary>
        public override void Search(ISearchParameter parameter)
        {
            if (parameter == null)
            {
                throw new ArgumentNullException("parameter");
            }
            MockSimulator simulator = this.sensor.Simulator;
            simulator.ResetSearch();
            this.sensor.ThrowSensorErrors();
            if (parameter.Type == SearchParameterType.HorizontalAngle)
            {
                try
                {
                    SearchParameterHorizontalAngle parameter2;
                    // The finally block sets SearchFinished, so the state ends there whether the
                    // search succeeds, is canceled or throws.
                    base.SearchState = SearchState.Searching;
                    if (!(parameter is SearchParameterHorizontalAngle))
                    {
                        throw new ArgumentException("Unsupported search parameter found.", "parameter");
                    }
                    parameter2 = (SearchParameterHorizontalAngle) parameter;
                    // The cast expects the sensor's Target interface to be a
                    // SimulatedTargetProvider. If it is not, the cast throws inside the try block,
                    // so the finally block still resets the state.
                    SimulatedTargetProvider ssiTargets = (SimulatedTargetProvider) this.sensor.GetInterface<ISsiTargets>(InterfaceTypeTotalStation.Target);
                    ITarget target = ssiTargets.GetTarget();
                    if (target == null)
                    {
                        throw new NoTargetConfiguredException();
                    }
                    // A direct-reflex target or a prism with WorkingMode 0 raises
                    // WorkingModeException, while a missing target raises
                    // NoTargetConfiguredException.
                    if (target is IDirectReflexTarget)
                    {
                        throw new WorkingModeException();
                    }
                    if (!((target is IPrismAdvancedTarget) && (((IPrismAdvancedTarget) target).WorkingMode != 0)))
                    {
                        throw new WorkingModeException();
                    }
                    // Waits 0x5dc (1500) through WaitTimeOut before the simulated search, and 100
                    // after a successful one.
                    MockSimulatorBase.WaitTimeOut(0x5dc);
                    string str = this.sensor.Simulator.SearchHorizontal(parameter2);
                    // The lock happens before the result string is checked, so a
                    // DefaultPrismAdvancedTarget is locked even when the search reports
                    // cancellation or no target.
                    if (target is DefaultPrismAdvancedTarget)
                    {
                        ssiTargets.LockTarget(target);
                    }
                    // The result strings must match exactly. Any other string is treated as
                    // success.
                    if (str == "Search canceled")
                    {
                        throw new Brimeto.Ssi.OperationCanceledException(str);
                    }
                    if (str == "Target not found")
                    {
                        throw new NoTargetException(str);
                    }
                    MockSimulatorBase.WaitTimeOut(100);
                }
                finally
                {
                    base.SearchState = SearchState.SearchFinished;
                }
            }
            // Follows the same sequence as the horizontal branch but passes the relative-angle
            // bounds to Simulator.Search. Because Type holds one value, at most one of the two
            // branches runs.
            if (parameter.Type == SearchParameterType.RelativeAngles)
            {
                try
                {
                    SearchParameterRelativeAngles angles;
                    base.SearchState = SearchState.Searching;
                    if (!(parameter is SearchParameterRelativeAngles))
                    {
                        throw new ArgumentException("Unsupported search parameter found.", "parameter");
                    }
                    angles = (SearchParameterRelativeAngles) parameter;
                    SimulatedTargetProvider targetProvider = (SimulatedTargetProvider) this.sensor.GetInterface<ISsiTargets>(InterfaceTypeTotalStation.Target);
                    ITarget target2 = targetProvider.GetTarget();
                    if (target2 == null)
                    {
                        throw new NoTargetConfiguredException();
                    }
                    if (target2 is IDirectReflexTarget)
                    {
                        throw new WorkingModeException();
                    }
                    if (!((target2 is IPrismAdvancedTarget) && (((IPrismAdvancedTarget) target2).WorkingMode != 0)))
                    {
                        throw new WorkingModeException();
                    }
                    MockSimulatorBase.WaitTimeOut(0x5dc);
                    string str2 = this.sensor.Simulator.Search(angles);
                    if (target2 is DefaultPrismAdvancedTarget)
                    {
                        targetProvider.LockTarget(target2);
                    }
                    if (str2 == "Search canceled")
                    {
                        throw new Brimeto.Ssi.OperationCanceledException(str2);
                    }
                    if (str2 == "Target not found")
                    {
                        throw new NoTargetException(str2);
                    }
                    MockSimulatorBase.WaitTimeOut(100);
                }
                finally
                {
                    base.SearchState = SearchState.SearchFinished;
                }
            }
        }

        /// <summary>
        /// Sensor errors are checked with the true flag first, so an error thrown there stops the
        /// call before StopSearch is reached.
        /// </summary>
        public override void CancelSearch()
        {
            this.sensor.ThrowSensorErrors(true);
            this.sensor.Simulator.StopSearch();
        }
    }
}
