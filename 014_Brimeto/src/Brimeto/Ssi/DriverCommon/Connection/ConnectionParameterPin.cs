using System;
using Brimeto.Ssi.Connection;

namespace Brimeto.Ssi.DriverCommon.Connection
{
    /// <summary>
    /// This class contains Bluetooth Low Energy PIN data.
    /// </summary>
    public class ConnectionParameterPin : IConnectionParameterPin
    {
        /// <summary>
        /// Stays null when the parameterless constructor is used, and the setter does not apply the
        /// constructor's checks.
        /// </summary>
        private string pin;

        /// <summary>
        /// Initializes a new instance of the <see cref="ConnectionParameterPin" /> class.
        /// </summary>
        public ConnectionParameterPin()
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="ConnectionParameterPin" /> class.
        /// </summary>
        /// <param name="pin">The PIN.</param>
        /// <exception cref="System.ArgumentNullException">pin</exception>
        /// <exception cref="System.ArgumentException">pin - PIN must not be an empty string.</exception>
        public ConnectionParameterPin(string pin)
            : this()
        {
            // Null and empty strings are rejected only here. Whitespace still passes.
            if (pin == null)
            {
                throw new ArgumentNullException("pin");
            }
                
            if (pin == string.Empty)
            {
                throw new ArgumentException("PIN must not be an empty string.", "pin");
            }

            this.Pin = pin;
        }

        /// <summary>
        /// Gets or sets the PIN.
        /// </summary>
        /// <value>
        /// The PIN.
        /// </value>
        public virtual string Pin { get { return pin; } set { pin = value; } }

        /// <summary>
        /// Gets the connection parameter type.
        /// </summary>
        public ConnectionParameterType Type
        {
            get { return ConnectionParameterType.Pin; }
        }
    }
}
