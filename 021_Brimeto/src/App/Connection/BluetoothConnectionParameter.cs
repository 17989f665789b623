/*
 * Adapts the Bluetooth settings held by a connection-parameter proxy to the settings base class.
 * The constructor stores the proxy and then builds the cached Bluetooth parameter from the proxy's
 * current address. After that, reading or writing BluetoothParameter keeps the address in step
 * with the proxy, and assigning Communicator wraps it and hands it to the proxy's Bluetooth
 * settings.
 */
using System;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Bridge.Connection;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverCommon.Connection;
using Brimeto.Ssi.Connection;

namespace App.Connection
{
    class BluetoothConnectionParameter : ConnectionParameterBluetoothSocketSettings, IProxyObjectHolder<IConnectionParameterProxy>
    {
        #region Constructors
        ///<summary>
        /// Constructor for BluetoothConnectionParameter 
        ///</summary>
        public BluetoothConnectionParameter(IConnectionParameterProxy proxyObject)
        {
            // The proxy must be stored before UpdateFromProxy runs, because the Bluetooth property
            // it uses reads _proxyObject.
            ProxyObject = proxyObject;
            UpdateFromProxy();
        }
        #endregion

        #region Private data

        private IConnectionParameterProxy _proxyObject;
        private IBluetoothParameter _btParameter;
        private ICommunicator _communicator;
        private ICommunicatorProxy commProxy;
        #endregion

        #region Public properties
        /// <summary>
        /// Asks the proxy for its Bluetooth settings on every access instead of caching them.
        /// </summary>
        IConnectionParameterBluetoothSettingsProxy Bluetooth
        {
            get
            {
                return _proxyObject.getBluetoothSettings();
            }
        }

        #region IProxyObjectHolder Members

        public IConnectionParameterProxy ProxyObject
        {
            get { return _proxyObject; }
            private set { _proxyObject = value; }
        }

        #endregion 

        public override IBluetoothParameter BluetoothParameter
        {
            get
            {
                // For address-type parameters the address is read again from the proxy on every
                // get, so the returned object shows any change made on the proxy side; other types
                // come back as they were stored.
                if (_btParameter != null && _btParameter.Type == BluetoothParameterType.Address)
                {
                    ((IBluetoothParameterAddress)_btParameter).Address = Bluetooth.getAddress();
                }
                return _btParameter;
            }
            set
            {
                _btParameter = value;
                if (_btParameter != null && _btParameter.Type == BluetoothParameterType.Address)
                {
                    // A null address is sent to the proxy as an empty string.
                    Bluetooth.setAddress(((IBluetoothParameterAddress)_btParameter).Address ?? string.Empty);
                }
                else if (_btParameter != null && _btParameter.Type == BluetoothParameterType.P2P)
                {
                    // A P2P parameter carries a port instead of an address. The port is mapped to
                    // an address, which is pushed only when the mapping gives a non-empty string;
                    // otherwise the proxy keeps its previous address.
                    string address = BluetoothSerialPort.PortToAddress(((IBluetoothParameterComPort)_btParameter).Port);
                    if (!string.IsNullOrEmpty(address))
                    {
                        Bluetooth.setAddress(address);
                    }
                }
            }
        }

        public override ICommunicator Communicator
        {
            get
            {
                return _communicator;
            }

            set
            {
                _communicator = value;
                commProxy = new CommunicatorProxy(_communicator);
                _proxyObject.getBluetoothSettings().setCommunicator(commProxy);
            }
        }
        #endregion

        #region Public methods
        public void UpdateFromProxy()
        {
            // Passes the proxy's current address to the base class factory and replaces any
            // parameter assigned earlier.
            _btParameter = CreateBluetoothParameterInternal(Bluetooth.getAddress());
        }
        #endregion /* Public methods */
    }
}
