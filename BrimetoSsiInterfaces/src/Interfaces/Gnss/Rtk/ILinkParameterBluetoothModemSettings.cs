using System;
using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Settings of the link parameter bluetooth modem.
    /// </summary>
    public interface ILinkParameterBluetoothModemSettings : ILinkParameter
    {
        /// <summary>
        /// Loads the bluetooth devices.
        /// </summary>
        /// <returns>The load bluetooth devices.</returns>
        IEnumerable<IBluetoothDevice> LoadBluetoothDevices();

        /// <summary>
        /// Async version of LoadBluetoothDevices().
        /// </summary>
        /// <param name="callback">The async callback</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginLoadBluetoothDevices(AsyncCallback callback);

        /// <summary>
        /// Async version of LoadBluetoothDevices().
        /// </summary>
        /// <param name="callback">The async callback</param>
        /// <param name="state">Async callback state</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginLoadBluetoothDevices(AsyncCallback callback, object state);

        /// <summary>
        /// Waits for async operation to complete and returns its result.
        /// </summary>
        /// <param name="asyncResult">The async result</param>
        /// <returns>The load bluetooth devices.</returns>
        IEnumerable<IBluetoothDevice> EndLoadBluetoothDevices(IAsyncResult asyncResult);

        /// <summary>
        /// Gets or sets the bluetooth address.
        /// </summary>
        string BluetoothAddress { get; set; }

        /// <summary>
        /// Gets or sets the blue tooth pin.
        /// </summary>
        string BlueToothPin { get; set; }

        /// <summary>
        /// Gets or sets the modem pin.
        /// </summary>
        string ModemPin { get; set; }
    }
}
