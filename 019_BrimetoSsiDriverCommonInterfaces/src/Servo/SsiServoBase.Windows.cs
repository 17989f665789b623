using System;
using System.Linq;
using System.Collections.Generic;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.Servo;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Servo
{
    /// <summary>
    /// Abstract class from which to derive the implementation of the ISsiServo interface.
    /// </summary>
    public abstract class SsiServoBase : ISsiServo
    {

        /// <summary>
        /// A new servo starts in the NotTurning state; this initial value is set directly, so no
        /// TurnToStateChanged event is raised for it.
        /// </summary>
        private TurnToState turnToState = TurnToState.NotTurning;

        /// <summary>
        /// This method enumerates all supported parameter types.
        /// </summary>
        /// <returns>Enumerable list of TurnToParameterType</returns>
        public abstract IEnumerable<TurnToParameterType> ListSupportedTurnToParameterTypes();


        /// <summary>
        /// This method enumerates all supported TurnToFeatureType.
        /// </summary>
        /// <param name="turnToParameterType">parameter type.</param>
        /// <returns>Enumerable list of TurnToFeatureType</returns>
        public abstract IEnumerable<TurnToFeatureType> ListSupportedTurnToFeatureTypes(TurnToParameterType turnToParameterType);

        /// <summary>
        /// This method create a TurnToParamter matching the supplied parameter type.  
        /// </summary>
        /// <param name="turnToParameterType">type of the parameter you want to create  See also <see cref="TurnToParameterType"/>.</param>
        /// <returns>The new created TurnToParameter</returns>
        public abstract ITurnToParameter CreateTurnToParameter(TurnToParameterType turnToParameterType);

        /// <summary>
        /// This method create a TurnToFeature matching the supplied feature type.  
        /// </summary>
        /// <param name="turnToFeatureType">The type of the TurnToFeature you want to create  See also <see cref="TurnToFeatureType"/>.</param>
        /// <returns>The new created TurnToFeature</returns>
        public abstract ITurnToFeature CreateTurnToFeature(TurnToFeatureType turnToFeatureType);

        /// <summary>
        /// This method makes the instrumet turn to the given position.
        /// </summary>
        /// <param name="parameter">Parameter configuration to turn to.</param>
        public abstract void TurnTo(ITurnToParameter parameter);
        
        /// <summary>
        /// This method makes the Device turn to the given position.
        /// </summary>
        /// <param name="turnToSettings">Settings to turn to.</param>
        public abstract void TurnTo(TurnToSettings turnToSettings);

        /// <summary>
        /// This method cancels the Turn To command. 
        /// </summary>
        public abstract void CancelTurnTo();

        /// <summary>
        /// This event will be raised every time the state of the TurnTo changes.
        /// </summary>
        public virtual event EventHandler<TurnToStateChangedEventArgs> TurnToStateChanged;

        /// <summary>
        /// Gets state of Turn To.
        /// </summary>
        public virtual TurnToState TurnToState
        {
            // Derived classes should change the state only through the protected setter so that
            // listeners are told of each change.
            get { return turnToState; }
            protected set
            {
                // The field is updated before the event is raised, so handlers that read
                // TurnToState see the new value.
                turnToState = value;
                // The event is raised on every assignment, including one that sets the same state
                // again, so handlers may see repeated values.
                OnTurnToStateChanged(this, new TurnToStateChangedEventArgs(value));
            }
        }

        private void OnTurnToStateChanged(object sender, TurnToStateChangedEventArgs e)
        {
            // Copying the delegate to a local before the null check keeps a handler removed on
            // another thread from causing a null call between the check and the invoke.
            var handler = TurnToStateChanged;
            // Handlers run on whichever thread set the state, which may be the thread running an
            // asynchronous TurnTo.
            if (handler != null) handler(sender, e);
        }

        /// <summary>
        /// This method enables the user to check if a parameter type is supported by the implementation.
        /// </summary>
        /// <param name="turnToParameterType">The parameter type to check for.</param>
        /// <returns><c>true</c> if parameter type is supported, else <c>false</c> is returned.</returns>
        public virtual bool IsSupported(TurnToParameterType turnToParameterType)
        {
            // Evaluates the supported parameter types on every call.
            return this.ListSupportedTurnToParameterTypes().Contains(turnToParameterType);
        }
        /// <summary>
        /// This method enables the user to check if a combined TurnToParameter and TurnToFeature is supported by the implementation.
        /// </summary>
        /// <param name="turnToParameterType">>The parameter type to check for.</param>
        /// <param name="turnTofeaturetype">The feature type to check for.</param>
        /// <returns><c>true</c> if Parameter is supported and the same Parameter supports also the Feature, else <c>false</c> is returned.</returns>
        public virtual bool IsSupported(TurnToParameterType turnToParameterType, TurnToFeatureType turnTofeaturetype)
        {
            // Only the features listed for this parameter type are checked, so a feature supported
            // for one parameter type may still report false for another.
            return this.ListSupportedTurnToFeatureTypes(turnToParameterType).Contains(turnTofeaturetype);
        }

        #region Async methods

        /// <summary>
        /// Begins an asynchronous TurnTo operation to a given location.
        /// </summary>
        /// <param name="parameter">Parameter configuration to turn to. </param>
        /// <param name="callback">The callback delegate for the asynchronous operation.</param>
        /// <param name="state">User-provided object that distinguishes this particular asynchronous request from other requests.</param>
        /// <returns>A data object that allows to poll for the result of the asynchronous operation.</returns>
        public virtual IAsyncResult BeginTurnTo(ITurnToParameter parameter, AsyncCallback callback, object state)
        {
            // Passes the synchronous TurnTo overload that takes an ITurnToParameter, chosen by the
            // type of parameter.
            return AsyncHelper.BeginMethod(TurnTo, parameter, callback, state);
        }

        /// <summary>
        /// Begins an asynchronous TurnTo operation.
        /// </summary>
        /// <param name="parameter">Parameter configuration to turn to. </param>
        /// <param name="callback">The callback delegate for the asynchronous operation.</param>
        /// <returns>A data object that allows to poll for the result of the asynchronous operation.</returns>
        public virtual IAsyncResult BeginTurnTo(ITurnToParameter parameter, AsyncCallback callback)
        {
            // Supplies a null state object and defers to the three-argument overload.
            return this.BeginTurnTo(parameter, callback, null);
        }

        /// <summary>
        /// Begins an asynchronous TurnTo operation to a given location.
        /// </summary>
        /// <param name="settings">Settings to turn to. </param>
        /// <param name="callback">The callback delegate for the asynchronous operation.</param>
        /// <param name="state">User-provided object that distinguishes this particular asynchronous request from other requests.</param>
        /// <returns>A data object that allows to poll for the result of the asynchronous operation.</returns>
        public virtual IAsyncResult BeginTurnTo(TurnToSettings settings, AsyncCallback callback, object state)
        {
            // Passes the synchronous TurnTo overload that takes TurnToSettings, chosen by the type
            // of settings.
            return AsyncHelper.BeginMethod(TurnTo, settings, callback, state);
        }

        /// <summary>
        /// Begins an asynchronous TurnTo operation.
        /// </summary>
        /// <param name="settings">TurnToSettings to turn to. </param>
        /// <param name="callback">The callback delegate for the asynchronous operation.</param>
        /// <returns>A data object that allows to poll for the result of the asynchronous operation.</returns>
        public virtual IAsyncResult BeginTurnTo(TurnToSettings settings, AsyncCallback callback)
        {
            // Supplies a null state object and defers to the three-argument overload.
            return this.BeginTurnTo(settings, callback, null);
        }
        /// <summary>
        /// Waits for the pending asynchronous TurnTo operation to complete.
        /// </summary>
        /// <param name="asyncResult">The reference to the pending asynchronous request to finish.</param>
        public virtual void EndTurnTo(IAsyncResult asyncResult)
        {
            // Shared by both TurnTo forms; pass the IAsyncResult from whichever BeginTurnTo
            // started the work.
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// Begins an asynchronous CancelTurnTo operation.
        /// </summary>
        /// <param name="callback">The callback delegate for the asynchronous operation.</param>
        /// <param name="state">User-provided object that distinguishes this particular asynchronous request from other requests.</param>
        /// <returns>A data object that allows to poll for the result of the asynchronous operation.</returns>
        public virtual IAsyncResult BeginCancelTurnTo(AsyncCallback callback, object state)
        {
            // Cancelling runs through the same asynchronous helper, so it can be started while a
            // BeginTurnTo operation is still pending.
            return AsyncHelper.BeginMethod(CancelTurnTo, callback, state);
        }

        /// <summary>
        /// Begins an asynchronous CancelTurnTo operation.
        /// </summary>
        /// <param name="callback">The callback delegate for the asynchronous operation.</param>
        /// <returns>A data object that allows to poll for the result of the asynchronous operation.</returns>
        public virtual IAsyncResult BeginCancelTurnTo(AsyncCallback callback)
        {
            // Supplies a null state object and defers to the two-argument overload.
            return this.BeginCancelTurnTo(callback, null);
        }

        /// <summary>
        /// Waits for the pending asynchronous CancelTurnTo operation to complete.
        /// </summary>
        /// <param name="asyncResult">The reference to the pending asynchronous request to finish.</param>
        public virtual void EndCancelTurnTo(IAsyncResult asyncResult)
        {
            // Call once for each BeginCancelTurnTo to complete the operation; no value is
            // returned.
            AsyncHelper.EndMethod(asyncResult);
        }

        #endregion

        /// <summary>
        /// Gets the interface type of this implementation ( always Servo )
        /// </summary>
        public InterfaceType InterfaceType
        {
            // Fixed value, so every derived class reports the Servo interface type.
            get { return InterfaceType.Servo; }
        }
    }
}
