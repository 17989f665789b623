namespace DeviceMessages
{
    using Brimeto.Ssi.Connection;
    using Brimeto.Ssi.Driver.XNPCommon;
    using Brimeto.Ssi.Interfaces.Vision.Camera;

    /// <summary>
    /// The SX-series sensor: one XNP connection, the instrument on it and the features built on
    /// the instrument.
    /// </summary>
    internal class InstrumentSensor : SensorBase<PanoramaInstrument, InstrumentFeature>
    {
        public InstrumentSensor(SxSeriesDriver driver)
            : base(driver)
        {
            XnpConnection = new Connection(typeof(InstrumentSensor).Assembly, driver);
            InitXnpConnection();
            Instrument = new PanoramaInstrument(this);
            Instrument.ApplyDefaults();
        }

        /// <summary>
        /// The camera whose video stream is running; StopVideo ends only this camera's stream.
        /// </summary>
        public CameraInformation ActiveCamera { get; set; }

        /// <summary>
        /// Registers the instrument's device handlers once the link is up and loads its limits.
        /// The features are built on the first connect, when the capabilities they read are known.
        /// </summary>
        protected override void DoConnect(LinkInfo linkInfo, ProgressCallback callback)
        {
            base.DoConnect(linkInfo, callback);
            Instrument.RegisterFiDevice();
            Instrument.ConnectDevice();
            Instrument.LoadCapabilities();
            if (Interfaces.Count == 0)
            {
                Interfaces.Add(new CalibrationSet(this));
                Interfaces.Add(new CloudScanner(this));
                Interfaces.Add(new CorrectionValues(this));
                Interfaces.Add(new FaceControl(this));
                Interfaces.Add(new HorizontalAngleAdjustment(this));
                Interfaces.Add(new IdleAnglesStreaming(this));
                Interfaces.Add(new LevelTiltDriver(this));
                Interfaces.Add(new ObservationMeasurement(this));
                Interfaces.Add(new PinAuthentication(this));
                Interfaces.Add(new PpmCorrectionParameters(this));
                Interfaces.Add(new PressureReader(this));
                Interfaces.Add(new SearchCapability(this));
                Interfaces.Add(new SensorJoystick(this));
                Interfaces.Add(new SensorPropertiesProvider(this));
                Interfaces.Add(new SensorStatusLightDriver(this));
                Interfaces.Add(new ServiceInfoProvider(this));
                Interfaces.Add(new ServoDriver(this));
                Interfaces.Add(new StartupConfigDriver(this));
                Interfaces.Add(new TargetAimingAdapter(this));
                Interfaces.Add(new TargetsAdapter(this));
                Interfaces.Add(new TemperatureReader(this));
                Interfaces.Add(new TiltCompensatorDriver(this));
                Interfaces.Add(new TotalStationRadioConfig(this));
                Interfaces.Add(new TrackingDriver(this));
                Interfaces.Add(new VisionInterface(this));
            }
        }

        /// <summary>
        /// The device handlers go before the link is released.
        /// </summary>
        protected override void DoDisconnect(DisconnectMode mode)
        {
            Instrument.DisconnectDevice();
            Instrument.UnregisterFiDevice();
            base.DoDisconnect(mode);
        }

        /// <summary>
        /// After the link was down, the instrument's state is pushed to the features.
        /// </summary>
        protected override bool OnLinkReestablished()
        {
            Instrument.ApplyLinkState(true);
            return true;
        }
    }
}
