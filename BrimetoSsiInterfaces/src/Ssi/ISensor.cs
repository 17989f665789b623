using System;
using System.Collections.Generic;
using Brimeto.Ssi.Connection;

namespace Brimeto.Ssi
{
    /// <summary>
    /// A sensor created by a driver: connection handling and access to its interfaces.
    /// </summary>
    public interface ISensor : ISsiInterfaceProvider
    {
        /// <summary>
        /// Event which fires every time the connection state changes.
        /// </summary>
        event EventHandler<ConnectionStateChangedEventArgs> ConnectionStateChanged;

        /// <summary>
        /// Event which can be used to instruct the driver to disconnect from the device.
        /// </summary>
        event EventHandler DisconnectRequested;

        /// <summary>
        /// Event which fires when an error occurs.
        /// </summary>
        event EventHandler<SensorErrorEventArgs> ErrorOccurred;

        /// <summary>
        /// Gets the connection settings of the connected device.
        /// </summary>
        ConnectionSettings ConnectionSettings { get; }

        /// <summary>
        /// Gets the connection state.
        /// </summary>
        ConnectionState ConnectionState { get; }

        /// <summary>
        /// Creates a connection parameter of the given type.
        /// </summary>
        /// <param name="connectionParameterType">The connection parameter type.</param>
        /// <returns>The created connection parameter.</returns>
        IConnectionParameter CreateConnectionParameter(ConnectionParameterType connectionParameterType);

        /// <summary>
        /// Lists the supported disconnect modes.
        /// </summary>
        /// <returns>The supported disconnect modes.</returns>
        IEnumerable<DisconnectMode> ListSupportedDisconnectModes();

        /// <summary>
        /// Lists the supported connection types.
        /// </summary>
        /// <returns>The supported connection types.</returns>
        IEnumerable<ConnectionType> ListSupportedConnectionTypes();

        /// <summary>
        /// Lists the supported connection parameter types for a connection type.
        /// </summary>
        /// <param name="connectionType">Type of the connection.</param>
        /// <returns>The supported connection parameter types.</returns>
        IEnumerable<ConnectionParameterType> ListSupportedConnectionParameterTypes(ConnectionType connectionType);

        /// <summary>
        /// Determines whether the disconnect mode is supported.
        /// </summary>
        /// <param name="disconnectMode">The disconnect mode.</param>
        /// <returns><c>true</c> if supported; <c>false</c> otherwise.</returns>
        bool IsSupported(DisconnectMode disconnectMode);

        /// <summary>
        /// Determines whether the connection type is supported.
        /// </summary>
        /// <param name="connectionType">Type of the connection.</param>
        /// <returns><c>true</c> if supported; <c>false</c> otherwise.</returns>
        bool IsSupported(ConnectionType connectionType);

        /// <summary>
        /// Determines whether the connection parameter type is supported for the connection type.
        /// </summary>
        /// <param name="connectionType">Type of the connection.</param>
        /// <param name="connectionParametertype">The connection parameter type.</param>
        /// <returns><c>true</c> if supported; <c>false</c> otherwise.</returns>
        bool IsSupported(ConnectionType connectionType, ConnectionParameterType connectionParametertype);

        /// <summary>
        /// Connects to the device.
        /// This method blocks until the method returns.
        /// </summary>
        /// <param name="connectionSettings">The connection settings.</param>
        void Connect(ConnectionSettings connectionSettings);

        /// <summary>
        /// Async version of Connect()
        /// </summary>
        /// <param name="connectionSettings">The connection settings.</param>
        /// <param name="callback">The async callback</param>
        /// <param name="state">Async callback state</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginConnect(ConnectionSettings connectionSettings, AsyncCallback callback, object state);

        /// <summary>
        /// Async version of Connect()
        /// </summary>
        /// <param name="connectionSettings">The connection settings.</param>
        /// <param name="callback">The async callback</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginConnect(ConnectionSettings connectionSettings, AsyncCallback callback);

        /// <summary>
        /// Waits for async operation to complete
        /// </summary>
        /// <param name="asyncResult">The async result</param>
        void EndConnect(IAsyncResult asyncResult);

        /// <summary>
        /// Cancels a running connect operation.
        /// </summary>
        void CancelConnect();

        /// <summary>
        /// Async version of CancelConnect()
        /// </summary>
        /// <param name="callback">The async callback</param>
        /// <param name="state">Async callback state</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginCancelConnect(AsyncCallback callback, object state);

        /// <summary>
        /// Async version of CancelConnect()
        /// </summary>
        /// <param name="callback">The async callback</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginCancelConnect(AsyncCallback callback);

        /// <summary>
        /// Waits for async operation to complete
        /// </summary>
        /// <param name="asyncResult">The async result</param>
        void EndCancelConnect(IAsyncResult asyncResult);

        /// <summary>
        /// Disconnects from the device.
        /// This method blocks until the method returns.
        /// </summary>
        void Disconnect();

        /// <summary>
        /// Disconnects from the device.
        /// This method blocks until the method returns.
        /// </summary>
        /// <param name="disconnectMode">The disconnect mode.</param>
        void Disconnect(DisconnectMode disconnectMode);

        /// <summary>
        /// Async version of Disconnect()
        /// </summary>
        /// <param name="disconnectMode">The disconnect mode.</param>
        /// <param name="callback">The async callback</param>
        /// <param name="state">Async callback state</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginDisconnect(DisconnectMode disconnectMode, AsyncCallback callback, object state);

        /// <summary>
        /// Async version of Disconnect()
        /// </summary>
        /// <param name="callback">The async callback</param>
        /// <param name="state">Async callback state</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginDisconnect(AsyncCallback callback, object state);

        /// <summary>
        /// Async version of Disconnect()
        /// </summary>
        /// <param name="callback">The async callback</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginDisconnect(AsyncCallback callback);

        /// <summary>
        /// Async version of Disconnect()
        /// </summary>
        /// <param name="disconnectMode">The disconnect mode.</param>
        /// <param name="callback">The async callback</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginDisconnect(DisconnectMode disconnectMode, AsyncCallback callback);

        /// <summary>
        /// Waits for async operation to complete
        /// </summary>
        /// <param name="asyncResult">The async result</param>
        void EndDisconnect(IAsyncResult asyncResult);
    }
}
