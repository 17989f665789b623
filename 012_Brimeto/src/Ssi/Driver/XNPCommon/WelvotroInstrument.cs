using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Core.Battery;
using Brimeto.Core.CommonTypes;
using Brimeto.Core.CoreCommon;
using Brimeto.Core.WirelessNetworking;
using Brimeto.Ssi.Connection;

namespace Brimeto.Ssi.Driver.XNPCommon
{
    /// <summary>
    /// Wraps a Connection for identity, capability, battery, network and radio channel queries. The
    /// connection is supplied by the caller and is not disposed here.
    /// </summary>
    internal abstract class WelvotroInstrument : IDisposable
    {
        public event EventHandler<BatteryStatusUpdateEventArgs> BatteryUpdated;

        protected readonly Connection Connection;

        public BatteryStatus LastBatteryStatus;

        /// <summary>
        /// Class WelvotroInstrument.
        /// </summary>
        /// <param name="connection"></param>
        protected WelvotroInstrument(Connection connection)
        {
            Connection = connection;
            // The connection holds a reference to this object through the handler until Dispose
            // removes it.
            Connection.BatteryUpdated += connection_BatteryUpdated;
        }

        private void connection_BatteryUpdated(object sender, BatteryStatusUpdateEventArgs eventArgs)
        {
            // The cache is updated before listeners are notified, so handlers that read
            // LastBatteryStatus see the new value. Until the first update it holds the default
            // value.
            LastBatteryStatus = eventArgs.Status;
            if (BatteryUpdated != null)
            {
                // The connection's sender is passed on as is, not this instance.
                BatteryUpdated(sender, eventArgs);
            }
        }

        /// <summary>
        /// Returns true if the instrument supports the given capability.
        /// </summary>
        /// <param name="capability"></param>
        /// <returns></returns>
        protected internal bool Supports(CapabilityId capability)
        {
            return Connection.Supports(capability);
        }

        public string GetFirmware()
        {
            return Connection.SensorDataFirmware;
        }

        public string GetInstrumentName()
        {
            return Connection.SensorDataName;
        }

        public string GetModel()
        {
            return Connection.SensorDataModel;
        }

        public string GetSerialNumber()
        {
            return Connection.SensorDataSerial;
        }

        /// <summary>
        /// Returns the broken capabilities.
        /// </summary>
        /// <returns></returns>
        public CapabilityV2[] GetBrokenCapabilities()
        {
            return Connection.BrokenCapabilities;
        }

        /// <summary>
        /// Returns the root cause.
        /// </summary>
        /// <returns></returns>
        public List<string> GetRootCause()
        {
            // Returns a new list, so callers can change it without affecting
            // Connection.RootCauses.
            return Connection.RootCauses.Select(cause => cause).ToList();
        }

        /// <summary>
        /// Updates the power.
        /// </summary>
        public void UpdatePower()
        {
            Connection.UpdatePower();
        }

        /// <summary>
        /// Gets the network info.
        /// </summary>
        /// <param name="ssid">The ssid.</param>
        /// <param name="key">The key.</param>
        public void GetNetworkInfo(out string ssid, out string key)
        {
            var networkInfo = Connection.GetNetworkInfo();
            ssid = networkInfo.Ssid;
            var defaultWlanKey = new DefaultWlanKey();
            // The key comes from DefaultWlanKey, not from the instrument's reply. Only the SSID is
            // read from networkInfo.
            key = defaultWlanKey.HexNibbleValue.Value;
        }

        /// <summary>
        /// Gets the channel range.
        /// </summary>
        /// <returns></returns>
        public GetChannelRange_Response GetChannelRange()
        {
            return Connection.GetChannelRange();
        }

        /// <summary>
        /// Sets the channel range.
        /// </summary>
        /// <param name="serverChannel">The ServerChannel.</param>
        /// <param name="freq">The RadioFrequency.</param>
        /// <param name="channels">The Channel.</param>
        public void SetChannelRange(int serverChannel, RadioFrequency freq, IEnumerable<int> channels)
        {
            Connection.SetChannelRange(serverChannel, freq, channels);
        }

        /// <summary>
        /// From IDisposable
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Disposes
        /// </summary>
        /// <param name="disposing"></param>
        protected virtual void Dispose(bool disposing)
        {
            // Runs for both values of disposing. Repeated calls are harmless because removing a
            // handler that is not attached does nothing.
            Connection.BatteryUpdated -= connection_BatteryUpdated;
        }
    }
}
