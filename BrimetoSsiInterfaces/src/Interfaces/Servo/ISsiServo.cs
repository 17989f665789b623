using System;
using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.Servo
{
    /// <summary>
    /// Methods to turn the instrument to a position.
    /// </summary>
    public interface ISsiServo : ISsiInterface
    {
        /// <summary>
        /// Lists the supported turn to parameter types.
        /// </summary>
        /// <returns>The supported turn to parameter types.</returns>
        IEnumerable<TurnToParameterType> ListSupportedTurnToParameterTypes();

        /// <summary>
        /// Lists the supported turn to feature types.
        /// </summary>
        /// <param name="turnToParameterType">The turn to parameter type.</param>
        /// <returns>The supported turn to feature types.</returns>
        IEnumerable<TurnToFeatureType> ListSupportedTurnToFeatureTypes(TurnToParameterType turnToParameterType);

        /// <summary>
        /// Creates the turn to parameter.
        /// </summary>
        /// <param name="turnToParameterType">The turn to parameter type.</param>
        /// <returns>The new turn to parameter.</returns>
        ITurnToParameter CreateTurnToParameter(TurnToParameterType turnToParameterType);

        /// <summary>
        /// Creates the turn to feature.
        /// </summary>
        /// <param name="turnToFeatureType">The turn to feature type.</param>
        /// <returns>The new turn to feature.</returns>
        ITurnToFeature CreateTurnToFeature(TurnToFeatureType turnToFeatureType);

        /// <summary>
        /// Turns the instrument.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        void TurnTo(ITurnToParameter parameter);

        /// <summary>
        /// Turns the instrument.
        /// </summary>
        /// <param name="turnToSettings">The turn to settings.</param>
        void TurnTo(TurnToSettings turnToSettings);

        /// <summary>
        /// Cancels the turn to.
        /// </summary>
        void CancelTurnTo();

        /// <summary>
        /// Occurs when the state of a turn changes.
        /// </summary>
        event EventHandler<TurnToStateChangedEventArgs> TurnToStateChanged;

        /// <summary>
        /// Gets the state of the current turn.
        /// </summary>
        TurnToState TurnToState { get; }

        /// <summary>
        /// Checks whether the given value is supported.
        /// </summary>
        /// <param name="turnToParameterType">The turn to parameter type.</param>
        /// <returns>The result.</returns>
        bool IsSupported(TurnToParameterType turnToParameterType);

        /// <summary>
        /// Checks whether the given value is supported.
        /// </summary>
        /// <param name="turnToParameterType">The turn to parameter type.</param>
        /// <param name="turnTofeaturetype">The turn tofeaturetype.</param>
        /// <returns>The result.</returns>
        bool IsSupported(TurnToParameterType turnToParameterType, TurnToFeatureType turnTofeaturetype);

        /// <summary>
        /// Asynchronous version: turn to.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <param name="callback">The optional callback.</param>
        /// <param name="state">The optional async result state.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginTurnTo(ITurnToParameter parameter, AsyncCallback callback, object state);

        /// <summary>
        /// Asynchronous version: turn to.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <param name="callback">The optional callback.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginTurnTo(ITurnToParameter parameter, AsyncCallback callback);

        /// <summary>
        /// Asynchronous version: turn to.
        /// </summary>
        /// <param name="settings">The settings.</param>
        /// <param name="callback">The optional callback.</param>
        /// <param name="state">The optional async result state.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginTurnTo(TurnToSettings settings, AsyncCallback callback, object state);

        /// <summary>
        /// Asynchronous version: turn to.
        /// </summary>
        /// <param name="settings">The settings.</param>
        /// <param name="callback">The optional callback.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginTurnTo(TurnToSettings settings, AsyncCallback callback);

        /// <summary>
        /// Waits for the async operation to complete.
        /// </summary>
        /// <param name="asyncResult">The async result.</param>
        void EndTurnTo(IAsyncResult asyncResult);

        /// <summary>
        /// Asynchronous version: cancel turn to.
        /// </summary>
        /// <param name="callback">The optional callback.</param>
        /// <param name="state">The optional async result state.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginCancelTurnTo(AsyncCallback callback, object state);

        /// <summary>
        /// Asynchronous version: cancel turn to.
        /// </summary>
        /// <param name="callback">The optional callback.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginCancelTurnTo(AsyncCallback callback);

        /// <summary>
        /// Waits for the async operation to complete.
        /// </summary>
        /// <param name="asyncResult">The async result.</param>
        void EndCancelTurnTo(IAsyncResult asyncResult);
    }
}
