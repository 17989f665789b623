using System;
using System.Diagnostics;
using System.Linq;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi;

namespace Brimeto.Ssi.DriverCommon {
    /// <summary>
    /// This class provides methods which are used to support both the using driver and the registered driver
    /// </summary>
    public abstract class SensorBase : ISensor, ISsiInterfaceProvider, IDisposable {
        /// <summary>
        /// Initializes a new instance of the <see cref="SensorBase"/> class.
        /// </summary>
        protected SensorBase() {
        }

        /// <summary>
        /// Gets the logger used by this sensor, may be null
        /// </summary>
        protected abstract Logger Logger { get; }

        /// <summary>
        /// Creates a connection parameter of the given type.
        /// </summary>
        /// <param name="connectionParameterType">The connection parameter type.</param>
        /// <returns>The created connection parameter.</returns>
        public abstract IConnectionParameter CreateConnectionParameter(ConnectionParameterType connectionParameterType);

        /// <summary>
        /// Connects to the device.
        /// </summary>
        /// <param name="connectionSettings">The connection settings.</param>
        public abstract void Connect(ConnectionSettings connectionSettings);

        /// <summary>
        /// Cancels a running connect operation.
        /// </summary>
        public abstract void CancelConnect();

        /// <summary>
        /// Disconnects from the device.
        /// </summary>
        public abstract void Disconnect();

        /// <summary>
        /// Disconnects from the device.
        /// </summary>
        /// <param name="disconnectMode">The disconnect mode.</param>
        public abstract void Disconnect(DisconnectMode disconnectMode);

        /// <summary>
        /// Lists the supported disconnect modes.
        /// </summary>
        /// <returns>The supported disconnect modes.</returns>
        public abstract System.Collections.Generic.IEnumerable<DisconnectMode> ListSupportedDisconnectModes();

        /// <summary>
        /// Lists the supported connection types.
        /// </summary>
        /// <returns>The supported connection types.</returns>
        public abstract System.Collections.Generic.IEnumerable<ConnectionType> ListSupportedConnectionTypes();

        /// <summary>
        /// Lists the supported connection parameter types for a connection type.
        /// </summary>
        /// <param name="connectionType">Type of the connection.</param>
        /// <returns>The supported connection parameter types.</returns>
        public abstract System.Collections.Generic.IEnumerable<ConnectionParameterType> ListSupportedConnectionParameterTypes(ConnectionType connectionType);

        /// <summary>
        /// Gets the interface.
        /// </summary>
        /// <typeparam name="T">The <see cref="ISsiInterface"/> type.</typeparam>
        /// <returns>The requested interface.</returns>
        public abstract T GetInterface<T>() where T : class, ISsiInterface;

        /// <summary>
        /// Lists the supported interface types.
        /// </summary>
        /// <returns>The supported <see cref="InterfaceType"/>s.</returns>
        public abstract System.Collections.Generic.IEnumerable<InterfaceType> ListSupportedInterfaceTypes();

        /// <summary>
        /// Releases the resources used by the sensor.
        /// </summary>
        /// <param name="disposing"><c>true</c> when called from <see cref="Dispose()"/>.</param>
        protected abstract void Dispose(bool disposing);

        /// <summary>
        /// Event which fires every time a connection state is changes
        /// </summary>
        public virtual event EventHandler<ConnectionStateChangedEventArgs> ConnectionStateChanged;

        /// <summary>
        /// Event which can be used to instruct the driver to disconnect from the device
        /// </summary>
        public event EventHandler DisconnectRequested;

        /// <summary>
        /// Event which fires when an error occurs
        /// </summary>
        public virtual event EventHandler<SensorErrorEventArgs> ErrorOccurred;

        /// <summary>
        /// ConnectionSettings of the connected device
        /// Only valid when <see cref="ConnectionState"/> is <see cref="ConnectionState.Connected"/>
        /// </summary>
        public ConnectionSettings ConnectionSettings { get; protected set; }

        /// <summary>
        /// Holds the current ConnectionState variable
        /// </summary>
        private ConnectionState _connectionState = ConnectionState.Disconnected;

        /// <summary>
        /// Gets the connection state
        /// </summary>
        public virtual ConnectionState ConnectionState {
            // Reads are unsynchronised, so a caller on another thread may see the state one step
            // behind a background connect or disconnect.
            get { return _connectionState; }
            protected set {
                // Setting the same state again is a no-op, so no hooks run and no event is raised
                // twice for one transition.
                if (value == _connectionState) {
                    return;
                }
                // DisconnectRequested fires only on the step from Connected to Disconnecting, and
                // before the field changes, so its handlers still see ConnectionState as
                // Connected. A jump straight from Connected to Disconnected never raises it.
                if (value == ConnectionState.Disconnecting && _connectionState == ConnectionState.Connected) {
                    if (DisconnectRequested != null) {
                        DisconnectRequested(this, EventArgs.Empty);
                    }
                }
                // The old state is kept because the hooks below depend on the exact transition,
                // not just the new value.
                var oldState = _connectionState;
                // The field is updated before OnConnected, OnDisconnecting and
                // ConnectionStateChanged run, so all of them read the new state.
                _connectionState = value;
                // OnConnected runs only for Connecting to Connected; reaching Connected from any
                // other state skips it.
                if (value == ConnectionState.Connected && oldState == ConnectionState.Connecting) {
                    OnConnected();
                }
                // OnDisconnecting runs after DisconnectRequested and before
                // ConnectionStateChanged, so subscribers are notified only once the subclass has
                // reacted.
                if (value == ConnectionState.Disconnecting && oldState == ConnectionState.Connected) {
                    OnDisconnecting();
                }
                // The delegate is copied first so a handler removed on another thread between the
                // null check and the call cannot cause a NullReferenceException.
                var handler = ConnectionStateChanged;
                if (handler != null) {
                    // The event args take the current field value, which a handler or hook that
                    // set the state again may already have changed.
                    handler(this, new ConnectionStateChangedEventArgs(this, _connectionState));
                }
            }
        }

        /// <summary>
        /// Gets or sets the driver this sensor belongs to.
        /// </summary>
        public DriverBase Driver { get; set; }

        /// <summary>
        /// Called when connection is established.
        /// </summary>
        protected virtual void OnConnected() {
        }

        /// <summary>
        /// Called when connection is disconnecting.
        /// </summary>
        protected virtual void OnDisconnecting() {
        }

        /// <summary>
        /// Begins the connect operation.
        /// </summary>
        /// <param name="connectionSettings">The connection settings.</param>
        /// <param name="callback">Callback method.</param>
        /// <param name="state">User state.</param>
        /// <returns>
        /// An result which can be used to track the request.
        /// </returns>
        /// <remarks>
        /// Only available while using the driver.
        /// </remarks>
        public virtual IAsyncResult BeginConnect(ConnectionSettings connectionSettings, AsyncCallback callback, object state) {
            // Connect runs through AsyncHelper; any exception it throws is expected to come back
            // to the caller through EndConnect, not here.
            return AsyncHelper.BeginMethod(Connect, connectionSettings, callback, state);
        }

        /// <summary>
        /// Begins the connect operation.
        /// </summary>
        /// <param name="connectionSettings">The connection settings.</param>
        /// <param name="callback">Callback method.</param>
        /// <returns>
        /// An result which can be used to track the request.
        /// </returns>
        /// <remarks>
        /// Only available while using the driver.
        /// </remarks>
        public virtual IAsyncResult BeginConnect(ConnectionSettings connectionSettings, AsyncCallback callback) {
            // Shorthand for the three-argument overload with no user state.
            return this.BeginConnect(connectionSettings, callback, null);
        }

        /// <summary>
        /// Finish the connect operation
        /// </summary>
        /// <param name="asyncResult">The asynchronous result object returned by <see cref="Brimeto.Ssi.IDevice.BeginConnect(Connection.ConnectionSettings, AsyncCallback, object)"/>.</param>
        /// <remarks>
        /// Only available while using the driver
        /// </remarks>
        public virtual void EndConnect(IAsyncResult asyncResult) {
            // Call once per result returned by BeginConnect; this is where the caller waits for
            // Connect and sees its outcome.
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// Begins the cancel connect operation.
        /// </summary>
        /// <param name="callback">Callback method.</param>
        /// <param name="state">User state.</param>
        /// <returns>
        /// An result which can be used to track the request.
        /// </returns>
        /// <remarks>
        /// Only available while using the driver.
        /// Not connected.
        /// </remarks>
        public virtual IAsyncResult BeginCancelConnect(AsyncCallback callback, object state) {
            // CancelConnect runs in the background as well, so it can be started while a
            // BeginConnect is still running.
            return AsyncHelper.BeginMethod(CancelConnect, callback, state);
        }

        /// <summary>
        /// Begins the cancel connect operation.
        /// </summary>
        /// <param name="callback">Callback method.</param>
        /// <returns>
        /// An result which can be used to track the request.
        /// </returns>
        /// <remarks>
        /// Only available while using the driver.
        /// Not connected.
        /// </remarks>
        public virtual IAsyncResult BeginCancelConnect(AsyncCallback callback) {
            // Shorthand for the two-argument overload with no user state.
            return BeginCancelConnect(callback, null);
        }

        /// <summary>
        /// Finish the cancel connect operation
        /// </summary>
        /// <param name="asyncResult">The asynchronous result object returned by <see cref="BeginCancelConnect(AsyncCallback, object)"/>.</param>
        /// <remarks>
        /// Only available while using the driver
        /// Not connected.
        /// </remarks>
        public virtual void EndCancelConnect(IAsyncResult asyncResult) {
            // Call once per result returned by BeginCancelConnect.
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// Begins the disconnect operation.
        /// </summary>
        /// <param name="disconnectMode">The disconnect mode.</param>
        /// <param name="callback">Callback method.</param>
        /// <param name="state">User state.</param>
        /// <returns>
        /// An result which can be used to track the request.
        /// </returns>
        /// <remarks>
        /// Only available while using the driver.
        /// </remarks>
        public virtual IAsyncResult BeginDisconnect(DisconnectMode disconnectMode, AsyncCallback callback, object state) {
            // Binds to Disconnect(DisconnectMode); the overload is chosen by the argument list, so
            // the mode is passed through.
            return AsyncHelper.BeginMethod(Disconnect, disconnectMode, callback, state);
        }

        /// <summary>
        /// Begins the disconnect operation.
        /// </summary>
        /// <param name="callback">Callback method.</param>
        /// <param name="state">User state.</param>
        /// <returns>
        /// An result which can be used to track the request.
        /// </returns>
        /// <remarks>
        /// Only available while using the driver.
        /// </remarks>
        public virtual IAsyncResult BeginDisconnect(AsyncCallback callback, object state) {
            // Binds to the parameterless Disconnect, so the subclass's default disconnect
            // behaviour applies.
            return AsyncHelper.BeginMethod(Disconnect, callback, state);
        }

        /// <summary>
        /// Begins the disconnect operation.
        /// </summary>
        /// <param name="callback">Callback method.</param>
        /// <returns>
        /// An result which can be used to track the request.
        /// </returns>
        /// <remarks>
        /// Only available while using the driver.
        /// </remarks>
        public virtual IAsyncResult BeginDisconnect(AsyncCallback callback) {
            // Shorthand for the two-argument overload with no user state.
            return BeginDisconnect(callback, null);
        }

        /// <summary>
        /// Begins the disconnect operation.
        /// </summary>
        /// <param name="disconnectMode">The disconnect mode.</param>
        /// <param name="callback">Callback method.</param>
        /// <returns>
        /// An result which can be used to track the request.
        /// </returns>
        /// <remarks>
        /// Only available while using the driver.
        /// </remarks>
        public virtual IAsyncResult BeginDisconnect(DisconnectMode disconnectMode, AsyncCallback callback) {
            // Shorthand for the mode overload with no user state.
            return BeginDisconnect(disconnectMode, callback, null);
        }

        /// <summary>
        /// Finish the disconnect operation
        /// </summary>
        /// <param name="asyncResult">The asynchronous result object returned by <see cref="BeginDisconnect(AsyncCallback, object)"/>.</param>
        /// <remarks>
        /// Only available while using the driver
        /// </remarks>
        public virtual void EndDisconnect(IAsyncResult asyncResult) {
            // Used for results from every BeginDisconnect overload, with or without a mode.
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// Determines whether the specified disconnect mode is supported.
        /// </summary>
        /// <param name="disconnectMode">The disconnect mode.</param>
        /// <returns>
        /// <c>true</c> if [is supported] [the specified disconnect mode]; otherwise, <c>false</c>.
        /// </returns>
        public virtual bool IsSupported(DisconnectMode disconnectMode) {
            // The list is built again on each call, so the answer follows the subclass's current
            // list.
            return ListSupportedDisconnectModes().Contains(disconnectMode);
        }

        /// <summary>
        /// Determines whether the specified connection type is supported.
        /// </summary>
        /// <param name="connectionType">Type of the connection.</param>
        /// <returns>
        /// <c>true</c> if [is supported] [the specified connection type]; otherwise, <c>false</c>.
        /// </returns>
        public virtual bool IsSupported(ConnectionType connectionType) {
            return ListSupportedConnectionTypes().Contains(connectionType);
        }

        /// <summary>
        /// Determines whether the specified connection parametertype is supported.
        /// </summary>
        /// <param name="connectionType">Type of the connection.</param>
        /// <param name="connectionParametertype">The connection parametertype.</param>
        /// <returns>
        /// <c>true</c> if [is supported] [the specified connection type]; otherwise, <c>false</c>.
        /// </returns>
        public virtual bool IsSupported(ConnectionType connectionType, ConnectionParameterType connectionParametertype) {
            // Parameter types are looked up per connection type; an unsupported connection type
            // gives whatever the subclass returns for it.
            return ListSupportedConnectionParameterTypes(connectionType).Contains(connectionParametertype);
        }

        /// <summary>
        /// Gets the interface.
        /// </summary>
        /// <typeparam name="TSsiInterface">The <see cref="ISsiInterface"/>.</typeparam>
        /// <param name="interfaceType">The <see cref="InterfaceType"/> requested.</param>
        /// <returns>
        /// The requested interface.
        /// </returns>
        public virtual TSsiInterface GetInterface<TSsiInterface>(InterfaceType<TSsiInterface> interfaceType)
            where TSsiInterface : class, ISsiInterface {
            // The interfaceType argument is used only to infer TSsiInterface; its value is
            // ignored.
            return GetInterface<TSsiInterface>();
        }

        /// <summary>
        /// Determines whether the interface is supported. This method takes into account if the interface type is optional.
        /// </summary>
        /// <param name="interfaceType">The interface type.</param>
        /// <returns>
        /// <c>true</c> if the interface is supported; <c>false</c> otherwise.
        /// </returns>
        public virtual bool IsSupported(InterfaceType interfaceType) {
            // Null is rejected up front, so no null lookup reaches the list.
            if (interfaceType == null) throw new ArgumentNullException("interfaceType");
            // Matching uses the default equality of InterfaceType objects.
            return ListSupportedInterfaceTypes().Contains(interfaceType);
        }

        /// <summary>
        /// Determines whether the interface is supported. This method takes into account if the interface type is optional.
        /// </summary>
        /// <typeparam name="TSsiInterface">The <see cref="ISsiInterface"/> type.</typeparam>
        /// <returns>
        /// <c>true</c> if the interface is supported; <c>false</c> otherwise.
        /// </returns>
        public virtual bool IsSupported<TSsiInterface>() where TSsiInterface : class, ISsiInterface {
            // This matches on the generic type alone, so any InterfaceType<TSsiInterface> instance
            // in the list counts.
            return ListSupportedInterfaceTypes().OfType<InterfaceType<TSsiInterface>>().Any();
        }

        // Default implementation. Probably overridden in subclasses.
        /// <summary>
        /// Lists the licensed interface types for this <see cref="IDevice"/>.
        /// </summary>
        /// <returns>
        /// A list containing all the licensed <see cref="InterfaceType"/>s for this <see cref="IDevice"/>.
        /// </returns>
        public virtual System.Collections.Generic.IEnumerable<InterfaceType> ListLicensedInterfaceTypes() {
            // By default every supported interface counts as licensed; subclasses narrow this by
            // overriding it.
            return ListSupportedInterfaceTypes();
        }

        /// <summary>
        /// Determines whether the <see cref="InterfaceType"/> is licensed for this <see cref="IDevice"/>. This method takes into account if the interface type is optional.
        /// </summary>
        /// <param name="interfaceType">The interface type.</param>
        /// <returns>
        /// <c>true</c> if the specified interface type is licensed; otherwise, <c>false</c>.
        /// </returns>
        public virtual bool IsLicensed(InterfaceType interfaceType) {
            // Null is rejected with the same rule as IsSupported(InterfaceType).
            if (interfaceType == null) throw new ArgumentNullException("interfaceType");
            return ListLicensedInterfaceTypes().Contains(interfaceType);
        }

        /// <summary>
        /// Determines whether the interface is licensed for this <see cref="IDevice"/>. This method takes into account if the interface type is optional.
        /// </summary>
        /// <typeparam name="TSsiInterface">The <see cref="ISsiInterface"/> type.</typeparam>
        /// <returns>
        /// <c>true</c> if the interface is licensed; <c>false</c> otherwise.
        /// </returns>
        public virtual bool IsLicensed<TSsiInterface>() where TSsiInterface : class, ISsiInterface {
            // This goes through ListLicensedInterfaceTypes, so an override of that method also
            // changes this result.
            return ListLicensedInterfaceTypes().OfType<InterfaceType<TSsiInterface>>().Any();
        }

        /// <summary>
        /// Releases all resources used by the <see cref="SensorBase"/>.
        /// </summary>
        public void Dispose() {
            // The subclass releases resources in Dispose(true); no finaliser is shown that calls
            // Dispose(false).
            Dispose(true);
            // This stops any finaliser in a derived class from running after an explicit Dispose.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Called when the error occurred.
        /// </summary>
        /// <param name="e"><see cref="SensorErrorEventArgs"/></param>
        protected void OnErrorOccurred(SensorErrorEventArgs e) {
            // The delegate is copied for the same race reason as ConnectionStateChanged.
            var handler = ErrorOccurred;
            if (handler != null) {
                handler(this, e);
            }
        }

        #region Log

        /// <summary>
        /// Uses the logger to create an info entry, does nothing if the logger is null
        /// </summary>
        /// <param name="tag">The tag.</param>
        /// <param name="format">The format.</param>
        /// <param name="args">The arguments.</param>
        public void InfoLog(string tag, string format, params object[] args) {
            // Logger is read twice, so a subclass getter that can change between reads could
            // return null the second time.
            if (Logger != null) {
                Logger.Info(tag, format, args);
            }
        }

        /// <summary>
        /// Uses the logger to create a debug entry, does nothing if the logger is null
        /// </summary>
        /// <param name="tag">The tag.</param>
        /// <param name="format">The format.</param>
        /// <param name="args">The arguments.</param>
        public void DebugLog(string tag, string format, params object[] args) {
            if (Logger != null) {
                Logger.Debug(tag, format, args);
            }
        }

        /// <summary>
        /// Uses the logger to create a error entry, does nothing if the logger is null.
        /// Will always throw the exception.
        /// </summary>
        /// <param name="tag">The tag.</param>
        /// <param name="ex">Log exception.</param>
        /// <param name="format">The format.</param>
        /// <param name="args">The arguments.</param>
        public void LogAndThrowException(string tag, Exception ex, string format, params object[] args) {
            // The error is logged before throwing, so it is recorded even when no logger is set
            // and the throw still happens.
            ErrorLog(tag, ex, format, args);
            // Rethrowing with "throw ex" resets the stack trace to this method.
            throw ex;
        }

        /// <summary>
        /// Uses the logger to create a error entry with no message text, does nothing if the logger is null.
        /// Will always throw the exception.
        /// </summary>
        /// <param name="tag">The tag.</param>
        /// <param name="ex">Log exception.</param>
        public void LogAndThrowException(string tag, Exception ex) {
            LogAndThrowException(tag, ex, string.Empty);
        }

        /// <summary>
        /// Uses the logger to create a error entry, does nothing if the logger is null
        /// </summary>
        /// <param name="tag">The tag.</param>
        /// <param name="format">The format.</param>
        /// <param name="args">The arguments.</param>
        public void ErrorLog(string tag, string format, params object[] args) {
            if (Logger != null) {
                Logger.Error(tag, format, args);
            }
        }

        /// <summary>
        /// Uses the logger to create a error entry, does nothing if the logger is null
        /// </summary>
        /// <param name="tag">The tag.</param>
        /// <param name="ex">Log exception.</param>
        /// <param name="format">The format.</param>
        /// <param name="args">The arguments.</param>
        public void ErrorLog(string tag, Exception ex, string format, params object[] args) {
            if (Logger != null) {
                // An AggregateException is flattened so each nested inner exception gets its own
                // entry with the same tag and message.
                var ae = ex as AggregateException;
                if (ae != null) {
                    foreach (var e in ae.Flatten().InnerExceptions) {
                        Logger.Error(tag, e, format, args);
                    }
                } else {
                    Logger.Error(tag, ex, format, args);
                }
            }
        }

        /// <summary>
        /// Uses the logger to create a warn entry, does nothing if the logger is null
        /// </summary>
        /// <param name="tag">The tag.</param>
        /// <param name="format">The format.</param>
        /// <param name="args">The arguments.</param>
        public void WarnLog(string tag, string format, params object[] args) {
            if (Logger != null) {
                Logger.Warn(tag, format, args);
            }
        }

        #endregion Log
    }
}
