namespace Brimeto.Ssi
{
    /// <summary>
    /// Exception if the sensor is busy with another operation.
    /// </summary>
    public class SensorBusyException : SsiException
    {
        /// <summary>
        /// Constructs the exception.
        /// </summary>
        public SensorBusyException() : base("Sensor is busy.", 0)
        {
        }

        /// <summary>
        /// Constructs the exception.
        /// </summary>
        /// <param name="message">Exception error message.</param>
        public SensorBusyException(string message) : base(message, 0)
        {
        }
    }
}
