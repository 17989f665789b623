/*
 * Adapts a driver proxy's NMEA output settings to the OutputSettings model, converting enum values
 * between the two sides through static mapping tables. Reading goes one way: UpdateFromProxy
 * copies each proxy value into the base-class state. Writing goes the other way: each overridden
 * setter stores the value locally and then pushes the converted value to the proxy. Getters return
 * only the cached base value, so changes made on the proxy directly show up only after another
 * UpdateFromProxy call. The serial subclass adds baud rate and parity, which it reads and writes
 * through a serial view of the same proxy.
 */
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.NMEA;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.Gnss.NMEAOutput;

namespace AntennaBridge
{
    /// <summary>
    /// Wraps one INmeaOutputSettingsProxy and keeps the inherited OutputSettings values in step
    /// with it. Through IProxyObjectHolder, other code can reach the wrapped proxy.
    /// </summary>
    internal class NmeaOutputSettingsBridge : OutputSettings, IProxyObjectHolder<INmeaOutputSettingsProxy>
    {
        /// <summary>
        /// Pairs each local OutputRate with the same-named proxy rate. The local enum is the key
        /// and the proxy enum is the value, so MapKeyToValue converts outgoing values and
        /// MapValueToKey converts incoming ones.
        /// </summary>
        private class OutputRateMap : MappingTable<NmeaOutputSettingsBridge.OutputRateMap, OutputRate, OutputRateProxy>
        {
            /// <summary>
            /// Fills the table with fourteen pairs. A rate added to either enum needs its own Add
            /// line here before it can be converted in either direction.
            /// </summary>
            protected override void Fill()
            {
                base.Add(OutputRate.OutputRate_Off, OutputRateProxy.OutputRate_Off);
                base.Add(OutputRate.OutputRate_TwentyHz, OutputRateProxy.OutputRate_TwentyHz);
                base.Add(OutputRate.OutputRate_TenHz, OutputRateProxy.OutputRate_TenHz);
                base.Add(OutputRate.OutputRate_FiveHz, OutputRateProxy.OutputRate_FiveHz);
                base.Add(OutputRate.OutputRate_TwoHz, OutputRateProxy.OutputRate_TwoHz);
                base.Add(OutputRate.OutputRate_OneHz, OutputRateProxy.OutputRate_OneHz);
                base.Add(OutputRate.OutputRate_FiveSeconds, OutputRateProxy.OutputRate_FiveSeconds);
                base.Add(OutputRate.OutputRate_TenSeconds, OutputRateProxy.OutputRate_TenSeconds);
                base.Add(OutputRate.OutputRate_FifteenSeconds, OutputRateProxy.OutputRate_FifteenSeconds);
                base.Add(OutputRate.OutputRate_ThirtySeconds, OutputRateProxy.OutputRate_ThirtySeconds);
                base.Add(OutputRate.OutputRate_SixtySeconds, OutputRateProxy.OutputRate_SixtySeconds);
                base.Add(OutputRate.OutputRate_FiveMinutes, OutputRateProxy.OutputRate_FiveMinutes);
                base.Add(OutputRate.OutputRate_TenMinutes, OutputRateProxy.OutputRate_TenMinutes);
                base.Add(OutputRate.OutputRate_TwoSeconds, OutputRateProxy.OutputRate_TwoSeconds);
            }
        }

        /// <summary>
        /// The base constructor needs a device port, so the proxy's port is mapped to the local
        /// enum before this object exists. For example, a proxy port value is turned into its
        /// paired NmeaDevicePort key through NmeaDevicePortMapping.
        /// </summary>
        public NmeaOutputSettingsBridge(INmeaOutputSettingsProxy proxyObject) : base(MappingTable<NmeaOutputAdapter.NmeaDevicePortMapping, NmeaDevicePort, NmeaDevicePortProxy>.Map.MapValueToKey(proxyObject.getDevicePort()))
        {
            // ProxyObject must be assigned before UpdateFromProxy runs, because that method and
            // any override read through it. This includes the serial override, which virtual
            // dispatch reaches even during this base constructor.
            this.ProxyObject = proxyObject;
            this.UpdateFromProxy();
        }

        /// <summary>
        /// Refreshes the whole local state from the proxy. It writes base.X directly rather than
        /// this.X, so the overridden setters are skipped and the values just read are not sent back
        /// to the proxy.
        /// </summary>
        public virtual void UpdateFromProxy()
        {
            // The device port was already passed to the base constructor; it is read again here so
            // that later refreshes also pick up port changes.
            base.DevicePort = MappingTable<NmeaOutputAdapter.NmeaDevicePortMapping, NmeaDevicePort, NmeaDevicePortProxy>.Map.MapValueToKey(this.ProxyObject.getDevicePort());
            // Every rate uses the same lookup. For example, a proxy GGA rate of
            // OutputRate_TwoSeconds becomes OutputRate.OutputRate_TwoSeconds on the local side.
            base.GGAOutputRate = MappingTable<NmeaOutputSettingsBridge.OutputRateMap, OutputRate, OutputRateProxy>.Map.MapValueToKey(this.ProxyObject.getGGAOutputRate());
            base.VTGOutputRate = MappingTable<NmeaOutputSettingsBridge.OutputRateMap, OutputRate, OutputRateProxy>.Map.MapValueToKey(this.ProxyObject.getVTGOutputRate());
            base.GSTOutputRate = MappingTable<NmeaOutputSettingsBridge.OutputRateMap, OutputRate, OutputRateProxy>.Map.MapValueToKey(this.ProxyObject.getGSTOutputRate());
            base.GSVOutputRate = MappingTable<NmeaOutputSettingsBridge.OutputRateMap, OutputRate, OutputRateProxy>.Map.MapValueToKey(this.ProxyObject.getGSVOutputRate());
            base.GLLOutputRate = MappingTable<NmeaOutputSettingsBridge.OutputRateMap, OutputRate, OutputRateProxy>.Map.MapValueToKey(this.ProxyObject.getGLLOutputRate());
            base.GNSOutputRate = MappingTable<NmeaOutputSettingsBridge.OutputRateMap, OutputRate, OutputRateProxy>.Map.MapValueToKey(this.ProxyObject.getGNSOutputRate());
            base.GSAOutputRate = MappingTable<NmeaOutputSettingsBridge.OutputRateMap, OutputRate, OutputRateProxy>.Map.MapValueToKey(this.ProxyObject.getGSAOutputRate());
            base.RMCOutputRate = MappingTable<NmeaOutputSettingsBridge.OutputRateMap, OutputRate, OutputRateProxy>.Map.MapValueToKey(this.ProxyObject.getRMCOutputRate());
            base.GGKOutputRate = MappingTable<NmeaOutputSettingsBridge.OutputRateMap, OutputRate, OutputRateProxy>.Map.MapValueToKey(this.ProxyObject.getGGKOutputRate());
            base.ZDAOutputRate = MappingTable<NmeaOutputSettingsBridge.OutputRateMap, OutputRate, OutputRateProxy>.Map.MapValueToKey(this.ProxyObject.getZDAOutputRate());
        }

        /// <summary>
        /// Setting the port updates the cached value first and then tells the proxy. Reading the
        /// port never queries the proxy.
        /// </summary>
        public override NmeaDevicePort DevicePort
        {
            get
            {
                return base.DevicePort;
            }
            set
            {
                base.DevicePort = value;
                // Converts the local port to the proxy enum through the same mapping the
                // constructor uses, but in the key-to-value direction.
                this.ProxyObject.setDevicePort(MappingTable<NmeaOutputAdapter.NmeaDevicePortMapping, NmeaDevicePort, NmeaDevicePortProxy>.Map.MapKeyToValue(value));
            }
        }

        /// <summary>
        /// Each rate property below follows one pattern: the getter returns the cached value, and
        /// the setter stores the value and then forwards its mapped proxy equivalent to the
        /// matching setXxxOutputRate call.
        /// </summary>
        public override OutputRate GGAOutputRate
        {
            get
            {
                return base.GGAOutputRate;
            }
            set
            {
                base.GGAOutputRate = value;
                this.ProxyObject.setGGAOutputRate(MappingTable<NmeaOutputSettingsBridge.OutputRateMap, OutputRate, OutputRateProxy>.Map.MapKeyToValue(value));
            }
        }

        public override OutputRate GSTOutputRate
        {
            get
            {
                return base.GSTOutputRate;
            }
            set
            {
                base.GSTOutputRate = value;
                this.ProxyObject.setGSTOutputRate(MappingTable<NmeaOutputSettingsBridge.OutputRateMap, OutputRate, OutputRateProxy>.Map.MapKeyToValue(value));
            }
        }

        public override OutputRate GSVOutputRate
        {
            get
            {
                return base.GSVOutputRate;
            }
            set
            {
                base.GSVOutputRate = value;
                this.ProxyObject.setGSVOutputRate(MappingTable<NmeaOutputSettingsBridge.OutputRateMap, OutputRate, OutputRateProxy>.Map.MapKeyToValue(value));
            }
        }

        public override OutputRate RMCOutputRate
        {
            get
            {
                return base.RMCOutputRate;
            }
            set
            {
                base.RMCOutputRate = value;
                this.ProxyObject.setRMCOutputRate(MappingTable<NmeaOutputSettingsBridge.OutputRateMap, OutputRate, OutputRateProxy>.Map.MapKeyToValue(value));
            }
        }

        public override OutputRate GGKOutputRate
        {
            get
            {
                return base.GGKOutputRate;
            }
            set
            {
                base.GGKOutputRate = value;
                this.ProxyObject.setGGKOutputRate(MappingTable<NmeaOutputSettingsBridge.OutputRateMap, OutputRate, OutputRateProxy>.Map.MapKeyToValue(value));
            }
        }

        public override OutputRate VTGOutputRate
        {
            get
            {
                return base.VTGOutputRate;
            }
            set
            {
                base.VTGOutputRate = value;
                this.ProxyObject.setVTGOutputRate(MappingTable<NmeaOutputSettingsBridge.OutputRateMap, OutputRate, OutputRateProxy>.Map.MapKeyToValue(value));
            }
        }

        public override OutputRate ZDAOutputRate
        {
            get
            {
                return base.ZDAOutputRate;
            }
            set
            {
                base.ZDAOutputRate = value;
                this.ProxyObject.setZDAOutputRate(MappingTable<NmeaOutputSettingsBridge.OutputRateMap, OutputRate, OutputRateProxy>.Map.MapKeyToValue(value));
            }
        }

        public override OutputRate GLLOutputRate
        {
            get
            {
                return base.GLLOutputRate;
            }
            set
            {
                base.GLLOutputRate = value;
                this.ProxyObject.setGLLOutputRate(MappingTable<NmeaOutputSettingsBridge.OutputRateMap, OutputRate, OutputRateProxy>.Map.MapKeyToValue(value));
            }
        }

        public override OutputRate GNSOutputRate
        {
            get
            {
                return base.GNSOutputRate;
            }
            set
            {
                base.GNSOutputRate = value;
                this.ProxyObject.setGNSOutputRate(MappingTable<NmeaOutputSettingsBridge.OutputRateMap, OutputRate, OutputRateProxy>.Map.MapKeyToValue(value));
            }
        }

        public override OutputRate GSAOutputRate
        {
            get
            {
                return base.GSAOutputRate;
            }
            set
            {
                base.GSAOutputRate = value;
                this.ProxyObject.setGSAOutputRate(MappingTable<NmeaOutputSettingsBridge.OutputRateMap, OutputRate, OutputRateProxy>.Map.MapKeyToValue(value));
            }
        }

        /// <summary>
        /// Assigned once in the constructor. The private setter keeps the wrapped proxy fixed for
        /// the life of this bridge.
        /// </summary>
        public INmeaOutputSettingsProxy ProxyObject
        {
            get;
            private set;
        }
    }

    /// <summary>
    /// Adds the serial-line parameters for NMEA output sent over a serial port. It wraps the same
    /// proxy object as its base class.
    /// </summary>
    internal class SerialNmeaOutputSettingsBridge : NmeaOutputSettingsBridge
    {
        /// <summary>
        /// Maps the three local parity values to the proxy's nested ParityProxy values, with the
        /// local enum as the key.
        /// </summary>
        private class ParityMap : MappingTable<SerialNmeaOutputSettingsBridge.ParityMap, Parity, INmeaSerialOutputSettingsProxy.ParityProxy>
        {
            protected override void Fill()
            {
                base.Add(Parity.None, INmeaSerialOutputSettingsProxy.ParityProxy.None);
                base.Add(Parity.Even, INmeaSerialOutputSettingsProxy.ParityProxy.Even);
                base.Add(Parity.Odd, INmeaSerialOutputSettingsProxy.ParityProxy.Odd);
            }
        }

        /// <summary>
        /// By the time this line runs, the base constructor has already dispatched to the override
        /// below. This call refreshes all values again, now with the derived constructor complete.
        /// </summary>
        public SerialNmeaOutputSettingsBridge(INmeaOutputSettingsProxy proxyObject) : base(proxyObject)
        {
            this.UpdateFromProxy();
        }

        /// <summary>
        /// Refreshes the base settings first and then the serial ones. Like the base version, it
        /// writes base members so that nothing is pushed back to the proxy.
        /// </summary>
        public override void UpdateFromProxy()
        {
            base.UpdateFromProxy();
            // Baud rate is a plain int on both sides, so it is copied without any mapping table.
            base.Baudrate = this.SerialSettings.getBaudrate();
            base.Parity = MappingTable<SerialNmeaOutputSettingsBridge.ParityMap, Parity, INmeaSerialOutputSettingsProxy.ParityProxy>.Map.MapValueToKey(this.SerialSettings.getParity());
        }

        /// <summary>
        /// Gets a serial-settings view of the wrapped proxy on each access instead of caching one,
        /// so every read and write here goes through a fresh getNmeaSerialOutputSettings call.
        /// </summary>
        private INmeaSerialOutputSettingsProxy SerialSettings
        {
            get
            {
                return INmeaSerialOutputSettingsProxy.getNmeaSerialOutputSettings(base.ProxyObject);
            }
        }

        /// <summary>
        /// The setter caches the new baud rate and then writes the same number to the serial view
        /// unchanged.
        /// </summary>
        public override int Baudrate
        {
            get
            {
                return base.Baudrate;
            }
            set
            {
                base.Baudrate = value;
                this.SerialSettings.setBaudrate(value);
            }
        }

        public override Parity Parity
        {
            get
            {
                return base.Parity;
            }
            set
            {
                base.Parity = value;
                // Parity is converted from the local enum to the proxy's nested ParityProxy enum
                // before the serial view is updated, following the same store-then-forward order
                // as the other setters.
                this.SerialSettings.setParity(MappingTable<SerialNmeaOutputSettingsBridge.ParityMap, Parity, INmeaSerialOutputSettingsProxy.ParityProxy>.Map.MapKeyToValue(value));
            }
        }
    }
}
