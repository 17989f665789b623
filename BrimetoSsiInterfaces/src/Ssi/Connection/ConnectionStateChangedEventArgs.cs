using System;

namespace Brimeto.Ssi.Connection
{
    /// <summary>
    /// Provides the new connection state for the ConnectionStateChanged events.
    /// </summary>
    public class ConnectionStateChangedEventArgs : EventArgs
    {
        private ISensor sensor;
        private ConnectionState connectionState;

        /// <summary>
        /// Constructor for ConnectionStateChangedEventArgs.
        /// </summary>
        /// <param name="sensor">The sensor whose connection state changed.</param>
        /// <param name="connectionState">The new <see cref="ConnectionState"/>.</param>
        public ConnectionStateChangedEventArgs(ISensor sensor, ConnectionState connectionState)
        {
            Sensor = sensor;
            ConnectionState = connectionState;
        }

        /// <summary>
        /// Gets the sensor whose connection state changed.
        /// </summary>
        public ISensor Sensor
        {
            get { return sensor; }
            private set { sensor = value; }
        }

        /// <summary>
        /// Gets the connection state.
        /// </summary>
        public ConnectionState ConnectionState
        {
            get { return connectionState; }
            private set { connectionState = value; }
        }
    }
}
