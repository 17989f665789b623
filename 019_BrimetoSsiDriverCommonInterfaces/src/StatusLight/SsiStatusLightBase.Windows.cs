using System;
using System.Linq;
using System.Collections.Generic;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.StatusLight;

namespace Brimeto.Ssi.DriverCommon.Interfaces.StatusLight
{
    /// <summary>
    /// Abstract class from which to derive the implementation of the ISsiStatusLight interface for individual status lights.
    /// </summary>
    public abstract class SsiStatusLightBase : ISsiStatusLight
    {
        /// <summary>
        /// The method to enumerate all supported StatusLightTypes.
        /// </summary>
        /// <returns>Supported StatusLightTypes</returns>
        public abstract IEnumerable<StatusLightType> ListSupportedStatusLightTypes();

        /// <summary>
        /// Creates a StatusLightConfiguration instance of the given type. 
        /// This must be done before calling the SetStatusLightConfiguration function. 
        /// You must specify the new StatusLightType in the Configuration. 
        /// Function can also be used to create a new ('reset') Status Light Configuration to the default values.
        /// </summary>
        /// <param name="type">Data type used to generate the StatusLightConfiguration.</param>
        /// <returns>New StatusLightConfiguration interface.</returns>
        public abstract IStatusLightConfiguration CreateStatusLightConfiguration(StatusLightType type);

        /// <summary>
        /// This method gets the current Configuration for the status light.
        /// Typically, the Configuration consists of a collection of three main values,
        /// such as the StatusLightType, the Default State, and Brightness.
        /// </summary>
        /// <returns>A collection of Configurations for the status light.</returns>
        public abstract IEnumerable<IStatusLightConfiguration> GetStatusLightConfiguration();

        /// <summary>
        /// This method sets the current Configuration for the status light.
        /// Typically, the Configuration consists of a collection of three main values,
        /// such as the StatusLightType, the Default State, and Brightness.
        /// You must specify the StatusLightType and the Default State before calling this method. 
        /// </summary>
        /// <param name="statusLightConfiguration">A collection of one or more Configurations for the status light.</param>
        public abstract void SetStatusLightConfiguration(IEnumerable<IStatusLightConfiguration> statusLightConfiguration);


        /// <summary>
        /// This method enables the user to check if a feature is supported by the implementation.
        /// </summary>
        /// <param name="type">The StatusLightType to check for.</param>
        /// <returns>True if a StatusLightType is supported.</returns>
        public virtual bool IsSupported(StatusLightType type)
        {
            // The check runs the full enumeration on every call, so it costs one
            // ListSupportedStatusLightTypes call each time and reflects whatever that method
            // returns at that moment.
            return this.ListSupportedStatusLightTypes().Contains(type);
        }
        #region Async methods

        /// <summary>
        /// Begins an asynchronous GetStatusLightConfiguration.
        /// </summary>
        /// <returns>A data object that allows to poll and wait for the result of the asynchronous operation.</returns>
        public virtual IAsyncResult BeginGetStatusLightConfiguration(AsyncCallback asyncCallback, object state)
        {
            // The work is handed to AsyncHelper with the synchronous method as the delegate, so an
            // override of GetStatusLightConfiguration is what runs on the asynchronous path too.
            return AsyncHelper.BeginMethod<IEnumerable<IStatusLightConfiguration>>(GetStatusLightConfiguration, asyncCallback, state);
        }


        /// <summary>
        /// Begins an asynchronous GetStatusLightConfiguration operation.
        /// </summary>
        /// <returns>
        /// A data object that allows to poll and wait for the result of the asynchronous operation.
        /// </returns>
        public virtual IAsyncResult BeginGetStatusLightConfiguration(AsyncCallback asyncCallback)
        {
            // Passes a null state, so callers of this overload get null from the state of the
            // returned IAsyncResult.
            return this.BeginGetStatusLightConfiguration(asyncCallback, null);
        }

        /// <summary>
        /// Waits for the pending asynchronous GetStatusLightConfiguration to complete.
        /// </summary>
        /// <param name="asyncResult">The reference to the pending asynchronous request to finish.</param>
        /// <returns>Returns the result of the method</returns>
        public virtual IEnumerable<IStatusLightConfiguration> EndGetStatusLightConfiguration(IAsyncResult asyncResult)
        {
            // Must be given the IAsyncResult returned by BeginGetStatusLightConfiguration; the
            // result type here has to match the one used in the Begin call.
            return AsyncHelper.EndMethod<IEnumerable<IStatusLightConfiguration>>(asyncResult);
        }

        /// <summary>
        /// Begins an asynchronous SetStatusLightConfiguration operation.
        /// </summary>
        /// <returns>A data object that allows to poll and wait for the result of the asynchronous operation.</returns>
        public virtual IAsyncResult BeginSetStatusLightConfiguration(IEnumerable<IStatusLightConfiguration> statusLightConfiguration, AsyncCallback asyncCallback, object state)
        {
            // The configuration collection is passed through as given, so changes made to it by
            // the caller before the work runs may be seen by SetStatusLightConfiguration.
            return AsyncHelper.BeginMethod(this.SetStatusLightConfiguration, statusLightConfiguration, asyncCallback, state);
        }


        /// <summary>
        /// Begins an asynchronous SetStatusLightConfiguration operation.
        /// </summary>
        /// <returns>
        /// A data object that allows to poll and wait for the result of the asynchronous operation.
        /// </returns>
        public virtual IAsyncResult BeginSetStatusLightConfiguration(IEnumerable<IStatusLightConfiguration> statusLightConfiguration, AsyncCallback asyncCallback)
        {
            // Forwards with a null state so both overloads share one path and an override of the
            // three-argument form covers this one as well.
            return this.BeginSetStatusLightConfiguration(statusLightConfiguration, asyncCallback, null);
        }

        /// <summary>
        /// Waits for the pending asynchronous SetStatusLightConfiguration operation to complete.
        /// </summary>
        /// <param name="asyncResult">The reference to the pending asynchronous request to finish.</param>
        public virtual void EndSetStatusLightConfiguration(IAsyncResult asyncResult)
        {
            // Call once per Begin call to finish the operation; this takes no result because
            // SetStatusLightConfiguration returns nothing.
            AsyncHelper.EndMethod(asyncResult);
        }

        #endregion

        /// <summary>
        /// Gets the interface type of the implementation.
        /// </summary>
        public InterfaceType InterfaceType
        {
            // Fixed value, so every derived status light reports the StatusLight interface type
            // regardless of its own configuration.
            get { return InterfaceType.StatusLight; }
        }
    }
}
