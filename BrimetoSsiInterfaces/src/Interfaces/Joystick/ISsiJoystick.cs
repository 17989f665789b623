using System;
using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.Joystick
{
    /// <summary>
    /// Methods to turn the instrument like a joystick does.
    /// </summary>
    public interface ISsiJoystick : ISsiInterface
    {
        /// <summary>
        /// Occurs when the turning state changes.
        /// </summary>
        event EventHandler<TurningStateChangedEventArgs> TurningStateChanged;

        /// <summary>
        /// Gets the turning state.
        /// </summary>
        TurningState TurningState { get; }

        /// <summary>
        /// Lists the supported turn types.
        /// </summary>
        /// <returns>The supported turn types.</returns>
        IEnumerable<JoystickTurnType> ListSupportedTurnTypes();

        /// <summary>
        /// Checks whether the given value is supported.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <returns>The result.</returns>
        bool IsSupported(JoystickTurnType type);

        /// <summary>
        /// Creates the turn.
        /// </summary>
        /// <param name="turnType">The turn type.</param>
        /// <returns>The new turn.</returns>
        IJoystickTurn CreateTurn(JoystickTurnType turnType);

        /// <summary>
        /// Starts the joystick.
        /// </summary>
        /// <param name="turn">The turn.</param>
        void StartJoystick(IJoystickTurn turn);

        /// <summary>
        /// Asynchronous version: start joystick.
        /// </summary>
        /// <param name="turn">The turn.</param>
        /// <param name="callback">The optional callback.</param>
        /// <param name="state">The optional async result state.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginStartJoystick(IJoystickTurn turn, AsyncCallback callback, object state);

        /// <summary>
        /// Asynchronous version: start joystick.
        /// </summary>
        /// <param name="turn">The turn.</param>
        /// <param name="callback">The optional callback.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginStartJoystick(IJoystickTurn turn, AsyncCallback callback);

        /// <summary>
        /// Waits for the async operation to complete.
        /// </summary>
        /// <param name="asyncResult">The async result.</param>
        void EndStartJoystick(IAsyncResult asyncResult);

        /// <summary>
        /// Stops the joystick.
        /// </summary>
        void StopJoystick();

        /// <summary>
        /// Asynchronous version: stop joystick.
        /// </summary>
        /// <param name="callback">The optional callback.</param>
        /// <param name="state">The optional async result state.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginStopJoystick(AsyncCallback callback, object state);

        /// <summary>
        /// Asynchronous version: stop joystick.
        /// </summary>
        /// <param name="callback">The optional callback.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginStopJoystick(AsyncCallback callback);

        /// <summary>
        /// Waits for the async operation to complete.
        /// </summary>
        /// <param name="asyncResult">The async result.</param>
        void EndStopJoystick(IAsyncResult asyncResult);
    }
}
