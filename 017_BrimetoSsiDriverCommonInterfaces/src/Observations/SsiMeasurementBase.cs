/*
 * Provides the shared base for total-station measurement drivers. Subclasses supply the supported
 * types, parameter creation, the blocking Measure and CancelMeasure; this class adds the Begin/End
 * async wrappers, the IsSupported checks and state-change notification. Each Begin method hands
 * Measure or CancelMeasure to AsyncHelper and the matching End method obtains the outcome from it.
 * Subclasses report progress by assigning MeasurementState, whose setter raises
 * MeasurementStateChanged synchronously on the assigning thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Brimeto.Ssi.Interfaces.TotalStation;
using Brimeto.Ssi.Interfaces.TotalStation.Observations;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Observations 
{
    public abstract class SsiMeasurementBase : ISsiMeasurement
    {
      
        protected SsiMeasurementBase() { }

        #region Implementation ISsiMeasurement
        public abstract IEnumerable<MeasurementType> ListSupportedMeasurementTypes();

        public abstract IEnumerable<MeasurementParameterType> ListSupportedMeasurementParameterTypes(MeasurementType measurementType);

        public abstract IMeasurementParameter CreateMeasurementParameter(MeasurementParameterType measurementParameterType);

        /// <summary>
        /// Performs a measurement according to given measurement settings and blocks until the
        /// measurements is finished or canceled. Modifies <see cref="MeasurementState"/> property during execution.
        /// </summary>
        /// <param name="measurementSettings">The measurement settings.</param>
        /// <exception cref="InvalidOperationException"><see cref="IsSupported"/> returned <c>false</c> for given MeasurementParameterType.</exception>
        /// <exception cref="TargetNotReachedException">No target within allowed tolerance(s) was found.</exception>
        /// <exception cref="TargetNotInTBMException">No target found in target blank mode.</exception>
        /// <exception cref="RangeTooSmallException">No target in range.</exception>
        /// <exception cref="RangeTooSmallException">Target is too close to the instrument.</exception>
        /// <exception cref="NoGyroDataException">Instrument has no Gyro data.</exception>
        /// <exception cref="NoDataAvailableException">Returned data is not valid.</exception>
        /// <exception cref="TimeoutException">No connection possible.</exception>
        /// <returns>An <see cref="IObservationContainer"/> containing all measurement results.</returns>
        public abstract IObservationContainer Measure(MeasurementSettings measurementSettings);

		/// <summary>
		/// Cancels currently running nonblocking measurement.
		/// </summary>
		public abstract void CancelMeasure();

        #endregion
        
		#region IAsyncMeasurement Implementation

		
		public virtual System.IAsyncResult BeginMeasure(MeasurementSettings measurementSettings, System.AsyncCallback callback, object state)
		{
            // The cast turns the Measure method group into a delegate that AsyncHelper invokes
            // with measurementSettings; EndMeasure later reads its result as
            // IObservationContainer.
            return AsyncHelper.BeginMethod((Func<MeasurementSettings, IObservationContainer>)Measure, measurementSettings, callback, state);
		}
		
		public virtual IObservationContainer EndMeasure(System.IAsyncResult asyncResult)
		{
			return AsyncHelper.EndMethod<IObservationContainer>(asyncResult);
		}
		
		
		public virtual System.IAsyncResult BeginCancelMeasure(System.AsyncCallback callback, object state)
		{
            // CancelMeasure takes no arguments and returns nothing, so it is passed as an Action
            // and finished through EndCancelMeasure.
            return AsyncHelper.BeginMethod((Action)CancelMeasure, callback, state);
        }
		
		public virtual void EndCancelMeasure(System.IAsyncResult asyncResult)
		{
			AsyncHelper.EndMethod(asyncResult);
		}

        #endregion

        #region Implementation of ISsiMeasurementCommon

        public virtual bool IsSupported(MeasurementType measurementType)
        {
            // Linear search over the subclass's list on each call; an empty list makes every type
            // unsupported.
            return this.ListSupportedMeasurementTypes().Contains(measurementType);
        }

        public virtual bool IsSupported(MeasurementType measurementType, MeasurementParameterType measurementParameterType)
        {
            // Only the parameters listed for this measurement type count, so a parameter type
            // supported solely for another measurement type yields false.
            return this.ListSupportedMeasurementParameterTypes(measurementType).Contains(measurementParameterType);
        }

        public InterfaceType InterfaceType
        {
            get { return InterfaceTypeTotalStation.Measurement; }
        }

        #endregion

        #region Implementation ISsiMeasurementCommon Events

	    /// <summary>
	    /// Invocation list behind MeasurementStateChanged; the accessors replace it as a whole
	    /// instead of changing it in place.
	    /// </summary>
	    private EventHandler<MeasurementStateChangedEventArgs> _measurementStateChanged;

	    public virtual event EventHandler<MeasurementStateChangedEventArgs> MeasurementStateChanged
        {
		    add
		    {
                var initialValue = _measurementStateChanged;
                var computedValue = initialValue;
			    EventHandler<MeasurementStateChangedEventArgs> tempValue;
			    // Compare-and-swap loop: combine value with the snapshot in tempValue and store
			    // the result only if the field still equals that snapshot. CompareExchange returns
			    // the field's current value, so if another thread changed it the values differ and
			    // the loop retries on the newer list, losing no handler.
			    do
			    {
					tempValue = computedValue;
			        computedValue = (EventHandler<MeasurementStateChangedEventArgs>)Delegate.Combine(tempValue, value);
					
			        computedValue = System.Threading.Interlocked.CompareExchange<EventHandler<MeasurementStateChangedEventArgs>>(ref _measurementStateChanged, computedValue, tempValue);
			    }
			    while (computedValue != tempValue);
			}

		    remove
		    {
				var initialValue = _measurementStateChanged;
			    var computedValue = initialValue;
                EventHandler<MeasurementStateChangedEventArgs> tempValue;
			    do
			    {
					tempValue = computedValue;
			        // Delegate.Remove returns the list unchanged when value is not subscribed, so
			        // the swap still succeeds and the loop ends.
			        computedValue = (EventHandler<MeasurementStateChangedEventArgs>)Delegate.Remove(tempValue, value);
					
			        computedValue = System.Threading.Interlocked.CompareExchange<EventHandler<MeasurementStateChangedEventArgs>>(ref _measurementStateChanged, computedValue, tempValue);
			    }
			    while (computedValue != tempValue);
		    }
		}


	    /// <summary>
	    /// Starts as Ready; only subclasses can change it, through the protected setter.
	    /// </summary>
	    private MeasurementState _measurementState = MeasurementState.Ready;

	    public MeasurementState MeasurementState
	    {
	        get { return _measurementState; }
            protected set 
            { 
                // The field is written before the event is raised so handlers reading
                // MeasurementState see the new value; there is no equality check, so assigning the
                // same state raises the event again.
                _measurementState = value;
                OnMeasurementStateChanged(this, new MeasurementStateChangedEventArgs(value));
            }
	    }

	    private void OnMeasurementStateChanged(object sender, MeasurementStateChangedEventArgs e)
        {
		    // Reading the field once into a local means a concurrent unsubscribe that sets it to
		    // null cannot cause a null call between the check and the invocation.
		    var handlerToRaise = _measurementStateChanged;
        
            if (handlerToRaise != null)
            {
                // An exception from a handler propagates out of the MeasurementState setter into
                // the subclass code that assigned it.
                handlerToRaise(sender, e);
            }
        }
        #endregion

        #region IAsyncMeasurement impl

        public virtual IAsyncResult BeginMeasure(MeasurementSettings measurementSettings, AsyncCallback callback)
        {
            // Passes a null state object to the virtual three-argument overload, so an override of
            // that overload also governs this path.
            return BeginMeasure(measurementSettings, callback, null);
        }

        public virtual IAsyncResult BeginCancelMeasure(AsyncCallback callback)
        {
            return BeginCancelMeasure(callback, null);
        }

        #endregion
    }
}
