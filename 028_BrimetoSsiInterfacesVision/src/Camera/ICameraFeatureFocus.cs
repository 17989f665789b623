using System;
using Brimeto.Ssi.Interfaces.Vision.Focus;

namespace Brimeto.Ssi.Interfaces.Vision.Camera
{
    /// <summary>
    /// Camera feature that focuses.
    /// </summary>
    public interface ICameraFeatureFocus : ICameraFeature
    {
        /// <summary>
        /// This event is raised when the state of the focus has changed.
        /// </summary>
        event EventHandler<FocusStateChangedEventArgs> FocusStateChanged;

        /// <summary>
        /// Gets the current state of the focus.
        /// </summary>
        FocusState CurrentFocusState { get; }

        /// <summary>
        /// Gets or sets the mode of the focus.
        /// </summary>
        FocusMode FocusMode { get; set; }

        /// <summary>
        /// Gets the lowest focus stepper position.
        /// </summary>
        int MinimalStepperPosition { get; }

        /// <summary>
        /// Gets the highest focus stepper position.
        /// </summary>
        int MaximalStepperPosition { get; }

        /// <summary>
        /// Moves the focus to the given stepper position.
        /// This method blocks until the method returns.
        /// </summary>
        /// <param name="stepperPosition">Focus stepper position</param>
        void SetFocus(int stepperPosition);

        /// <summary>
        /// Async version of SetFocus()
        /// </summary>
        /// <param name="stepperPosition">Focus stepper position</param>
        /// <param name="callback">The async callback</param>
        /// <param name="state">Async callback state</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginSetFocus(int stepperPosition, AsyncCallback callback, object state);

        /// <summary>
        /// Async version of SetFocus()
        /// </summary>
        /// <param name="stepperPosition">Focus stepper position</param>
        /// <param name="callback">The async callback</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginSetFocus(int stepperPosition, AsyncCallback callback);

        /// <summary>
        /// Waits for async operation to complete
        /// </summary>
        /// <param name="asyncResult">The async result</param>
        void EndSetFocus(IAsyncResult asyncResult);

        /// <summary>
        /// Gets the focus stepper position.
        /// This method blocks until the method returns.
        /// </summary>
        /// <returns>The focus stepper position</returns>
        int GetFocus();

        /// <summary>
        /// Async version of GetFocus()
        /// </summary>
        /// <param name="callback">The async callback</param>
        /// <param name="state">Async callback state</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginGetFocus(AsyncCallback callback, object state);

        /// <summary>
        /// Async version of GetFocus()
        /// </summary>
        /// <param name="callback">The async callback</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginGetFocus(AsyncCallback callback);

        /// <summary>
        /// Waits for async operation to complete and returns its result
        /// </summary>
        /// <param name="asyncResult">The async result</param>
        /// <returns>The result of the operation</returns>
        int EndGetFocus(IAsyncResult asyncResult);

        /// <summary>
        /// Focuses to the given distance.
        /// This method blocks until the method returns.
        /// </summary>
        /// <param name="distance">Distance in meter</param>
        void FocusToDistance(double distance);

        /// <summary>
        /// Async version of FocusToDistance()
        /// </summary>
        /// <param name="distance">Distance in meter</param>
        /// <param name="callback">The async callback</param>
        /// <param name="state">Async callback state</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginFocusToDistance(double distance, AsyncCallback callback, object state);

        /// <summary>
        /// Async version of FocusToDistance()
        /// </summary>
        /// <param name="distance">Distance in meter</param>
        /// <param name="callback">The async callback</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginFocusToDistance(double distance, AsyncCallback callback);

        /// <summary>
        /// Waits for async operation to complete
        /// </summary>
        /// <param name="asyncResult">The async result</param>
        void EndFocusToDistance(IAsyncResult asyncResult);

        /// <summary>
        /// Gets the distance the camera is focused to.
        /// This method blocks until the method returns.
        /// </summary>
        /// <returns>The distance in meter</returns>
        double GetCurrentFocusDistance();

        /// <summary>
        /// Async version of GetCurrentFocusDistance()
        /// </summary>
        /// <param name="callback">The async callback</param>
        /// <param name="state">Async callback state</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginGetCurrentFocusDistance(AsyncCallback callback, object state);

        /// <summary>
        /// Async version of GetCurrentFocusDistance()
        /// </summary>
        /// <param name="callback">The async callback</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginGetCurrentFocusDistance(AsyncCallback callback);

        /// <summary>
        /// Waits for async operation to complete and returns its result
        /// </summary>
        /// <param name="asyncResult">The async result</param>
        /// <returns>The result of the operation</returns>
        double EndGetCurrentFocusDistance(IAsyncResult asyncResult);
    }
}
