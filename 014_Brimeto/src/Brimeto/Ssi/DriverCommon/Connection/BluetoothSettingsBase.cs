namespace Brimeto.Ssi.DriverCommon.Connection {
    using System;
    using System.Text.RegularExpressions;
    using Brimeto.Ssi.Connection;

    /// <summary>
    /// Implementation of a bluetooth connection parameter
    /// </summary>
    public class BluetoothSettingsBase : IBluetoothSettings {
        /// <summary>
        /// Holds whichever parameter was last assigned; it may be null until one is set.
        /// </summary>
        private IBluetoothParameter _bluetoothParameter;

        /// <summary>
        /// Initializes a new instance of the <see cref="BluetoothSettingsBase"/> class.
        /// </summary>
        protected BluetoothSettingsBase() {
        }

        /// <summary>
        /// Parameter that includes the Bluetooth connection information
        /// </summary>
        public virtual IBluetoothParameter BluetoothParameter {
            get {
                return _bluetoothParameter;
            }
            set {
                _bluetoothParameter = value;
            }
        }

        /// <summary>
        /// Creates the IBluetoothParameterAddress for the driver.  Validates the address.
        /// </summary>
        public IBluetoothParameterAddress CreateBluetoothParameter(string address) {
            // A null or empty address is rejected before the length check, which would otherwise
            // fail on null.
            if (string.IsNullOrEmpty(address)) throw new ArgumentException("Bluetooth Device Address is not specified");
            // The address must be exactly 12 characters, for example "001122AABBCC", with no
            // separators.
            if (address.Length != 12) throw new ArgumentException("Invalid Bluetooth address [number of characters]");
            // The pattern accepts any ASCII letter or digit, not only hex digits.
            Regex hexadecimalRegex = new Regex("^[a-zA-Z0-9]*$");
            if (!hexadecimalRegex.IsMatch(address)) throw new ArgumentException("Invalid Bluetooth address [Invalid characters]");
            return CreateBluetoothParameterInternal(address);
        }

        /// <summary>
        /// Creates the BluetoothParameter for the driver.  Does not validate the address
        /// </summary>
        protected IBluetoothParameterAddress CreateBluetoothParameterInternal(string address) {
            // No checks are made here, so subclasses can pass an address in a form that the public
            // method would reject.
            return new Brimeto.Ssi.Connection.BluetoothParameterAddress {
                Address = address
            };
        }

        /// <summary>
        /// Creates the  IBluetoothParameterComPort for the driver.
        /// </summary>
        public IBluetoothParameterComPort CreateBluetoothParameter(int port) {
            // The port number is not range-checked; zero and negative values are stored as given.
            return new Brimeto.Ssi.Connection.BluetoothParameterComPort {
                Port = port
            };
        }
    }
}
