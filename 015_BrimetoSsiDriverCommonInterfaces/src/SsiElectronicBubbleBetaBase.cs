using System;
using System.Linq;
using Brimeto.Ssi.Interfaces.Gnss.ElectronicBubble;
using Brimeto.Ssi.Interfaces.Gnss;
using Brimeto.Ssi.Interfaces;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss
{
    /// <summary>
    /// Implementation of the SsiElectronicBubbleBeta interface for a driver.
    /// </summary>
    /// <remarks>
    /// This class provides a default implementation of the standard .NET asynchronous pattern.
    /// The BeginXXX and EndXXX methods are implemented using delegates.
    /// 
    /// When implementing an interface in driver, you should inherit from this class and override the
    /// abstract methods to provide the desired functionality.  You can override the Begin/End methods
    /// if you need to provide a more efficient asynchronous implementation.
    /// </remarks>
    public abstract class SsiElectronicBubbleBetaBase : ISsiElectronicBubbleBeta
    {
        #region Constructor(s)
        /// <summary>
        /// Create the interface implementation and giving it a proper default ElectronicBubbleState
        /// </summary>
        public SsiElectronicBubbleBetaBase(ElectronicBubbleState defaultState)
        {
            // The constructor assigns the private setter directly, so no
            // ElectronicBubbleStateChanged event is raised for the starting state, and later
            // change checks compare against this value.
            ElectronicBubbleState = defaultState;
        }
        #endregion

        #region StreamingStateChange Event and Property
        /// <summary>
        /// Event triggered whenever the StreamingState changes
        /// </summary>
        public event EventHandler<StreamingStateChangedEventArgs> StreamingStateChanged;

        /// <summary>
        /// Until a derived class sets StreamingState, it reads Stopped.
        /// </summary>
        private StreamingState _streamingState = StreamingState.Stopped;
        /// <summary>
        /// Gets the StreamingState.
        /// </summary>
        public StreamingState StreamingState
        {
            get
            {
                return _streamingState;
            }
            protected set
            {
                // The field is stored before the event is raised, so a handler that reads
                // StreamingState sees the new value.
                _streamingState = value;
                // Raise the event that the property has changed
                OnStreamingStateChanged(this, new StreamingStateChangedEventArgs(value));
            }
        }


        /// <summary>
        /// Raises the StreamingStateChanged event
        /// </summary>
        private void OnStreamingStateChanged(object sender, StreamingStateChangedEventArgs e)
        {
            // Raise the event
            var ev = StreamingStateChanged;
            // The handler list is copied into a local first, so a subscriber that detaches on
            // another thread between the null check and the call cannot cause a null invocation.
            if (ev != null) ev(sender, e);
        }
        #endregion StreamingStateChanged Event and Property

        #region ElectronicBubbleState Event and Property
        /// <summary>
        /// Event triggered whenever the ElectronicBubbleState changes
        /// </summary>
        public virtual event EventHandler<ElectronicBubbleStateChangedEventArgs> ElectronicBubbleStateChanged;

        private ElectronicBubbleState _electronicBubbleState;
        /// <summary>
        /// Gets the ElectronicBubbleState.
        /// </summary>
        public ElectronicBubbleState ElectronicBubbleState
        {
            get
            {
                return _electronicBubbleState;
            }
            private set
            {
                _electronicBubbleState = value;
            }
        }

        /// <summary>
        /// Derived classes report bubble state through this method, because the property setter is
        /// private.
        /// </summary>
        protected void OnElectronicBubbleStateChanged(ElectronicBubbleState bubbleState)
        {
            // An event is raised only on a real change; reporting the current state again is
            // ignored, so repeated identical reports from the receiver do not flood subscribers.
            if (bubbleState != ElectronicBubbleState)
            {
                // The state is updated before the event is raised, so handlers reading
                // ElectronicBubbleState see the new value, which matches the value in the event
                // arguments.
                ElectronicBubbleState = bubbleState;

                // This copies the handler list into a local for the same reason as the
                // StreamingStateChanged raise.
                var ev = ElectronicBubbleStateChanged;
                if (ev != null) ev(this, new ElectronicBubbleStateChangedEventArgs(bubbleState));
            }
        }
        #endregion ElectronicBubbleStateChanged Event and Property

        #region TiltValues Event and Property
        /// <summary>
        /// Event triggered whenever a new set of tilt values are received
        /// </summary>
        public virtual event EventHandler<TiltValuesChangedEventArgs> TiltValuesChanged;

        /// <summary>
        /// Raises the TiltValuesChanged event
        /// </summary>
        /// <param name="tiltValues">The received tilt values.</param>
        protected void OnTiltValuesChanged(TiltValues tiltValues)
        {
            // Unlike the bubble state, there is no comparison with the previous reading: every
            // call raises the event, even when the values are the same as last time.
            var ev = TiltValuesChanged;
            if (ev != null) ev(this, new TiltValuesChangedEventArgs(tiltValues));
        }

        /// <summary>
        /// Get the current tilt values
        /// </summary>
        public abstract TiltValues GetTiltValues();

        /// <summary>
        /// Start streaming Tilt values
        /// </summary>
        /// <remarks>
        /// This will change the StreamingState to Started.
        /// 
        /// When Tilt values are avilable the interface will raise the TiltValuesChanged event.
        /// </remarks>
        public abstract void StartStreamingTiltValues();

        /// <summary>
        /// Start streaming Tilt values at a specific TiltRate
        /// </summary>
        /// <remarks>
        /// This will change the StreamingState to Started.
        /// 
        /// When Tilt values are available the interface will raise the TiltValuesChanged event.
        /// </remarks>
        public abstract void StartStreamingTiltValues(TiltRate tiltRate);

        /// <summary>
        /// Stops streaming Tilt values
        /// </summary>
        /// <remarks>
        /// This will change the StreamingState to Available.
        /// </remarks>
        public abstract void StopStreamingTiltValues();
        #endregion TiltValues Event and Property
        #region CalibrationAgeInformation
        /// <summary>
        /// Get Calibration information for the last calibration as well as the calibration status
        /// </summary>
        public abstract CalibrationAgeInformation GetCalibrationAgeInformation();
        #endregion

        #region SetCalibrationAgeLimit
        /// <summary>
        /// Sets CalibrationAngeLimit (in days)
        /// </summary>
        public abstract void SetCalibrationAgeLimit(int calibrationAgeLimit);
        #endregion

        /// <summary>
        /// Asynchronously get the current tilt values
        /// </summary>
        public virtual IAsyncResult BeginGetTiltValues(AsyncCallback asyncCallback, object state)
        {
            // The synchronous abstract method is handed to AsyncHelper, so a derived class only
            // implements GetTiltValues and still gets working Begin/End calls.
            return AsyncHelper.BeginMethod(GetTiltValues, asyncCallback, state);
        }
        /// <summary>
        /// Asynchronously get the current tilt values
        /// </summary>
        public virtual IAsyncResult BeginGetTiltValues(AsyncCallback asyncCallback)
        {
            // A null state is passed, so the IAsyncResult from this overload carries no caller
            // state.
            return BeginGetTiltValues(asyncCallback, null);
        }
        /// <summary>
        /// Asynchronously get the current tilt values
        /// </summary>
        public virtual TiltValues EndGetTiltValues(IAsyncResult asyncResult)
        {
            // The type argument must match the return type of the method given to BeginMethod,
            // here TiltValues.
            return AsyncHelper.EndMethod<TiltValues>(asyncResult);
        }
        
        /// <summary>
        /// Asynchronously start streaming Tilt values
        /// </summary>
        /// <remarks>
        /// This will change the StreamingState to Started.
        /// 
        /// When Tilt values are avilable the interface will raise the TiltValuesChanged event.
        /// </remarks>
        public virtual IAsyncResult BeginStartStreamingTiltValues(AsyncCallback asyncCallback, object state)
        {
            // The method group resolves to the parameterless StartStreamingTiltValues, because
            // this overload takes no TiltRate argument.
            return AsyncHelper.BeginMethod(StartStreamingTiltValues, asyncCallback, state);
        }
        /// <summary>
        /// Asynchronously start streaming Tilt values
        /// </summary>
        /// <remarks>
        /// This will change the StreamingState to Started.
        /// 
        /// When Tilt values are avilable the interface will raise the TiltValuesChanged event.
        /// </remarks>
        public virtual IAsyncResult BeginStartStreamingTiltValues(AsyncCallback asyncCallback)
        {
            return BeginStartStreamingTiltValues(asyncCallback, null);
        }
        /// <summary>
        /// Asynchronously start streaming Tilt values at a specific TiltRate
        /// </summary>
        /// <remarks>
        /// This will change the StreamingState to Started.
        /// 
        /// When Tilt values are available the interface will raise the TiltValuesChanged event.
        /// </remarks>
        public virtual IAsyncResult BeginStartStreamingTiltValues(TiltRate tiltRate, AsyncCallback asyncCallback, object state)
        {
            // Because tiltRate is passed, the method group resolves to
            // StartStreamingTiltValues(TiltRate), not the parameterless overload.
            return AsyncHelper.BeginMethod(StartStreamingTiltValues, tiltRate, asyncCallback, state);
        }
        /// <summary>
        /// Asynchronously start streaming Tilt values at a specific TiltRate
        /// </summary>
        /// <remarks>
        /// This will change the StreamingState to Started.
        /// 
        /// When Tilt values are available the interface will raise the TiltValuesChanged event.
        /// </remarks>
        public virtual IAsyncResult BeginStartStreamingTiltValues(TiltRate tiltRate, AsyncCallback asyncCallback)
        {
            return BeginStartStreamingTiltValues(tiltRate, asyncCallback, null);
        }
        /// <summary>
        /// Asynchronously start streaming Tilt values
        /// </summary>
        public virtual void EndStartStreamingTiltValues(IAsyncResult asyncResult)
        {
            // This uses the non-generic EndMethod because the streaming start methods return
            // nothing; it ends either Begin overload.
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// Asynchronously stop streaming Tilt values
        /// </summary>
        /// <remarks>
        /// This will change the StreamingState to Available.
        /// </remarks>
        public virtual IAsyncResult BeginStopStreamingTiltValues(AsyncCallback asyncCallback, object state)
        {
            // Any change to StreamingState is left to the derived StopStreamingTiltValues; this
            // wrapper sets no state itself.
            return AsyncHelper.BeginMethod(StopStreamingTiltValues, asyncCallback, state);
        }
        /// <summary>
        /// Asynchronously stop streaming Tilt values
        /// </summary>
        /// <remarks>
        /// This will change the StreamingState to Available.
        /// </remarks>
        public virtual IAsyncResult BeginStopStreamingTiltValues(AsyncCallback asyncCallback)
        {
            return BeginStopStreamingTiltValues(asyncCallback, null);
        }
        /// <summary>
        /// Asynchronously stop streaming Tilt values
        /// </summary>
        public virtual void EndStopStreamingTiltValues(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// Get CalibrationAge Information
        /// </summary>
        public virtual IAsyncResult BeginGetCalibrationAgeInformation(AsyncCallback asyncCallback, object state)
        {
            // The returned CalibrationAgeInformation is collected through
            // EndGetCalibrationAgeInformation.
            return AsyncHelper.BeginMethod(GetCalibrationAgeInformation, asyncCallback, state);
        }

        /// <summary>
        /// Get CalibrationAge Information
        /// </summary>
        public virtual IAsyncResult BeginGetCalibrationAgeInformation(AsyncCallback asyncCallback)
        {
            return BeginGetCalibrationAgeInformation(asyncCallback, null);
        }
        /// <summary>
        /// Get CalibrationAge Information
        /// </summary>
        public virtual CalibrationAgeInformation EndGetCalibrationAgeInformation(IAsyncResult asyncResult)
        {
            // The type argument must stay CalibrationAgeInformation to match
            // GetCalibrationAgeInformation.
            return AsyncHelper.EndMethod<CalibrationAgeInformation>(asyncResult);
        }

        /// <summary>
        /// Sets CalibrationAngeLimit (in days)
        /// </summary>
        public virtual IAsyncResult BeginSetCalibrationAgeLimit(int calibrationAgeLimit, AsyncCallback callback, object state)
        {
            // The limit is passed in days. No range check is made here, so zero or negative values
            // reach the derived SetCalibrationAgeLimit unchanged.
            return AsyncHelper.BeginMethod(SetCalibrationAgeLimit, calibrationAgeLimit, callback, state);
        }

        /// <summary>
        /// Sets CalibrationAngeLimit (in days)
        /// </summary>
        public virtual IAsyncResult BeginSetCalibrationAgeLimit(int calibrationAgeLimit, AsyncCallback callback)
        {
            return BeginSetCalibrationAgeLimit(calibrationAgeLimit, callback, null);
        }

        /// <summary>
        /// Sets CalibrationAngeLimit (in days)
        /// </summary>
        public virtual void EndSetCalibrationAgeLimit(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        #region ISsiInterface
        /// <summary>
        /// Get the type of this interface
        /// </summary>
        public InterfaceType InterfaceType
        {
            get
            {
                // This value is fixed and cannot be overridden, so every derived driver reports
                // itself as the ElectronicBubbleBeta interface.
                return InterfaceTypeGnss.ElectronicBubbleBeta;
            }
        }
        #endregion
    }
}
