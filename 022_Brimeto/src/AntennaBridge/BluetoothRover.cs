using System;
using System.Collections.Generic;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Rtk;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.Gnss;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace AntennaBridge
{
    /// <summary>
    /// Bluetooth rover correction source whose base address and station index are mirrored to the native correction source.
    /// </summary>
    internal class BluetoothRover : CorrectionDataSourceBluetoothRoverSettings, IProxyObjectHolder<ICorrectionDataSourceProxy>
    {
        private ICorrectionDataSourceProxy m_ProxyObject;

        /// <summary>
        /// The supported formats are read from the native advanced settings of this same source, so
        /// proxyObject must already be usable when the base constructor runs.
        /// </summary>
        public BluetoothRover(ICorrectionDataSourceProxy proxyObject, Action reconnectBluetoothDevice) : base(CorrectionDataFormatMap.EnumerateSupportedFormats(ICorrectionDataSourceProxy.getCorrectionDataSourceAdvanced(proxyObject)), null, reconnectBluetoothDevice)
        {
            // ProxyObject has to be set before UpdateFromProxy, because Settings reads it to reach
            // the native rover settings.
            ProxyObject = proxyObject;
            UpdateFromProxy();
        }

        public override string BluetoothAddress
        {
            get { return base.BluetoothAddress; }
            set
            {
                // The managed value is stored before the native call, so if setBluetoothAddress
                // throws, the managed address stays changed.
                base.BluetoothAddress = value;
                // A null address reaches the native side as an empty string, while the base
                // property keeps null until the next refresh.
                Settings.setBluetoothAddress(value ?? String.Empty);
            }
        }

        public override short BaseStationIndex
        {
            get { return base.BaseStationIndex; }
            set
            {
                base.BaseStationIndex = value;
                Settings.setBaseStationIndex(value);
            }
        }

        private ICorrectionDataSourceBluetoothRoverSettingsProxy Settings
        {
            get
            {
                // A fresh native settings view is fetched on every access; nothing is cached
                // between calls.
                return ICorrectionDataSourceProxy.getCorrectionDataSourceBluetoothRoverSettings(ProxyObject);
            }
        }

        public ICorrectionDataSourceProxy ProxyObject
        {
            get
            {
                return m_ProxyObject;
            }

            private set
            {
                m_ProxyObject = value;
            }
        }

        /// <summary>
        /// Sets the base properties, so a refresh does not write the same values back.
        /// </summary>
        public void UpdateFromProxy()
        {
            base.BluetoothAddress = Settings.getBluetoothAddress();
            base.BaseStationIndex = Settings.getBaseStationIndex();
        }
    }
}
