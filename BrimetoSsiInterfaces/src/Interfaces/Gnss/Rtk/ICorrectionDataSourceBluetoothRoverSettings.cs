using System;

namespace Brimeto.Ssi.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Settings of the correction data source bluetooth rover.
    /// </summary>
    public interface ICorrectionDataSourceBluetoothRoverSettings : ICorrectionDataSourceBluetoothSettings
    {
        /// <summary>
        /// Loads the bluetooth devices.
        /// </summary>
        /// <returns>The load bluetooth devices.</returns>
        BluetoothDeviceListContainer LoadBluetoothDevices();

        /// <summary>
        /// Async version of LoadBluetoothDevices().
        /// </summary>
        /// <param name="callback">The async callback</param>
        /// <param name="state">Async callback state</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginLoadBluetoothDevices(AsyncCallback callback, object state);

        /// <summary>
        /// Async version of LoadBluetoothDevices().
        /// </summary>
        /// <param name="callback">The async callback</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginLoadBluetoothDevices(AsyncCallback callback);

        /// <summary>
        /// Waits for async operation to complete and returns its result.
        /// </summary>
        /// <param name="asyncResult">The async result</param>
        /// <returns>The load bluetooth devices.</returns>
        BluetoothDeviceListContainer EndLoadBluetoothDevices(IAsyncResult asyncResult);

        /// <summary>
        /// Reconnects the bluetooth device.
        /// </summary>
        void ReconnectBluetoothDevice();

        /// <summary>
        /// Async version of ReconnectBluetoothDevice().
        /// </summary>
        /// <param name="callback">The async callback</param>
        /// <param name="state">Async callback state</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginReconnectBluetoothDevice(AsyncCallback callback, object state);

        /// <summary>
        /// Async version of ReconnectBluetoothDevice().
        /// </summary>
        /// <param name="callback">The async callback</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginReconnectBluetoothDevice(AsyncCallback callback);

        /// <summary>
        /// Waits for async operation to complete.
        /// </summary>
        /// <param name="asyncResult">The async result</param>
        void EndReconnectBluetoothDevice(IAsyncResult asyncResult);

        /// <summary>
        /// Gets or sets the bluetooth address.
        /// </summary>
        string BluetoothAddress { get; set; }

        /// <summary>
        /// Gets or sets the base station index.
        /// </summary>
        short BaseStationIndex { get; set; }
    }
}
