using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.Gnss;
using Brimeto.Ssi.Interfaces.Gnss.Satellites;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Satellites
{
    /// <summary>
    /// Abstract base class for ISsiSatellites implementation.
    /// </summary>
    public abstract class SsiSatellitesBase : ISsiSatellites
    {
        #region Members 

        /// <summary>
        /// Streaming state of satellite interface.
        /// </summary>
        private StreamingState currentStreamingState;               
        
        #endregion

        #region ISsiSatellites

        /// <summary>
        /// Returns all supported SatelliteMaskParameterTypes.
        /// </summary>
        /// <returns>IEnumerable of SatelliteMaskParameterTypes.</returns>
        public abstract IEnumerable<SatelliteMaskParameterType> ListSupportedSatelliteMaskParameterTypes();

        /// <summary>
        /// Creates an instance of ISatelliteMaskParameter for a given SatelliteMaskParameterType.
        /// </summary>
        /// <param name="satelliteMaskParameterType">SatelliteMaskParameterType.</param>
        /// <returns>ISatelliteMaskParameter instance.</returns>
        public abstract ISatelliteMaskParameter CreateSatelliteMaskParameter(SatelliteMaskParameterType satelliteMaskParameterType);

        /// <summary>
        /// Get the current Satellite Mask.
        /// May throw an Interaction, Timeout or Execution exception. It will throw an NotSupportedException when reading is not supported.
        /// </summary>
        /// <returns>SatelliteMask.</returns>
        public abstract SatelliteMask GetSatelliteMask();

        /// <summary>
        /// Set the given Satellite Mask.
        /// May throw an Interaction, Timeout or Execution exception. It will throw an NotSupportedException when writing is not supported.
        /// </summary>
        /// <param name="satelliteMask">The SatelliteMask that has to be set.</param>
        public abstract void SetSatelliteMask(SatelliteMask satelliteMask);

        /// <summary>
        /// Starts the satellite interface streaming.
        /// May throw an Interaction, Timeout or Execution exception.
        /// </summary>
        public abstract void StartSatelliteStreaming();

        /// <summary>
        /// Stops the satellite interface streaming.
        /// May throw an Interaction, Timeout or Execution exception.
        /// </summary>
        public abstract void StopSatelliteStreaming();

        /// <summary>
        /// Sets the satellite enabled state.
        /// </summary>
        /// <param name="satellite">The satellite.</param>
        /// <param name="enabled">Enabled state of satellite</param>
        public abstract void SetSatelliteEnabled(ISatellite satellite, bool enabled);

        /// <summary>
        /// Returns all supported SatelliteTypes.
        /// </summary>
        /// <returns>IEnumerable of SatelliteTypes.</returns>
        public abstract IEnumerable<SatelliteType> ListSupportedSatelliteTypes();

        /// <summary>
        /// Resets the satellite tracking.
        /// </summary>
        public abstract void ResetSatelliteTracking();

        /// <summary>
        /// Event for streaming state changes.
        /// </summary>
        public event EventHandler<StreamingStateChangedEventArgs> StreamingStateChanged;

        /// <summary>
        /// Current streaming state of ssi interface.
        /// </summary>
        public StreamingState CurrentStreamingState
        {
            get
            {
                return currentStreamingState;
            }

            protected set
            {
                currentStreamingState = value;
                // The field is written before the event is raised, so handlers that read
                // CurrentStreamingState see the new value. The event fires on every assignment,
                // even when the value is the same as before.
                OnStreamingStateChanged(this, new StreamingStateChangedEventArgs(value));
            }
        }

        /// <summary>
        /// Sent if the StreamingState changes.
        /// </summary>
        /// <param name="sender">SsiInterface instance.</param>
        /// <param name="e">StreamingStateChangedEventArgs instance.</param>
        private void OnStreamingStateChanged(object sender, StreamingStateChangedEventArgs e)
        {
            // The delegate is copied to a local first. If the last handler unsubscribes between
            // the null check and the call, the local copy still holds the handlers, so the call
            // cannot hit a null.
            var evt = StreamingStateChanged;

            if (evt != null)
            {
                // The sender is passed through as given. CurrentStreamingState always passes this
                // instance.
                evt(sender, e);
            }
        }

        /// <summary>
        /// Event that is fired when new Satellite positions are calculated and satellite data are available.
        /// </summary>
        public virtual event EventHandler<SatelliteUpdateEventArgs> SatellitesUpdate;

        /// <summary>
        /// Checks whether the given SatelliteMaskParameterType is supported.
        /// </summary>
        /// <param name="saelliteMaskParameterType">The SatelliteMaskParameterType to check.</param>
        /// <returns>True, if Satellite Mask type is supported; otherwhise false.</returns>
        public virtual bool IsSupported(SatelliteMaskParameterType saelliteMaskParameterType)
        {
            // The supported list is fetched and scanned on every call. An empty list gives false.
            // If the derived list returns null, LINQ Contains throws ArgumentNullException.
            return ListSupportedSatelliteMaskParameterTypes().Contains(saelliteMaskParameterType);
        }
       
        /// <summary>
        /// Get the current Satellite Mask.
        /// Returns an IAsyncResult to be used in EndGetSatelliteMask.
        /// See also GetSatelliteMask.
        /// </summary>
        /// <param name="callback">The AsyncCallback that is called after async method finishes.</param>
        /// <param name="state">Some state to pass to AsyncCallback</param>
        /// <returns>IAsyncResult to be used in EndGetSatelliteMask.</returns>
        public virtual IAsyncResult BeginGetSatelliteMask(AsyncCallback callback, object state)
        {
            // GetSatelliteMask is abstract, so the derived override is the method AsyncHelper
            // runs. Results and exceptions are collected through EndGetSatelliteMask.
            return AsyncHelper.BeginMethod(GetSatelliteMask, callback, state);
        }

        /// <summary>
        /// Get the current Satellite Mask.
        /// Returns an IAsyncResult to be used in EndGetSatelliteMask.
        /// See also GetSatelliteMask.
        /// </summary>
        /// <param name="callback">The AsyncCallback that is called after async method finishes.</param>
        /// <returns>IAsyncResult to be used in EndGetSatelliteMask.</returns>
        public virtual IAsyncResult BeginGetSatelliteMask(AsyncCallback callback)
        {
             // This overload passes null as the user state to the full overload. A derived
             // override of the full overload also changes this one.
             return BeginGetSatelliteMask(callback, null);
        }

        /// <summary>
        /// Waits for the pending asynchronous GetSatelliteMask to complete.
        /// </summary>
        /// <param name="asyncResult">The IAsyncResult returned by call to BeginGetSatelliteMask.</param>
        /// <returns>SatelliteMask.</returns>
        public virtual SatelliteMask EndGetSatelliteMask(IAsyncResult asyncResult)
        {
            // The type argument must match the return type of GetSatelliteMask, since the result
            // comes back typed as SatelliteMask.
            return AsyncHelper.EndMethod<SatelliteMask>(asyncResult);
        }
                      
        /// <summary>
        /// Set the given Satellite Mask.
        /// Returns an IAsyncResult to be used in EndSetSatelliteMask.
        /// See also SetSatelliteMask.
        /// </summary>
        /// <param name="satelliteMask">The SatelliteMask to set</param>
        /// <param name="callback">The AsyncCallback that is called after async method finishes.</param>
        /// <param name="state">Some state to pass to AsyncCallback</param>
        /// <returns>IAsyncResult to be used in EndSetSatelliteMask.</returns>
        public virtual IAsyncResult BeginSetSatelliteMask(SatelliteMask satelliteMask, AsyncCallback callback, object state)
        {
            // The mask is captured when Begin is called and handed unchanged to the derived
            // SetSatelliteMask.
            return AsyncHelper.BeginMethod(SetSatelliteMask, satelliteMask, callback, state);
        }

        /// <summary>
        /// Set the given Satellite Mask.
        /// Returns an IAsyncResult to be used in EndSetSatelliteMask.
        /// See also SetSatelliteMask.
        /// </summary>
        /// <param name="satelliteMask">The SatelliteMask to set</param>
        /// <param name="callback">The AsyncCallback that is called after async method finishes.</param>
        /// <returns>IAsyncResult to be used in EndSetSatelliteMask.</returns>
        public virtual IAsyncResult BeginSetSatelliteMask(SatelliteMask satelliteMask, AsyncCallback callback)
        {
            // This overload passes null as the user state.
            return BeginSetSatelliteMask(satelliteMask, callback, null);
        }

        /// <summary>
        /// Waits for the pending asynchronous SetSatelliteMask to complete.
        /// </summary>
        /// <param name="asyncResult">The IAsyncResult returned by call to BeginSetSatelliteMask.</param>
        public virtual void EndSetSatelliteMask(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// Starts the satellite interface streaming.
        /// Returns an IAsyncResult to be used in EndStartSatelliteStreaming.
        /// See also StartSatelliteStreaming.
        /// </summary>
        /// <param name="callback">The AsyncCallback that is called after async method finishes.</param>
        /// <param name="state">Some state to pass to AsyncCallback</param>
        /// <returns>IAsyncResult to be used in EndStartSatelliteStreaming.</returns>
        public virtual IAsyncResult BeginStartSatelliteStreaming(AsyncCallback callback, object state)
        {
            // Runs the derived StartSatelliteStreaming. Any change of streaming state is made
            // there through the protected CurrentStreamingState setter.
            return AsyncHelper.BeginMethod(StartSatelliteStreaming, callback, state);
        }

        /// <summary>
        /// Starts the satellite interface streaming.
        /// Returns an IAsyncResult to be used in EndStartSatelliteStreaming.
        /// See also StartSatelliteStreaming.
        /// </summary>
        /// <param name="callback">The AsyncCallback that is called after async method finishes.</param>
        /// <returns>IAsyncResult to be used in EndStartSatelliteStreaming.</returns>
        public virtual IAsyncResult BeginStartSatelliteStreaming(AsyncCallback callback)
        {
            // This overload passes null as the user state.
            return BeginStartSatelliteStreaming(callback, null);
        }

        /// <summary>
        /// Waits for the pending asynchronous StartSatelliteStreaming to complete.
        /// </summary>
        /// <param name="asyncResult">The IAsyncResult returned by call to BeginStartSatelliteStreaming.</param>
        public virtual void EndStartSatelliteStreaming(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// Stops the satellite interface streaming.
        /// Returns an IAsyncResult to be used in EndStopSatelliteStreaming.
        /// See also StopSatelliteStreaming.
        /// </summary>
        /// <param name="callback">The AsyncCallback that is called after async method finishes.</param>
        /// <param name="state">Some state to pass to AsyncCallback</param>
        /// <returns>IAsyncResult to be used in EndStopSatelliteStreaming.</returns>
        public virtual IAsyncResult BeginStopSatelliteStreaming(AsyncCallback callback, object state)
        {
            // Runs the derived StopSatelliteStreaming.
            return AsyncHelper.BeginMethod(StopSatelliteStreaming, callback, state);
        }

        /// <summary>
        /// Stops the satellite interface streaming.
        /// Returns an IAsyncResult to be used in EndStopSatelliteStreaming.
        /// See also StopSatelliteStreaming.
        /// </summary>
        /// <param name="callback">The AsyncCallback that is called after async method finishes.</param>
        /// <returns>IAsyncResult to be used in EndStopSatelliteStreaming.</returns>
        public virtual IAsyncResult BeginStopSatelliteStreaming(AsyncCallback callback)
        {
            // This overload passes null as the user state.
            return BeginStopSatelliteStreaming(callback, null);
        }
                      
        /// <summary>
        /// Waits for the pending asynchronous StopSatelliteStreaming to complete.
        /// </summary>
        /// <param name="asyncResult">The IAsyncResult returned by call to BeginStopSatelliteStreaming.</param>
        public virtual void EndStopSatelliteStreaming(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// Sets the satellite enabled state.
        /// Returns an IAsyncResult to be used in EndSetSatelliteEnabled.
        /// See also SetSatelliteEnabled.
        /// </summary>
        /// <param name="satellite">Satellite.</param>
        /// <param name="enabled">Enabled state.</param>
        /// <param name="callback">The AsyncCallback that is called after async method finishes.</param>
        /// <param name="state">Some state to pass to AsyncCallback</param>
        /// <returns>IAsyncResult to be used in EndSetSatelliteEnabled.</returns>
        public virtual IAsyncResult BeginSetSatelliteEnabled(ISatellite satellite, bool enabled, AsyncCallback callback, object state)
        {
            // Both the satellite and the enabled flag are bound when Begin is called, not when the
            // work runs.
            return AsyncHelper.BeginMethod(SetSatelliteEnabled, satellite, enabled, callback, state);
        }

        /// <summary>
        /// Sets the satellite enabled state.
        /// Returns an IAsyncResult to be used in EndSetSatelliteEnabled.
        /// See also SetSatelliteEnabled.
        /// </summary>
        /// <param name="satellite">Satellite.</param>
        /// <param name="enabled">Enabled state.</param>
        /// <param name="callback">The AsyncCallback that is called after async method finishes.</param>
        /// <returns>IAsyncResult to be used in EndSetSatelliteEnabled.</returns>
        public virtual IAsyncResult BeginSetSatelliteEnabled(ISatellite satellite, bool enabled, AsyncCallback callback)
        {
            // This overload passes null as the user state.
            return BeginSetSatelliteEnabled(satellite, enabled, callback, null);
        }

        /// <summary>
        /// Waits for the pending asynchronous SetSatelliteEnabled to complete.
        /// </summary>
        /// <param name="asyncResult">The IAsyncResult returned by call to BeginSetSatelliteEnabled.</param>
        public virtual void EndSetSatelliteEnabled(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// Checks whether the given SatelliteType is supported.
        /// </summary>
        /// <param name="satelliteType">The SatelliteType to check.</param>
        /// <returns>True, if Satellite Type is supported; otherwhise false.</returns>
        public virtual bool IsSupported(SatelliteType satelliteType)
        {
            // The same pattern as the mask type check: an empty list gives false, and a null list
            // makes Contains throw.
            return ListSupportedSatelliteTypes().Contains(satelliteType);
        }

        /// <summary>
        /// Resets the satellite tracking.
        /// Returns an IAsyncResult to be used in EndResetSatelliteTracking.
        /// See also ResetSatelliteTracking.
        /// </summary>
        /// <param name="callback">The AsyncCallback that is called after async method finishes.</param>
        /// <param name="state">Some state to pass to AsyncCallback</param>
        /// <returns>IAsyncResult to be used in EndResetSatelliteTracking.</returns>
        public virtual IAsyncResult BeginResetSatelliteTracking(AsyncCallback callback, object state)
        {
            // Runs the derived ResetSatelliteTracking.
            return AsyncHelper.BeginMethod(ResetSatelliteTracking, callback, state);
        }

        /// <summary>
        /// Resets the satellite tracking.
        /// Returns an IAsyncResult to be used in EndResetSatelliteTracking.
        /// See also ResetSatelliteTracking.
        /// </summary>     
        /// <param name="callback">The AsyncCallback that is called after async method finishes.</param>
        /// <returns>IAsyncResult to be used in EndResetSatelliteTracking.</returns>
        public virtual IAsyncResult BeginResetSatelliteTracking(AsyncCallback callback)
        {
            // This overload passes null as the user state.
            return BeginResetSatelliteTracking(callback, null);
        }

        /// <summary>
        /// Waits for the pending asynchronous ResetSatelliteTracking to complete.
        /// </summary>
        /// <param name="asyncResult">The IAsyncResult returned by call to BeginResetSatelliteTracking.</param>
        public virtual void EndResetSatelliteTracking(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        #endregion

        #region methods for derived classes

        /// <summary>
        /// Is called when the satellite interface has new data.
        /// </summary>       
        /// <param name="container">Container with actual satellite data.</param>
        protected void OnSatellitesUpdate(ISatelliteContainer container)
        {
            // The event field is read again for the call and not copied to a local first, unlike
            // in OnStreamingStateChanged.
            if (SatellitesUpdate != null)
            {
                // A new args object wraps the container for each update. The container is passed
                // on as given, including null.
                SatellitesUpdate(this, new SatelliteUpdateEventArgs(container));
            }
        }

        /// <summary>
        /// Protected constructor.
        /// </summary>
        protected SsiSatellitesBase()
        {
            // The field is set directly instead of through the property, so no
            // StreamingStateChanged event is raised while the object is being constructed.
            currentStreamingState = StreamingState.Stopped;
        }
       
        #endregion

        #region SsiInterface

        /// <summary>
        /// Gets the InterfaceType for satellite interface type.
        /// </summary>
        public InterfaceType InterfaceType
        {
            get
            {
                // The value is fixed for every derived driver and does not depend on device state.
                return InterfaceTypeGnss.Satellites;
            }
        }
        
        #endregion
    }
}
