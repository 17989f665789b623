using System;
using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Defines the settings for a Bluetooth rover.
    /// </summary>
    public class CorrectionDataSourceBluetoothRoverSettings : CorrectionDataSourceBluetoothSettings, ICorrectionDataSourceBluetoothRoverSettings
    {
        #region Members

        /// <summary>
        /// Method for loading Bluetooth devices.
        /// </summary>
        private readonly Func<BluetoothDeviceListContainer> loadBluetoothDevicesDelegate;

        /// <summary>
        /// Method for reconnecting to a Bluetooth device.
        /// </summary>
        private readonly Action reconnectDelegate;

        /// <summary>
        /// Bluetooth device adress of rover .
        /// </summary>
        private string bluetoothDeviceAdress;

        /// <summary>
        /// Selected station index.
        /// </summary>        
        private short stationIndex;        
        #endregion

        /// <summary>
        /// Initializes a new instance of the CorrectionDataSourceBluetoothRoverSettings class.
        /// </summary>
        /// <param name="correctionDataFormats">Supported correction data formats.</param>
        /// <param name="loadBluetoothDevicesDelegate">Delegate function for loading Bluetooth devices.</param>
        /// <param name="reconnectDelegate">Delegate function for reconnecting a Bluetooth device.</param>
        public CorrectionDataSourceBluetoothRoverSettings(IEnumerable<CorrectionDataFormat> correctionDataFormats, Func<BluetoothDeviceListContainer> loadBluetoothDevicesDelegate, Action reconnectDelegate)
            : base(correctionDataFormats)
        {
            // Neither delegate is checked. A null here only shows up later, as a
            // NullReferenceException when LoadBluetoothDevices or a reconnect is called.
            this.loadBluetoothDevicesDelegate = loadBluetoothDevicesDelegate;
            // The reconnect delegate is used both by ReconnectBluetoothDevice and directly by the
            // Begin overloads.
            this.reconnectDelegate = reconnectDelegate;
        }
        
        #region ICorrectionDataSourceBluetoothRoverSettings

        /// <summary>
        /// Loads a list of Bluetooth devices discovered on the given device.
        /// </summary>
        /// <returns>
        /// A Collection of IBluetoothDevice.
        /// </returns>
        /// <exception cref="BrimetoDriverRuntimeException">There is an active correction data client connection.
        /// Loading of Bluetooth devices takes several seconds and can only
        /// be performed when no Bluetooth connection is active.
        /// To close the Bluetooth connection you can call CorrectionData.SetCorrectionDataSource
        /// with one of the implementations of ICorrectionDataSource e.g. CorrectionDataSourceInternalInternal.
        /// Retry to load Bluetooth devices after closing the Bluetooth connection.</exception>
        public BluetoothDeviceListContainer LoadBluetoothDevices()
        {
            // The delegate runs on the calling thread. Whatever it throws, such as the runtime
            // exception for an active connection, reaches the caller unchanged.
            return loadBluetoothDevicesDelegate();
        }

        /// <summary>
        /// Loads a list of Bluetooth devices discovered on the given device.
        /// Asynchronous method that returns an asynchronous result to be used in EndLoadBluetoothDevices.
        /// </summary>
        /// <param name="callback">The AsyncCallback that is called after async method finishes.</param>
        /// <param name="state">Some state to pass to AsyncCallback</param>
        /// <returns>IAsyncResult to be used in EndLoadBluetoothDevices.</returns>
        /// <exception cref="BrimetoDriverRuntimeException">There is an active correction data client connection.
        /// Loading of Bluetooth devices takes several seconds and can only
        /// be performed when no Bluetooth connection is active.
        /// To close the Bluetooth connection you can call CorrectionData.SetCorrectionDataSource
        /// with one of the implementations of ICorrectionDataSource e.g. CorrectionDataSourceInternalInternal.
        /// Retry to load Bluetooth devices after closing the Bluetooth connection.</exception>
        public virtual IAsyncResult BeginLoadBluetoothDevices(AsyncCallback callback, object state)
        {
            // Passes LoadBluetoothDevices instead of the delegate, so the work goes through the
            // same method as the synchronous call.
            return AsyncHelper.BeginMethod(LoadBluetoothDevices, callback, state);
        }

        /// <summary>
        /// Loads a list of Bluetooth devices discovered on the given device.
        /// Asynchronous method that returns an asynchronous result to be used in EndLoadBluetoothDevices.
        /// </summary>
        /// <param name="callback">The AsyncCallback that is called after async method finishes.</param>
        /// <returns>IAsyncResult to be used in EndLoadBluetoothDevices.</returns>
        /// <exception cref="BrimetoDriverRuntimeException">There is an active correction data client connection.
        /// Loading of Bluetooth devices takes several seconds and can only
        /// be performed when no Bluetooth connection is active.
        /// To close the Bluetooth connection you can call CorrectionData.SetCorrectionDataSource
        /// with one of the implementations of ICorrectionDataSource e.g. CorrectionDataSourceInternalInternal.
        /// Retry to load Bluetooth devices after closing the Bluetooth connection.</exception>
        public virtual IAsyncResult BeginLoadBluetoothDevices(AsyncCallback callback)
        {
            // This overload passes null as the user state to the overridable full overload.
            return BeginLoadBluetoothDevices(callback, null);
        }

        /// <summary>
        /// Waits for the pending asynchronous LoadBluetoothDevices to complete.
        /// </summary>
        /// <param name="asyncResult">The IAsyncResult returned by call to BeginLoadBluetoothDevices.</param>
        /// <returns>
        /// A Collection of IBluetoothDevice.
        /// </returns>
        /// <exception cref="BrimetoDriverRuntimeException">There is an active correction data client connection.
        /// Loading of Bluetooth devices takes several seconds and can only
        /// be performed when no Bluetooth connection is active.
        /// To close the Bluetooth connection you can call CorrectionData.SetCorrectionDataSource
        /// with one of the implementations of ICorrectionDataSource e.g. CorrectionDataSourceInternalInternal.
        /// Retry to load Bluetooth devices after closing the Bluetooth connection.</exception>
        public BluetoothDeviceListContainer EndLoadBluetoothDevices(IAsyncResult asyncResult)
        {
            // The type argument must match the return type of LoadBluetoothDevices, because the
            // result is read back typed as BluetoothDeviceListContainer.
            return AsyncHelper.EndMethod<BluetoothDeviceListContainer>(asyncResult);
        }

        /// <summary>
        /// Reconnects the currently selected bluetooth device.
        /// </summary>
        /// <exception cref="BrimetoDriverRuntimeException">There is an active correction data client connection.
        /// To close the Bluetooth connection you can call CorrectionData.SetCorrectionDataSource
        /// with one of the implementations of ICorrectionDataSource e.g. CorrectionDataSourceInternalInternal.
        /// Retry to reconnect Bluetooth device after closing the Bluetooth connection.</exception>
        public void ReconnectBluetoothDevice()
        {
            // The delegate decides what a reconnect does and which device is used. This class only
            // forwards the call.
            reconnectDelegate();
        }

        /// <summary>
        /// Reconnects the currently selected bluetooth device.
        /// Asynchronous method that returns an asynchronous result to be used in EndReconnectBluetoothDevice.
        /// </summary>
        /// <param name="callback">The AsyncCallback that is called after async method finishes.</param>
        /// <param name="state">Some state to pass to AsyncCallback</param>
        /// <returns>IAsyncResult to be used in EndReconnectBluetoothDevice.</returns>
        /// <exception cref="BrimetoDriverRuntimeException">There is an active correction data client connection.
        /// To close the Bluetooth connection you can call CorrectionData.SetCorrectionDataSource
        /// with one of the implementations of ICorrectionDataSource e.g. CorrectionDataSourceInternalInternal.
        /// Retry to reconnect Bluetooth device after closing the Bluetooth connection.</exception>
        public virtual IAsyncResult BeginReconnectBluetoothDevice(AsyncCallback callback, object state)
        {
            // The delegate is passed directly, not ReconnectBluetoothDevice. If
            // ReconnectBluetoothDevice is changed, that change does not reach this path.
            return AsyncHelper.BeginMethod(reconnectDelegate, callback, state);
        }

        /// <summary>
        /// Reconnects the currently selected bluetooth device.
        /// Asynchronous method that returns an asynchronous result to be used in EndReconnectBluetoothDevice.
        /// </summary>
        /// <param name="callback">The AsyncCallback that is called after async method finishes.</param>
        /// <returns>IAsyncResult to be used in EndReconnectBluetoothDevice.</returns>
        /// <exception cref="BrimetoDriverRuntimeException">There is an active correction data client connection.
        /// To close the Bluetooth connection you can call CorrectionData.SetCorrectionDataSource
        /// with one of the implementations of ICorrectionDataSource e.g. CorrectionDataSourceInternalInternal.
        /// Retry to reconnect Bluetooth device after closing the Bluetooth connection.</exception>
        public virtual IAsyncResult BeginReconnectBluetoothDevice(AsyncCallback callback)
        {
            // This overload calls AsyncHelper itself rather than the full overload. A derived
            // override of the full overload is therefore not used here.
            return AsyncHelper.BeginMethod(reconnectDelegate, callback, null);
        }

        /// <summary>
        /// Waits for the pending asynchronous ReconnectBluetoothDevice to complete.
        /// </summary>
        /// <param name="asyncResult">The IAsyncResult returned by call to BeginReconnectBluetoothDevice.</param>
        /// <exception cref="BrimetoDriverRuntimeException">There is an active correction data client connection.
        /// To close the Bluetooth connection you can call CorrectionData.SetCorrectionDataSource
        /// with one of the implementations of ICorrectionDataSource e.g. CorrectionDataSourceInternalInternal.
        /// Retry to reconnect Bluetooth device after closing the Bluetooth connection.</exception>
        public void EndReconnectBluetoothDevice(IAsyncResult asyncResult)
        {
            // Must receive the result from one of the BeginReconnectBluetoothDevice overloads.
            // There is no typed result to read back.
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// Gets or sets the address of the Bluetooth device used for the correction data source.
        /// </summary>        
        public virtual string BluetoothAddress
        {
            get
            {
                return bluetoothDeviceAdress;
            }

            set
            {               
                // The address is stored as given. It is not checked against the list from
                // LoadBluetoothDevices, and no reconnect is triggered.
                bluetoothDeviceAdress = value;
            }
        }

        /// <summary>
        /// Gets or sets the index of the long base station coordinates stored on the radio.
        /// </summary>       
        public virtual short BaseStationIndex
        {
            get
            {
                return stationIndex;
            }

            set
            {               
                // This field belongs only to the rover settings. It is separate from StationIndex
                // in the base station settings.
                stationIndex = value;
            }
        }

        /// <summary>
        /// The data source type (Bluetooth rover).
        /// </summary>
        public override CorrectionDataSourceType Type
        {
            get
            {
               // This value is fixed and identifies the settings as a Bluetooth rover.
               return CorrectionDataSourceType.BluetoothRover;
            }
        }

        #endregion
    }
}
