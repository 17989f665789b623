using System;

namespace Brimeto.Ssi
{
    /// <summary>
    /// Provides the error for the ErrorOccurred event of a sensor.
    /// </summary>
    public class SensorErrorEventArgs : EventArgs
    {
        private ISensor sensor;
        private SsiException exception;

        /// <summary>
        /// Constructor for SensorErrorEventArgs.
        /// </summary>
        /// <param name="sensor">The sensor the error occurred on.</param>
        /// <param name="exception">The error.</param>
        public SensorErrorEventArgs(ISensor sensor, SsiException exception)
        {
            Sensor = sensor;
            Exception = exception;
        }

        /// <summary>
        /// Gets the sensor the error occurred on.
        /// </summary>
        public ISensor Sensor
        {
            get { return sensor; }
            private set { sensor = value; }
        }

        /// <summary>
        /// Gets the error.
        /// </summary>
        public SsiException Exception
        {
            get { return exception; }
            private set { exception = value; }
        }
    }
}
