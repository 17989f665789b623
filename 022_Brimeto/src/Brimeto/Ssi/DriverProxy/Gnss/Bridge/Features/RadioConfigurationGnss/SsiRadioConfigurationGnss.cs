namespace Brimeto.Ssi.DriverProxy.Gnss.Bridge.Features.RadioConfigurationGnss
{
    using System.Collections.Generic;
    using System.Linq;
    using Brimeto.Ssi;
    using Brimeto.Ssi.Connection;
    using Brimeto.Ssi.DriverCommon;
    using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.RadioConfigurationGnss;
    using Brimeto.Ssi.DriverProxy.Common.Wrapper;
    using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
    using Brimeto.Ssi.Interfaces.Gnss.RadioConfigurationGnss;

    /// <summary>
    /// Forwards the receiver radio configuration to the driver. A connection is needed both to
    /// build it and for every call.
    /// </summary>
    internal class SsiRadioConfigurationGnss : SsiRadioConfigurationGnssBase
    {
        private readonly ProxyGnssSensor proxySensor;
        private readonly ISsiRadioConfigurationGnssProxy radioConfigurationProxy;

        /// <summary>
        /// The connection is checked before the native interface is fetched. A disconnected sensor
        /// throws NotConnectedException instead of building an instance.
        /// </summary>
        public SsiRadioConfigurationGnss(ProxyGnssSensor proxySensor, ISsiInterfaceProxy interfaceProxy)
        {
            this.proxySensor = proxySensor;
            if (this.proxySensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            this.radioConfigurationProxy = ISsiRadioConfigurationGnssProxy.getSsiRadioConfigurationGnss(interfaceProxy);
        }

        public override IEnumerable<RadioProtocolType> ListSupportedRadioModes()
        {
            if (this.proxySensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            // ToList runs the mapping during this call, while the connection was just checked,
            // rather than when the caller later enumerates the result.
            return this.radioConfigurationProxy.listSupportedRadioModes().Select(mode => RadioProtocolTypeMap.Map.MapValueToKey(mode)).ToList();
        }

        public override IRadioConfigurationGnss CreateRadioConfiguration(RadioProtocolType mode)
        {
            if (this.proxySensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            // Only the seven types paired in RadioProtocolTypeMap have a native counterpart to
            // create.
            return Convert(this.radioConfigurationProxy.createRadioConfiguration(RadioProtocolTypeMap.Map.MapKeyToValue(mode)));
        }

        public override IRadioConfigurationGnss GetRadioConfiguration()
        {
            if (this.proxySensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            return Convert(this.radioConfigurationProxy.getRadioConfiguration());
        }

        /// <summary>
        /// A native configuration of the same protocol is created and filled from the given one,
        /// then handed to the driver.
        /// </summary>
        public override void SetRadioConfiguration(IRadioConfigurationGnss radioConfiguration)
        {
            if (this.proxySensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            // A fresh native configuration is created for the type, and only the fields below are
            // copied into it. All other fields keep whatever createRadioConfiguration returned.
            IRadioConfigurationProxy configurationProxy = this.radioConfigurationProxy.createRadioConfiguration(RadioProtocolTypeMap.Map.MapKeyToValue(radioConfiguration.Type));
            // The two casts are separate checks. A configuration of neither class sends the new
            // native configuration with nothing copied into it.
            var brimeto = radioConfiguration as RadioConfigurationBrimeto;
            if (brimeto != null)
            {
                configurationProxy.setSpeed(brimeto.Speed);
                configurationProxy.setOutputPower(brimeto.OutputPower);
            }

            var pacificCrest = radioConfiguration as RadioConfigurationPacificCrest;
            if (pacificCrest != null)
            {
                configurationProxy.setSensitivity(RadioSensitivityModeMap.Map.MapKeyToValue(pacificCrest.Sensitivity));
                configurationProxy.setScramblerOn(pacificCrest.ScramblerOn);
                configurationProxy.setErrorCorrectionOn(pacificCrest.ErrorCorrectionOn);
            }

            this.radioConfigurationProxy.setRadioConfiguration(configurationProxy);
        }

        /// <summary>
        /// Builds the managed configuration class that matches the native protocol type.
        /// </summary>
        private static IRadioConfigurationGnss Convert(IRadioConfigurationProxy configurationProxy)
        {
            // Speeds and output powers are read for every protocol, because every managed
            // configuration type takes them.
            List<int> speeds = configurationProxy.listSupportedSpeedRates().ToList();
            int speed = configurationProxy.getSpeed();
            List<double> outputPowers = configurationProxy.listSupportedOutputPowerModes().ToList();
            double outputPower = configurationProxy.getOutputPower();
            // These protocols have no sensitivity, scrambler or error correction. They return
            // before those native getters are called.
            switch (configurationProxy.getType())
            {
                case RadioProtocolTypeProxy.RP_TrimTalk450S:
                    return new RadioConfigurationTrimTalk450S(speeds, speed, outputPowers, outputPower);
                case RadioProtocolTypeProxy.RP_TrimMark3:
                    return new RadioConfigurationTrimMark3(speeds, speed, outputPowers, outputPower);
                case RadioProtocolTypeProxy.RP_TrimMark2:
                    return new RadioConfigurationTrimMark2(speeds, speed, outputPowers, outputPower);
                case RadioProtocolTypeProxy.RP_TT450S_HW:
                    return new RadioConfigurationTT450S_HW(speeds, speed, outputPowers, outputPower);
            }

            // Reached only by the remaining protocols. A type matched by neither switch throws
            // ArgumentOutOfRangeException.
            List<RadioSensitivityMode> sensitivities = configurationProxy.listSupportedSensitivityModes().Select(mode => RadioSensitivityModeMap.Map.MapValueToKey(mode)).ToList();
            RadioSensitivityMode sensitivity = RadioSensitivityModeMap.Map.MapValueToKey(configurationProxy.getSensitivity());
            bool scramblerOn = configurationProxy.getScramblerOn();
            bool errorCorrectionOn = configurationProxy.getErrorCorrectionOn();
            switch (configurationProxy.getType())
            {
                case RadioProtocolTypeProxy.RP_Transparent:
                    return new RadioConfigurationTransparent(speeds, speed, outputPowers, outputPower, sensitivities, sensitivity, scramblerOn, errorCorrectionOn);
                case RadioProtocolTypeProxy.RP_TransparentFST:
                    return new RadioConfigurationTransparentFst(speeds, speed, outputPowers, outputPower, sensitivities, sensitivity, scramblerOn, errorCorrectionOn);
                case RadioProtocolTypeProxy.RP_Satel:
                    return new RadioConfigurationSatel(speeds, speed, outputPowers, outputPower, sensitivities, sensitivity, scramblerOn, errorCorrectionOn);
                default:
                    throw new System.ArgumentOutOfRangeException("configurationProxy");
            }
        }

        /// <summary>
        /// The transparent protocol is reported as PacificCrest, as RadioConfigurationTransparent does.
        /// </summary>
        private class RadioProtocolTypeMap : MappingTable<RadioProtocolTypeMap, RadioProtocolType, RadioProtocolTypeProxy>
        {
            /// <summary>
            /// Each managed type is paired with exactly one native type. MapKeyToValue and
            /// MapValueToKey both read this list.
            /// </summary>
            protected override void Fill()
            {
                Add(RadioProtocolType.PacificCrest, RadioProtocolTypeProxy.RP_Transparent);
                Add(RadioProtocolType.Satel, RadioProtocolTypeProxy.RP_Satel);
                Add(RadioProtocolType.TrimMark2, RadioProtocolTypeProxy.RP_TrimMark2);
                Add(RadioProtocolType.TrimMark3, RadioProtocolTypeProxy.RP_TrimMark3);
                Add(RadioProtocolType.TransparentFst, RadioProtocolTypeProxy.RP_TransparentFST);
                Add(RadioProtocolType.TrimTalk450S, RadioProtocolTypeProxy.RP_TrimTalk450S);
                Add(RadioProtocolType.TT450S_HW, RadioProtocolTypeProxy.RP_TT450S_HW);
            }
        }

        /// <summary>
        /// This table adds no entries of its own and relies on whatever the base class provides.
        /// </summary>
        private class RadioSensitivityModeMap : MappingTable<RadioSensitivityModeMap, RadioSensitivityMode, RadioSensitivityModeProxy>
        {
        }
    }
}
