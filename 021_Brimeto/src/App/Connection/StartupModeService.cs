using System.Linq;
using System.Collections.Generic;
using Brimeto.Ssi;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.StartupConfiguration;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.Interfaces.StartupConfiguration;

namespace App.Connection
{
    /// <summary>
    /// Interface to manage the controller startup configuration.
    /// </summary>
    /// <seealso cref="Brimeto.Ssi.DriverCommon.Interfaces.StartupConfiguration.SsiStartupConfigurationBase" />
    internal class StartupModeService : SsiStartupConfigurationBase
    {
        /// <summary>
        /// The proxy sensor
        /// </summary>
        private readonly ProxySensor _proxySensor;

        /// <summary>
        /// The ssi startup configuration proxy
        /// </summary>
        private readonly ISsiStartupConfigurationProxy _ssiStartupConfigurationProxy;

        /// <summary>
        /// The locker object
        /// </summary>
        private readonly object _locker = new object();

        /// <summary>
        /// Initializes a new instance of the <see cref="StartupModeService"/> class.
        /// </summary>
        /// <param name="proxySensor">The proxy sensor.</param>
        /// <param name="interfaceProxy">The interface proxy.</param>
        public StartupModeService(ProxySensor proxySensor, ISsiInterfaceProxy interfaceProxy)
        {
            // The sensor is kept so every call can recheck the connection state.
            _proxySensor = proxySensor;
            // Construction is refused while disconnected, so the configuration proxy below is only
            // fetched from a connected sensor.
            if (_proxySensor.ConnectionState == Brimeto.Ssi.Connection.ConnectionState.Disconnected)
            {
                throw new NotConnectedException();
            }

            this._ssiStartupConfigurationProxy = ISsiStartupConfigurationProxy.getSsiStartupConfiguration(interfaceProxy);
        }

        /// <summary>
        /// Lists the supported startup modes.
        /// </summary>
        /// <returns>Collection of supported <see cref="StartupMode"/>s.</returns>
        public override IEnumerable<StartupMode> ListSupportedStartupModes()
        {
            if (this._proxySensor.ConnectionState == Brimeto.Ssi.Connection.ConnectionState.Disconnected)
            {
                throw new NotConnectedException();
            }

            // The connection check runs at call time, but Select is deferred. Each mode is mapped
            // only when the caller enumerates, outside the lock and without a fresh connection
            // check.
            return this._ssiStartupConfigurationProxy.listSupportedStartupModes().Select(supportedStartupMode => StartupModeMap.Map.MapValueToKey(supportedStartupMode));
        }

        /// <summary>
        /// Gets the startup mode.
        /// </summary>
        /// <returns>The currently used <see cref="StartupMode"/> by Ssi controller.</returns>
        public override StartupMode GetStartupMode()
        {
            // Reads and writes of the startup mode share one lock, so a get never runs at the same
            // time as a set on the same instance.
            lock (this._locker)
            {
                // The check sits inside the lock so it and the driver call happen as one step with
                // respect to other get and set calls.
                if (this._proxySensor.ConnectionState == Brimeto.Ssi.Connection.ConnectionState.Disconnected)
                {
                    throw new NotConnectedException();
                }

                // The driver's mode is translated into the common StartupMode through the shared
                // map.
                return StartupModeMap.Map.MapValueToKey(this._ssiStartupConfigurationProxy.getStartupMode());
            }
        }

        /// <summary>
        /// Sets the startup mode.
        /// </summary>
        /// <param name="startupMode">The <see cref="StartupMode"/> that should be used by controller.</param>
        public override void SetStartupMode(StartupMode startupMode)
        {
            lock (this._locker)
            {
                // The check is made under the lock, just as in GetStartupMode.
                if (this._proxySensor.ConnectionState == Brimeto.Ssi.Connection.ConnectionState.Disconnected)
                {
                    throw new NotConnectedException();
                }

                // The common mode is translated into the driver's value before it is sent.
                this._ssiStartupConfigurationProxy.setStartupMode(StartupModeMap.Map.MapKeyToValue(startupMode));
            }
        }

        /// <summary>
        /// Startup mode map
        /// </summary>
        /// <seealso cref="Brimeto.Ssi.DriverCommon.MappingTable{T, V, U}" />
        private class StartupModeMap : MappingTable<StartupModeMap, StartupMode, StartupModeProxy>
        {
            /// <summary>
            /// Fills this instance.
            /// </summary>
            protected override void Fill()
            {
                // Each common mode is paired with exactly one driver value. Lookups in both
                // directions depend on these pairs, so a mode added to either enum also needs an
                // entry here.
                this.Add(StartupMode.Survey, StartupModeProxy.SM_Survey);
                this.Add(StartupMode.Monitoring, StartupModeProxy.SM_Monitoring);
                this.Add(StartupMode.AutoStart, StartupModeProxy.SM_AutoStart);
                this.Add(StartupMode.AutoLevel, StartupModeProxy.SM_AutoLevel);
                this.Add(StartupMode.GnssOnly, StartupModeProxy.SM_GNSSOnly);
                this.Add(StartupMode.Ins, StartupModeProxy.SM_INS);
            }
        }
    }
}
