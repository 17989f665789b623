using System;
using Brimeto.Ssi.Connection;

namespace Brimeto.Ssi.DriverCommon.Connection
{
    /// <summary>
    /// This class contains Serial Number data identifying a specific instrument.
    /// </summary>
    public class ConnectionParameterSerialNumber : IConnectionParameterSerialNumber
    {
        /// <summary>
        /// Stays null when the parameterless constructor is used. The setter accepts null and empty
        /// strings, which the constructor rejects.
        /// </summary>
        private string serialNumber;

        /// <summary>
        /// Initializes a new instance of the <see cref="ConnectionParameterSerialNumber" /> class.
        /// </summary>
        public ConnectionParameterSerialNumber()
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="ConnectionParameterSerialNumber" /> class.
        /// </summary>
        /// <param name="serialNumber">The serial number.</param>
        /// <exception cref="System.ArgumentNullException">serialNumber</exception>
        /// <exception cref="System.ArgumentException">serialNumber - Serial Number must not be an empty string.</exception>
        public ConnectionParameterSerialNumber(string serialNumber)
            : this()
        {
            // Null and empty strings are rejected only here. Whitespace still passes.
            if (serialNumber == null)
            {
                throw new ArgumentNullException("serialNumber");
            }

            if (serialNumber == string.Empty)
            {
                throw new ArgumentException("Serial Number must not be an empty string.", "serialNumber");
            }

            this.SerialNumber = serialNumber;
        }

        /// <summary>
        /// Gets or sets the serial number of the instrument with which to connect.
        /// </summary>
        /// <value>
        /// The serial number.
        /// </value>
        public virtual string SerialNumber { get { return serialNumber; } set { serialNumber = value; } }

        /// <summary>
        /// Gets the connection parameter type.
        /// </summary>
        public ConnectionParameterType Type
        {
            get { return ConnectionParameterType.SerialNumber; }
        }
    }
}
