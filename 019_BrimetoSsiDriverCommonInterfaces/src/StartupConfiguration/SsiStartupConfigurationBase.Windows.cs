using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.StartupConfiguration;

namespace Brimeto.Ssi.DriverCommon.Interfaces.StartupConfiguration
{
    /// <summary>
    /// Abstract class from which to derive the implementation of the ISsiStartupConfiguration interface, for individual instrument.
    /// </summary>
    public abstract class SsiStartupConfigurationBase : ISsiStartupConfiguration
    {

        /// <summary>
        /// Method to enumerate all supported startup modes.
        /// </summary>
        /// <returns>Supported modes</returns>
        public abstract IEnumerable<StartupMode> ListSupportedStartupModes();

        /// <summary>
        /// This method returns the current StartupMode. 
        /// </summary>
        /// <returns>Current instrument StartupMode.</returns>
        public abstract StartupMode GetStartupMode();

        /// <summary>
        /// Sets the StartupMode to the given StartupMode.
        /// </summary>
        /// <param name="startupMode">The StartupMode the StartupMode will be set to.</param>
        public abstract void SetStartupMode(StartupMode startupMode);

        /// <summary>
        /// Checks if the given mode is supported.
        /// </summary>
        /// <param name="mode">Mode to check for.</param>
        /// <returns>True if the mode is supported, otherwise false.</returns>
        public virtual bool IsSupported(StartupMode mode)
        {
            // Evaluates the supported mode list on every call and checks membership with the
            // default equality of StartupMode.
            return this.ListSupportedStartupModes().Contains(mode);
        }

        #region Async methods

        /// <summary>
        /// Begins an asynchronous GetStartupMode operation.
        /// </summary>
        /// <returns>A data object that allows to poll for the result of the asynchronous operation.</returns>
        public virtual IAsyncResult BeginGetStartupMode(AsyncCallback asyncCallback, object state)
        {
            // Runs the synchronous GetStartupMode through AsyncHelper, so an override of
            // GetStartupMode is what the asynchronous path executes.
            return AsyncHelper.BeginMethod(GetStartupMode, asyncCallback, state);
        }



        /// <summary>
        /// Begins an asynchronous GetStartupMode operation.
        /// </summary>
        /// <returns>
        /// A data object that allows to poll for the result of the asynchronous operation.
        /// </returns>
        public virtual IAsyncResult BeginGetStartupMode(AsyncCallback asyncCallback)
        {
            // Supplies a null state object and defers to the three-argument overload, which is the
            // one to override to change asynchronous behaviour.
            return this.BeginGetStartupMode(asyncCallback, null);
        }


        /// <summary>
        /// Waits for the pending asynchronous GetStartupMode operation, 
        /// and retrieves StartupMode.
        /// </summary>
        /// <param name="asyncResult">The reference to the pending asynchronous request to finish.</param>
        /// <returns><see cref="StartupMode"/></returns>
        public virtual StartupMode EndGetStartupMode(IAsyncResult asyncResult)
        {
            // Pair with the IAsyncResult from BeginGetStartupMode; the result is read as a
            // StartupMode.
            return AsyncHelper.EndMethod<StartupMode>(asyncResult);
        }


        /// <summary>
        /// Begins an asynchronous SetStartupMode operation.
        /// </summary>
        /// <returns>A data object that allows to poll for the result of the asynchronous operation.</returns>
        public virtual IAsyncResult BeginSetStartupMode(StartupMode startupMode, AsyncCallback asyncCallback, object state)
        {
            // The mode value is captured when the call begins, so the mode set is the one given
            // here even if the caller changes its own variable later.
            return AsyncHelper.BeginMethod(SetStartupMode, startupMode, asyncCallback, state);
        }

        /// <summary>
        /// Begins an asynchronous SetStartupMode operation.
        /// </summary>
        /// <returns>
        /// A data object that allows to poll until the request completes.
        /// </returns>
        public virtual IAsyncResult BeginSetStartupMode(StartupMode startupMode, AsyncCallback asyncCallback)
        {
            // Supplies a null state object and defers to the three-argument overload.
            return this.BeginSetStartupMode(startupMode, asyncCallback, null);
        }

        /// <summary>
        /// Waits for the pending asynchronous SetStartupMode operation. No results are retrieved.
        /// </summary>
        /// <param name="asyncResult">The reference to the pending asynchronous request to finish.</param>
        public virtual void EndSetStartupMode(IAsyncResult asyncResult)
        {
            // Call once for each BeginSetStartupMode to complete the operation; no value is
            // returned.
            AsyncHelper.EndMethod(asyncResult);
        }

        #endregion

        /// <summary>
        /// Gets the interface type of this implementation.
        /// </summary>
        public InterfaceType InterfaceType
        {
            // Fixed value, so every derived class reports the StartupConfiguration interface type.
            get { return InterfaceType.StartupConfiguration; }
        }
    }
}
