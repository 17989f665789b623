using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Interfaces.WifiConfiguration;

namespace Brimeto.Ssi.DriverCommon.Interfaces.WifiConfiguration
{
    /// <summary>
    /// Base class for wifi configuration.
    /// </summary>
    public abstract class SsiWifiConfigurationBase : ISsiWifiConfiguration
    {
        #region ISsiInterface Members

        /// <summary>
        /// Represents the interface type of the current instance.
        /// </summary>
        public Brimeto.Ssi.InterfaceType InterfaceType
        {
            get
            {
                // This is the same value for every derived class, so callers can rely on it to
                // identify the Wi-Fi configuration interface whichever driver supplies the
                // implementation.
                return global::Brimeto.Ssi.InterfaceType.WifiConfiguration;
            }
        }

        #endregion
        #region ISsiWifiConfiguration Methods

        /// <summary>
        /// Checks for the Wifi parameter support.
        /// </summary>
        /// <param name="wifiParameterType">The wifi parameter to check.</param>
        /// <returns>
        /// true if the <see cref="Brimeto.Ssi.Interfaces.WifiConfiguration.WifiParameterType"/> is supported otherwise false.
        /// </returns>
        public virtual bool IsSupported(WifiParameterType wifiParameterType)
        {
            // The derived class's list is built again and searched on every call, so an override
            // that reads from the instrument pays that cost each time this is called.
            return ListSupportedWifiParameterTypes().Contains(wifiParameterType);
        }

        /// <summary>
        /// Gets the enumeration of all supported Wifi parameter types.
        /// </summary>
        /// <returns>
        /// The enumeration of all supported <see cref="Brimeto.Ssi.Interfaces.WifiConfiguration.WifiParameterType"/>.
        /// </returns>
        public abstract IEnumerable<WifiParameterType> ListSupportedWifiParameterTypes();

        /// <summary>
        /// Creates the wifi parameter.
        /// </summary>
        /// <typeparam name="TWifiParameter">The type of the Wifi parameter.</typeparam>
        /// <param name="parameterType">The type of parameter.</param>
        /// <returns>
        /// The instance of the given <see cref="Brimeto.Ssi.Interfaces.WifiConfiguration.IWifiParameter"/>
        /// </returns>
        /// <exception cref="System.NotSupportedException">
        /// Thrown when the operation is not supported.
        /// </exception>
        public virtual TWifiParameter CreateWifiParameter<TWifiParameter>(WifiParameterType<TWifiParameter> parameterType) where TWifiParameter : IWifiParameter
        {
            // The generic overload only forwards to the non-generic one and casts the result. If
            // the derived class returns a parameter of a different type, the call fails with
            // InvalidCastException rather than returning null. A null result becomes null for
            // reference types.
            return (TWifiParameter)CreateWifiParameter((WifiParameterType)parameterType);
        }

        /// <summary>
        /// Derived classes must return an instance whose type matches the one the generic overload
        /// expects for this parameter type, or that overload's cast fails.
        /// </summary>
        public abstract IWifiParameter CreateWifiParameter(WifiParameterType parameterType);

        /// <summary>
        /// Configures the wifi settings.
        /// </summary>
        /// <param name="settings">The wifi settings.</param>
        /// <exception cref="Brimeto.Ssi.Exceptions.CommunicationFailureException">
        /// Thrown when there is a LackSsi communication error.
        /// </exception>
        /// <remarks>
        /// You can use the <see cref="Brimeto.Ssi.Interfaces.WifiConfiguration.ISsiWifiConfiguration.IsSupported"/> method to check
        /// for supported Wifi parameters. If you try to use unsupported Wifi parameters in the wifi settings,
        /// <see cref="System.NotSupportedException"/> will be raised.
        /// </remarks>
        public abstract void SetWifiSettings(WifiSettings settings);

        /// <summary>
        /// Begins an asynchronous operation to set the Wifi settings.
        /// </summary>
        /// <param name="settings">The Wifi configuration parameter collection.</param>
        /// <param name="callback">
        /// A callback that is invoked when the communication is returned by the instrument.
        /// If you do not need notification, then specify a null for the callback parameter.
        /// </param>
        /// <param name="state">
        /// An optional read-only state that is associated with the operation.
        /// This parameter can also be null.
        /// </param>
        /// <returns>
        /// An <see cref="System.IAsyncResult"/> that can be used to monitor the progress of the asynchronous operation
        /// and may be used to complete the asynchronous operation.
        /// </returns>
        /// <exception cref="System.InvalidOperationException">
        /// The <see cref="BeginSetWifiSettings(WifiSettings,System.AsyncCallback,object)"/> method may be called only once, when
        /// the driver is not busy executing a previous communication.
        /// </exception>
        /// <remarks>
        /// This method uses the same, internal socket as any call to the <see cref="Brimeto.Ssi.Interfaces.WifiConfiguration.ISsiWifiConfiguration.SetWifiSettings"/>
        /// method and provides a simple, asynchronous equivalent.  Only one communication (synchronous or otherwise) may be active at a time.
        /// </remarks>
        public virtual IAsyncResult BeginSetWifiSettings(WifiSettings settings, AsyncCallback callback,
                                                 Object state)
        {
            // Work is passed to AsyncHelper on top of the synchronous SetWifiSettings, so a
            // derived class only has to implement the blocking call. Any override of
            // SetWifiSettings is also used by the asynchronous path.
            return AsyncHelper.BeginMethod<WifiSettings>(this.SetWifiSettings, settings, callback, state);
        }

        /// <summary>
        /// Begins an asynchronous operation to set the Wifi settings.
        /// </summary>
        /// <param name="settings">The Wifi configuration parameter collection.</param>
        /// <param name="callback">
        /// A callback that is invoked when the communication is returned by the instrument.
        /// If you do not need notification, then specify a null for the callback parameter.
        /// </param>
        /// <returns>
        /// An <see cref="System.IAsyncResult"/> that can be used to monitor the progress of the asynchronous operation
        /// and may be used to complete the asynchronous operation.
        /// </returns>
        /// <exception cref="System.InvalidOperationException">
        /// The <see cref="BeginSetWifiSettings(WifiSettings,System.AsyncCallback)"/> method may be called only once, when
        /// the driver is not busy executing a previous communication.
        /// </exception>
        /// <remarks>
        /// This method uses the same, internal socket as any call to the <see cref="Brimeto.Ssi.Interfaces.WifiConfiguration.ISsiWifiConfiguration.SetWifiSettings"/>
        /// method and provides a simple, asynchronous equivalent.  Only one communication (synchronous or otherwise) may be active at a time.
        /// </remarks>
        public virtual IAsyncResult BeginSetWifiSettings(WifiSettings settings, AsyncCallback callback)
        {
            // A missing state is passed on as null, so both overloads behave the same apart from
            // the state.
            return BeginSetWifiSettings(settings, callback, null);
        }

        /// <summary>
        /// Ends the asynchronous communication to set the communication parameters.
        /// </summary>
        /// <param name="asyncResult">The IAsyncResult object returned from a previous call to <see cref="BeginSetWifiSettings(WifiSettings,System.AsyncCallback,object)"/>.</param>
        /// <exception cref="System.ArgumentException">
        /// The specified <see cref="System.IAsyncResult"/> did not originate from this object.
        /// </exception>
        /// <exception cref="System.InvalidOperationException">
        /// The communication was not successful and an exception should have been raised; this case should never happen.
        /// </exception>
        /// <remarks>
        /// This method uses the same, internal socket as any call to the <see cref="Brimeto.Ssi.Interfaces.WifiConfiguration.ISsiWifiConfiguration.SetWifiSettings"/>
        /// method and provides a simple, asynchronous equivalent.  Only one communication (synchronous or otherwise) may be active at a time.
        /// </remarks>
        public virtual void EndSetWifiSettings(IAsyncResult asyncResult)
        {
            // Completion, waiting and passing on exceptions are left to AsyncHelper. Whether a
            // result from another object is rejected depends on that helper, not on this class.
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// Gets the Wifi settings.
        /// </summary>
        /// <returns>The instance of <see cref="WifiSettings"/>.</returns>
        /// <remarks>
        /// The <see cref="GetWifiSettings"/> returns only supported Wifi parameter in the settings. 
        /// You can check for support with the <see cref="Brimeto.Ssi.Interfaces.WifiConfiguration.ISsiWifiConfiguration.IsSupported"/> method to know
        /// if the Wifi parameter is supported.
        /// </remarks>
        public abstract WifiSettings GetWifiSettings();

        /// <summary>
        /// Begins an asynchronous operation to get the current communication parameters.
        /// </summary>
        /// <param name="asyncCallback">
        /// A callback that is invoked when the asynchronous communication is returned by the instrument.
        /// If you do not need notification, then specify a null for the callback.
        /// </param>
        /// <param name="state">
        /// An optional read-only state that is associated with the operation.
        /// This parameter can also be null.
        /// </param>
        /// <returns>
        /// An <see cref="IAsyncResult"/> that can be used to monitor the progress of the asynchronous operation
        /// and can be passed to <see cref="ISsiWifiConfiguration.EndGetWifiSettings"/> to complete the asynchronous operation.
        /// </returns>
        /// <exception cref="System.InvalidOperationException">
        /// The <see cref="BeginGetWifiSettings(AsyncCallback,object)"/> method may be called only once, when
        /// the driver is not busy executing a previous communication.
        /// </exception>
        /// <remarks>
        /// This method uses the same, internal socket as any call to the <see cref="Brimeto.Ssi.Interfaces.WifiConfiguration.ISsiWifiConfiguration.GetWifiSettings"/>
        /// method and provides a simple, asynchronous equivalent.  Only one communication (synchronous or otherwise) may be active at a time.
        /// </remarks>
        public virtual IAsyncResult BeginGetWifiSettings(AsyncCallback asyncCallback, Object state)
        {
            // Same pattern as BeginSetWifiSettings: the asynchronous read wraps the synchronous
            // GetWifiSettings, so a derived class's override applies to both paths.
            return AsyncHelper.BeginMethod<WifiSettings>(this.GetWifiSettings, asyncCallback, state);
        }

        /// <summary>
        /// Begins an asynchronous operation to get the current communication parameters.
        /// </summary>
        /// <param name="asyncCallback">
        /// A callback that is invoked when the asynchronous communication is returned by the instrument.
        /// If you do not need notification, then specify a null for the callback.
        /// </param>
        /// <returns>
        /// An <see cref="IAsyncResult"/> that can be used to monitor the progress of the asynchronous operation
        /// and can be passed to <see cref="ISsiWifiConfiguration.EndGetWifiSettings"/> to complete the asynchronous operation.
        /// </returns>
        /// <exception cref="System.InvalidOperationException">
        /// The <see cref="BeginGetWifiSettings(AsyncCallback)"/> method may be called only once, when
        /// the driver is not busy executing a previous communication.
        /// </exception>
        /// <remarks>
        /// This method uses the same, internal socket as any call to the <see cref="Brimeto.Ssi.Interfaces.WifiConfiguration.ISsiWifiConfiguration.GetWifiSettings"/>
        /// method and provides a simple, asynchronous equivalent.  Only one communication (synchronous or otherwise) may be active at a time.
        /// </remarks>
        public virtual IAsyncResult BeginGetWifiSettings(AsyncCallback asyncCallback)
        {
            // Forwards with a null state so that there is only one place where the operation is
            // started.
            return BeginGetWifiSettings(asyncCallback, null);
        }

        /// <summary>
        /// Ends the asynchronous communication to get the communication parameters.
        /// </summary>
        /// <param name="asyncResult">The IAsyncResult object returned from a previous call to <see cref="BeginGetWifiSettings(AsyncCallback,object)"/>.</param>
        /// <returns>The instance of the <see cref="Brimeto.Ssi.Interfaces.WifiConfiguration.WifiSettings"/> object.</returns>
        /// <exception cref="System.ArgumentException">
        /// The specified <see cref="System.IAsyncResult"/> did not originate from this object.
        /// </exception>
        /// <remarks>
        /// This method uses the same, internal socket as any call to the <see cref="Brimeto.Ssi.Interfaces.WifiConfiguration.ISsiWifiConfiguration.GetWifiSettings"/>
        /// method and provides a simple, asynchronous equivalent.  Only one communication (synchronous or otherwise) may be active at a time.
        /// </remarks>
        public virtual WifiSettings EndGetWifiSettings(IAsyncResult asyncResult)
        {
            // The result comes from AsyncHelper as WifiSettings. The asyncResult must come from
            // BeginGetWifiSettings, because that is where the WifiSettings type was given.
            return AsyncHelper.EndMethod<WifiSettings>(asyncResult);
        }

        #endregion
    }
}
