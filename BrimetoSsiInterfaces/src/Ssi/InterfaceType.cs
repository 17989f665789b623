namespace Brimeto.Ssi
{
    /// <summary>
    /// Identifies an interface a sensor can provide. Two ids are equal when they have the same
    /// class and name.
    /// </summary>
    public class InterfaceType
    {
        private readonly string name;

        #region Static fields: Device interface types

        /// <summary>
        /// Instance for accessing an <see cref="Interfaces.Authentication.ISsiAuthentication"/> interface.
        /// </summary>
        public static readonly InterfaceType<Interfaces.Authentication.ISsiAuthentication> Authentication = new InterfaceType<Interfaces.Authentication.ISsiAuthentication>("Authentication");

        /// <summary>
        /// Instance for accessing an <see cref="Interfaces.Calibration.ISsiCalibration"/> interface.
        /// </summary>
        public static readonly InterfaceType<Interfaces.Calibration.ISsiCalibration> Calibration = new InterfaceType<Interfaces.Calibration.ISsiCalibration>("Calibration");

        /// <summary>
        /// Instance for accessing an <see cref="Interfaces.CommunicationQuality.ISsiCommunicationQualityBeta"/> interface.
        /// </summary>
        public static readonly InterfaceType<Interfaces.CommunicationQuality.ISsiCommunicationQualityBeta> CommunicationQuality = new InterfaceType<Interfaces.CommunicationQuality.ISsiCommunicationQualityBeta>("CommunicationQuality");

        /// <summary>
        /// Instance for accessing an <see cref="Interfaces.Diagnostics.ISsiDiagnostics"/> interface.
        /// </summary>
        public static readonly InterfaceType<Interfaces.Diagnostics.ISsiDiagnostics> Diagnostics = new InterfaceType<Interfaces.Diagnostics.ISsiDiagnostics>("Diagnostics");

        /// <summary>
        /// Instance for accessing an <see cref="Interfaces.Display.ISsiDisplayBeta"/> interface.
        /// </summary>
        public static readonly InterfaceType<Interfaces.Display.ISsiDisplayBeta> Display = new InterfaceType<Interfaces.Display.ISsiDisplayBeta>("Display");

        /// <summary>
        /// Instance for accessing an <see cref="Interfaces.ISsiFirmwareUpdateBeta"/> interface.
        /// </summary>
        public static readonly InterfaceType<Interfaces.ISsiFirmwareUpdateBeta> FirmwareUpdate = new InterfaceType<Interfaces.ISsiFirmwareUpdateBeta>("FirmwareUpdate");

        /// <summary>
        /// Instance for accessing an <see cref="Interfaces.Files.ISsiInstrumentFiles"/> interface.
        /// </summary>
        public static readonly InterfaceType<Interfaces.Files.ISsiInstrumentFiles> InstrumentFiles = new InterfaceType<Interfaces.Files.ISsiInstrumentFiles>("InstrumentFiles");

        /// <summary>
        /// Instance for accessing an <see cref="Interfaces.Joystick.ISsiJoystick"/> interface.
        /// </summary>
        public static readonly InterfaceType<Interfaces.Joystick.ISsiJoystick> Joystick = new InterfaceType<Interfaces.Joystick.ISsiJoystick>("Joystick");

        /// <summary>
        /// Instance for accessing an <see cref="Interfaces.Power.ISsiPower"/> interface.
        /// </summary>
        public static readonly InterfaceType<Interfaces.Power.ISsiPower> Power = new InterfaceType<Interfaces.Power.ISsiPower>("Power");

        /// <summary>
        /// Instance for accessing an <see cref="Interfaces.ISsiPpmCorrectionParameter"/> interface.
        /// </summary>
        public static readonly InterfaceType<Interfaces.ISsiPpmCorrectionParameter> PpmCorrectionParameter = new InterfaceType<Interfaces.ISsiPpmCorrectionParameter>("PpmCorrectionParameter");

        /// <summary>
        /// Instance for accessing an <see cref="Interfaces.ISsiPressure"/> interface.
        /// </summary>
        public static readonly InterfaceType<Interfaces.ISsiPressure> Pressure = new InterfaceType<Interfaces.ISsiPressure>("Pressure");

        /// <summary>
        /// Instance for accessing an <see cref="Interfaces.SensorProperties.ISsiSensorProperties"/> interface.
        /// </summary>
        public static readonly InterfaceType<Interfaces.SensorProperties.ISsiSensorProperties> SensorProperties = new InterfaceType<Interfaces.SensorProperties.ISsiSensorProperties>("SensorProperties");

        /// <summary>
        /// Instance for accessing an <see cref="Interfaces.ServiceInfo.ISsiServiceInfo"/> interface.
        /// </summary>
        public static readonly InterfaceType<Interfaces.ServiceInfo.ISsiServiceInfo> ServiceInfo = new InterfaceType<Interfaces.ServiceInfo.ISsiServiceInfo>("ServiceInfo");

        /// <summary>
        /// Instance for accessing an <see cref="Interfaces.Servo.ISsiServo"/> interface.
        /// </summary>
        public static readonly InterfaceType<Interfaces.Servo.ISsiServo> Servo = new InterfaceType<Interfaces.Servo.ISsiServo>("Servo");

        /// <summary>
        /// Instance for accessing an <see cref="Interfaces.StartupConfiguration.ISsiStartupConfiguration"/> interface.
        /// </summary>
        public static readonly InterfaceType<Interfaces.StartupConfiguration.ISsiStartupConfiguration> StartupConfiguration = new InterfaceType<Interfaces.StartupConfiguration.ISsiStartupConfiguration>("StartupConfiguration");

        /// <summary>
        /// Instance for accessing an <see cref="Interfaces.StatusLight.ISsiStatusLight"/> interface.
        /// </summary>
        public static readonly InterfaceType<Interfaces.StatusLight.ISsiStatusLight> StatusLight = new InterfaceType<Interfaces.StatusLight.ISsiStatusLight>("StatusLight");

        /// <summary>
        /// Instance for accessing an <see cref="Interfaces.Subscriptions.ISsiSubscriptions"/> interface.
        /// </summary>
        public static readonly InterfaceType<Interfaces.Subscriptions.ISsiSubscriptions> Subscriptions = new InterfaceType<Interfaces.Subscriptions.ISsiSubscriptions>("Subscriptions");

        /// <summary>
        /// Instance for accessing an <see cref="Interfaces.ISsiTemperature"/> interface.
        /// </summary>
        public static readonly InterfaceType<Interfaces.ISsiTemperature> Temperature = new InterfaceType<Interfaces.ISsiTemperature>("Temperature");

        /// <summary>
        /// Instance for accessing an <see cref="Interfaces.Tilt.ISsiTilt"/> interface.
        /// </summary>
        public static readonly InterfaceType<Interfaces.Tilt.ISsiTilt> Tilt = new InterfaceType<Interfaces.Tilt.ISsiTilt>("Tilt");

        /// <summary>
        /// Instance for accessing an <see cref="Interfaces.Tilt.ISsiTiltCompensator"/> interface.
        /// </summary>
        public static readonly InterfaceType<Interfaces.Tilt.ISsiTiltCompensator> TiltCompensator = new InterfaceType<Interfaces.Tilt.ISsiTiltCompensator>("TiltCompensator");

        /// <summary>
        /// Instance for accessing an <see cref="Interfaces.WifiConfiguration.ISsiWifiConfiguration"/> interface.
        /// </summary>
        public static readonly InterfaceType<Interfaces.WifiConfiguration.ISsiWifiConfiguration> WifiConfiguration = new InterfaceType<Interfaces.WifiConfiguration.ISsiWifiConfiguration>("WifiConfiguration");
        #endregion

        /// <summary>
        /// Creates a new instance of the InterfaceType.
        /// </summary>
        /// <param name="name">Name of the interface type.</param>
        protected InterfaceType(string name)
        {
            this.name = name;
        }

        /// <summary>
        /// Returns the name of the interface type.
        /// </summary>
        public override string ToString()
        {
            return name;
        }

        /// <summary>
        /// Equal when <paramref name="obj"/> has the same class and the same name.
        /// </summary>
        public override bool Equals(object obj)
        {
            var other = obj as InterfaceType;
            return other != null && other.GetType() == GetType() && other.name == name;
        }

        /// <summary>
        /// Hash code of the name.
        /// </summary>
        public override int GetHashCode()
        {
            return name == null ? 0 : name.GetHashCode();
        }
    }
}
