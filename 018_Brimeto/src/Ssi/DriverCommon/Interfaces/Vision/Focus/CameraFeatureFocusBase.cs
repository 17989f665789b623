using System;
using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.Vision.Camera;
using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;
using Brimeto.Ssi.Interfaces.Vision.Focus;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision.Focus
{
    /// <summary>
    /// Camera feature focus member for device-implementors.
    /// </summary>
    /// <seealso cref="T:Brimeto.Ssi.Interfaces.Vision.Camera.ICameraFeatureFocus"/>
    public abstract class CameraFeatureFocusBase : ICameraFeatureFocus
    {
        public abstract void SetFocus(int stepperPosition);

        public abstract int GetFocus();

        protected abstract void ChangeFocusMode(FocusMode mode);

        public abstract void FocusToDistance(double distance);

        public abstract double GetCurrentFocusDistance();

        /// <summary> Occurs when a focus state has changed.</summary>
        public event EventHandler<FocusStateChangedEventArgs> FocusStateChanged;

        private FocusState _focusState;
        /// <summary>
        /// Every assignment raises FocusStateChanged, even when the new state equals the old one.
        /// </summary>
        public virtual FocusState CurrentFocusState
        {
            get { return _focusState; }
            protected set
            {
                _focusState = value;
                // The event is read twice without a local copy, so a handler removed on another
                // thread between the check and the call can cause a NullReferenceException.
                if (FocusStateChanged != null)
                {
                    // Handlers run synchronously on the thread that set the state, which can be a
                    // worker started by one of the Begin methods.
                    FocusStateChanged(this, new FocusStateChangedEventArgs(_focusState));
                }
            }
        }

        /// <summary> Gets or sets the focus mode.</summary>
        /// <value> The focus mode. </value>
        public FocusMode FocusMode
        {
            get { return _focusMode; }
            set
            {
                // The device is asked to change mode only when the value differs, so setting the
                // current mode again costs no device call.
                if (_focusMode != value)
                {
                    // If ChangeFocusMode throws, the field below is not updated and the stored
                    // mode stays as it was.
                    ChangeFocusMode(value);
                }

                _focusMode = value;
            }
        }
        private FocusMode _focusMode;

        /// <summary> Gets the minimum focus stepper position.</summary>
        /// <value> The minimum focus stepper position. </value>
        public int MinimalStepperPosition
        {
            get { return _minFocus; }
            // The stepper limits are set only by derived drivers. The base class never checks
            // SetFocus positions against them.
            protected set { _minFocus = value; }
        }
        private int _minFocus;

        /// <summary> Gets the maximum focus stepper position.</summary>
        /// <value> The maximum focus stepper position. </value>
        public int MaximalStepperPosition
        {
            get { return _maxFocus; }
            protected set { _maxFocus = value; }
        }
        private int _maxFocus;

        /// <summary> Determines if a capture parameter type is supported by a device. </summary>
        /// <returns> True if supported, else false. </returns>
        public abstract bool IsSupported(CaptureParameterType captureParameterType);

        /// <summary> Creates capture parameters for this device. </summary>
        /// <returns> The new capture parameters. </returns>
        public abstract ICaptureParameter CreateCaptureParameter(CaptureParameterType type);

        /// <summary> Lists the capture parameter types that this device supports. </summary>
        /// <returns> An enumerable list of capture parameter types. </returns>
        public abstract IEnumerable<CaptureParameterType> ListSupportedCaptureParameterTypes();


        #region Implementation of ICameraFeatureFocus

        /// <summary>
        /// Begins an asynchronous operation to 
        /// set focus a value indicating the new stepper position of the lens considering highest accuracy.
        /// </summary>
        /// <param name="stepperPosition">the new stepper position. Lower values indicates nearer the lens, higher values shows further object distance.</param>
        /// <param name="callback">(Optional) the callback, called when the operation is complete</param>
        /// <param name="state">(Optional) user-provided object that distinguishes this particular asynchronous capture request from other requests.</param>
        /// <returns>
        /// An IAsyncResult that represents the asynchronous capture, which could still be pending.
        /// </returns>
        public IAsyncResult BeginSetFocus(int stepperPosition, AsyncCallback callback, object state)
        {
            // Assigning the method group to a typed delegate picks the abstract SetFocus, so the
            // derived driver's implementation runs asynchronously.
            Action<int> syncMethod = SetFocus;
            // Whatever SetFocus throws is expected to come back when EndSetFocus is called, not at
            // this point.
            return AsyncHelper.BeginMethod(syncMethod, stepperPosition, callback, state);
        }

        /// <summary>
        /// Begins an asynchronous operation to 
        /// set focus a value indicating the new stepper position of the lens considering highest accuracy.
        /// </summary>
        /// <param name="stepperPosition">the new stepper position. Lower values indicates nearer the lens, higher values shows further object distance.</param>
        /// <param name="callback">(Optional) the callback, called when the operation is complete</param>
        /// <returns>
        /// An IAsyncResult that represents the asynchronous capture, which could still be pending.
        /// </returns>
        public IAsyncResult BeginSetFocus(int stepperPosition, AsyncCallback callback)
        {
            // This overload passes a null state, so the AsyncState of the result is null.
            return this.BeginSetFocus(stepperPosition, callback, null);
        }

        /// <summary>
        /// Ends a pending asynchronous capture.
        /// </summary>
        /// <param name="asyncResult">An IAsyncResult that represents an asynchronous capture, which could still be pending.</param>
        public void EndSetFocus(IAsyncResult asyncResult)
        {
            // The asyncResult must come from BeginSetFocus; passing one from another Begin method
            // of this class is not checked here.
            AsyncHelper.EndMethod(asyncResult);
        }


        /// <summary>
        /// Begins an asynchronous operation to 
        /// get focus the current stepper position of the lens considering highest accuracy.
        /// </summary>
        /// <param name="callback">(Optional) the callback, called when the operation is complete</param>
        /// <param name="state">(Optional) user-provided object that distinguishes this particular asynchronous capture request from other requests.</param>
        /// <returns>
        /// An IAsyncResult that represents the asynchronous capture, which could still be pending.
        /// </returns>
        public IAsyncResult BeginGetFocus(AsyncCallback callback, object state)
        {
            // GetFocus is run through a Func so its int result can be read back by EndGetFocus.
            Func<int> syncMethod = GetFocus;
            return AsyncHelper.BeginMethod(syncMethod, callback, state);
        }

      
        /// <summary>
        /// Begins an asynchronous operation to 
        /// get focus the current stepper position of the lens considering highest accuracy.
        /// </summary>
        /// <param name="callback">(Optional) the callback, called when the operation is complete</param>
        /// <returns>
        /// An IAsyncResult that represents the asynchronous capture, which could still be pending.
        /// </returns>
        public IAsyncResult BeginGetFocus(AsyncCallback callback)
        {
            return this.BeginGetFocus(callback, null);
        }

        /// <summary>
        /// Ends a pending asynchronous capture.
        /// </summary>
        /// <param name="asyncResult">An IAsyncResult that represents an asynchronous capture, which could still be pending.</param>
        /// <returns>
        /// A value indicating the upcoming stepper position of the lens. Lower values indicates nearer the lens, higher values shows further object distance.
        /// </returns>
        public int EndGetFocus(IAsyncResult asyncResult)
        {
            // This blocks until GetFocus has finished and returns its stepper position.
            return AsyncHelper.EndMethod<int>(asyncResult);
        }

        #endregion Implementation of ICameraFeatureFocus

        #region Implementation of ICameraFeatureFocusDistance
        /// <summary>
        /// Begins an asynchronous operation to 
        /// focus to a specific distance. This operation influences the current stepper position.
        /// You can check the current position of the AF motor using the <see cref="M:Brimeto.Ssi.Interfaces.Vision.Camera.ICameraFeatureFocus.BeginGetFocus(System.AsyncCallback)"/> method to figure our the distance.
        /// </summary>
        /// <param name="distance">The distance in meters.</param>
        /// <param name="callback">(Optional) the callback, called when the operation is complete</param>
        /// <param name="state">(Optional) user-provided object that distinguishes this particular asynchronous capture request from other requests.</param>
        /// <returns>
        /// An IAsyncResult that represents the asynchronous capture, which could still be pending.
        /// </returns>
        public virtual IAsyncResult BeginFocusToDistance(double distance, AsyncCallback callback, object state)
        {
            // This is virtual so a driver can replace the delegate-based asynchronous call with a
            // native one; the matching End must then be overridden too.
            Action<double> syncMethod = FocusToDistance;
            // The distance is passed on in meters and is not checked against any range before
            // FocusToDistance runs.
            return AsyncHelper.BeginMethod(syncMethod, distance, callback, state);
        }

        /// <summary>
        /// Begins an asynchronous operation to 
        /// focus to a specific distance. This operation influences the current stepper position.
        /// You can check the current position of the AF motor using the <see cref="M:Brimeto.Ssi.Interfaces.Vision.Camera.ICameraFeatureFocus.BeginGetFocus(System.AsyncCallback)"/> method to figure our the distance.
        /// </summary>
        /// <param name="distance">The distance in meters.</param>
        /// <param name="callback">(Optional) the callback, called when the operation is complete</param>
        /// <returns>
        /// An IAsyncResult that represents the asynchronous capture, which could still be pending.
        /// </returns>
        public virtual IAsyncResult BeginFocusToDistance(double distance, AsyncCallback callback)
        {
            return this.BeginFocusToDistance(distance, callback, null);
        }

        /// <summary>
        /// Ends a pending asynchronous capture.
        /// </summary>
        /// <param name="asyncResult">An IAsyncResult that represents an asynchronous capture, which could still be pending.</param>
        public virtual void EndFocusToDistance(IAsyncResult asyncResult)
        {
            // The asyncResult must come from BeginFocusToDistance. Overriding only one of the pair
            // breaks the matching.
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// Begins an asynchronous operation to 
        /// get the current focused distance in meters.
        /// </summary>
        /// <param name="callback">(Optional) the callback, called when the operation is complete</param>
        /// <param name="state">(Optional) user-provided object that distinguishes this particular asynchronous capture request from other requests.</param>
        /// <returns>
        /// An IAsyncResult that represents the asynchronous capture, which could still be pending.
        /// </returns>
        public IAsyncResult BeginGetCurrentFocusDistance(AsyncCallback callback, object state)
        {
            // GetCurrentFocusDistance runs on the helper's worker, and its double result in meters
            // is returned by the End call.
            Func<double> syncMethod = GetCurrentFocusDistance;
            return AsyncHelper.BeginMethod(syncMethod, callback, state);
        }

        /// <summary>
        /// Begins an asynchronous operation to 
        /// get the current focused distance in meters.
        /// </summary>
        /// <param name="callback">(Optional) the callback, called when the operation is complete</param>
        /// <returns>
        /// An IAsyncResult that represents the asynchronous capture, which could still be pending.
        /// </returns>
        public IAsyncResult BeginGetCurrentFocusDistance(AsyncCallback callback)
        {
            return this.BeginGetCurrentFocusDistance(callback, null);
        }

        /// <summary>
        /// Ends a pending asynchronous capture.
        /// </summary>
        /// <param name="asyncResult">An IAsyncResult that represents an asynchronous capture, which could still be pending.</param>
        /// <returns>
        /// The current focused distance in meters.
        /// </returns>
        public double EndGetCurrentFocusDistance(IAsyncResult asyncResult)
        {
            // This blocks until the distance is available and rethrows whatever the driver method
            // threw.
            return AsyncHelper.EndMethod<double>(asyncResult);
        }
        #endregion Implementation of ICameraFeatureFocusDistance

        #region Implementation of Brimeto.Ssi.Interfaces.Vision.Camera.ICameraFeature
        /// <summary>
        /// Gets the type of the feature. 
        /// </summary>
        public CameraFeatureType FeatureType
        {
            // This is fixed, so every derived driver reports itself as the Focus feature.
            get { return CameraFeatureType.Focus; }
        }
        #endregion
    }
}
