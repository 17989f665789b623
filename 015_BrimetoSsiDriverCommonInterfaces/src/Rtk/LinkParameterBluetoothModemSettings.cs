using System;
using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Settings for a correction link through a bluetooth modem; the paired-device list comes from
    /// a delegate supplied by the driver.
    /// </summary>
    public class LinkParameterBluetoothModemSettings : ILinkParameterBluetoothModemSettings
    {
        /// <summary>
        /// Never null-checked, so passing null to the constructor only fails later, when devices
        /// are loaded.
        /// </summary>
        private readonly Func<IEnumerable<IBluetoothDevice>> _loadBluetoothDevicesDelegate;
        private string _bluetoothAddress;
        private string _bluetoothPin;
        private string _modemPin;

        public LinkParameterBluetoothModemSettings(Func<IEnumerable<IBluetoothDevice>> loadBluetoothDevicesDelegate)
        {
            _loadBluetoothDevicesDelegate = loadBluetoothDevicesDelegate;
        }

        public LinkParameterType Type
        {
            get { return LinkParameterType.BluetoothModem; }
        }

        /// <summary>
        /// Load the all bonded to the device currently paired bluetooth devices.
        /// </summary>
        /// <returns>
        /// Returns an enumeration of bonded bluetooth devices or <c>null</c> if no support is existing.
        /// </returns>
        public IEnumerable<IBluetoothDevice> LoadBluetoothDevices()
        {
            // Runs synchronously on the caller's thread; use the Begin/End pair to keep a UI
            // responsive.
            return _loadBluetoothDevicesDelegate();
        }

        /// <summary>
        /// Begins an asynchronous operation to load the bonded bluetooth devices. 
        /// </summary>
        /// <param name="callback">An <see cref="AsyncCallback"/> delegate that is invoked when the asynchronous operation completes.</param>
        /// <returns>An <see cref="IAsyncResult"/> that represents an asynchronous connect, which could still be pending.</returns>
        public virtual IAsyncResult BeginLoadBluetoothDevices(AsyncCallback callback)
        {
            return BeginLoadBluetoothDevices(callback, null);
        }

        /// <summary>
        /// Begins an asynchronous operation to load the bonded bluetooth devices. 
        /// </summary>
        /// <param name="callback">An <see cref="AsyncCallback"/> delegate that is invoked when the asynchronous operation completes.</param>
        /// <param name="state">A user-defined object that contains information about the operation.</param>
        /// <returns>An <see cref="IAsyncResult"/> that represents an asynchronous connect, which could still be pending.</returns>
        public virtual IAsyncResult BeginLoadBluetoothDevices(AsyncCallback callback, object state)
        {
            // The delegate runs through AsyncHelper; any exception it throws is expected to
            // surface from EndLoadBluetoothDevices.
            return AsyncHelper.BeginMethod(LoadBluetoothDevices, callback, state);
        }

        /// <summary>
        /// Ends a pending asynchronous operation to load the bonded bluetooth devices.
        /// </summary>
        /// <param name="asyncResult">An <see cref="IAsyncResult"/> that represents an asynchronous connect, which could still be pending. This object is returned by the call to <see cref="BeginLoadBluetoothDevices(System.AsyncCallback,object)"/>.</param>
        /// <returns></returns>
        public virtual IEnumerable<IBluetoothDevice> EndLoadBluetoothDevices(IAsyncResult asyncResult)
        {
            // Must receive the IAsyncResult from BeginLoadBluetoothDevices on this instance; the
            // cast assumes the result type matches.
            return AsyncHelper.EndMethod<IEnumerable<IBluetoothDevice>>(asyncResult);
        }

        /// <summary>
        /// Gets or sets the bluetooth device address. 
        /// </summary>
        public string BluetoothAddress
        {
            get { return _bluetoothAddress; }
            set { _bluetoothAddress = value; }
        }

        /// <summary>
        /// Gets or sets the bluetooth PIN. 
        /// </summary>
        public string BlueToothPin
        {
            get { return _bluetoothPin; }
            set { _bluetoothPin = value; }
        }

        /// <summary>
        /// Gets or sets the modem PIN. 
        /// </summary>
        public string ModemPin
        {
            get { return _modemPin; }
            set { _modemPin = value; }
        }
    }
}
