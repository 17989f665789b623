using System;
using Brimeto.Ssi;
using Brimeto.Ssi.Driver.MockGnss;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.Gnss.ElectronicBubble;

namespace BuildInfo
{
  /// <summary>
  ///   A control object which is used to get information regarding the electronic bubble.
  /// </summary>
  internal class ElectronicBubbleAdapter : SsiElectronicBubbleBetaBase
  {
    private readonly MockSensor _sensor;

    /// <summary>
    ///   Initializes a new instance of the <see cref="ElectronicBubbleAdapter" /> class.
    /// </summary>
    /// <param name="sensor">The sensor.</param>
    public ElectronicBubbleAdapter(MockSensor sensor)
      : base(ElectronicBubbleState.Ok) // initialize the electronic bubble to ok.
    {
      _sensor = sensor;
      // Subscriptions are never removed, so the simulator keeps this adapter alive and raising
      // events for as long as the simulator lives.
      _sensor.Simulator.NewElectronicBubbleState += SimulatorNewElectronicBubbleState;
      _sensor.Simulator.NewTiltValues += SimulatorNewTiltValues;
    }

    private void SimulatorNewTiltValues(object sender, TiltValuesChangedEventArgs e)
    {
      OnTiltValuesChanged(e.TiltValues);
    }

    private void SimulatorNewElectronicBubbleState(object sender, ElectronicBubbleStateChangedEventArgs e)
    {
      OnElectronicBubbleStateChanged(e.ElectronicBubbleState);
    }

    #region ISsiElectronicBubble methods

    /// <summary>
    ///   Gets the state of the tilt values.
    /// </summary>
    /// <returns>Which tilt axes are available. E.g. 8540 can report for one axis while 8600 can report for two axes.</returns>
    public override TiltValues GetTiltValues()
    {
      _sensor.ThrowSensorErrors();
      return _sensor.Simulator.GenerateTiltValues();
    }

    /// <summary>
    ///   Starts the streaming of tilt values.
    /// </summary>
    public override void StartStreamingTiltValues()
    {
      _sensor.ThrowSensorErrors();
      // Streaming is marked inactive while calibration runs, so observers see Stopped then
      // Started; if BeginTiltCalibration throws, the state stays Stopped.
      StreamingState = StreamingState.Stopped;
      _sensor.Simulator.BeginTiltCalibration();
      StreamingState = StreamingState.Started;
    }

    /// <summary>
    /// Starts the streaming of tilt values from a provider defined tilt source.
    /// </summary>
    /// <param name="tiltRate">The tilt source.</param>
    public override void StartStreamingTiltValues(TiltRate tiltRate)
    {
      _sensor.ThrowSensorErrors();
      StreamingState = StreamingState.Stopped;
      _sensor.Simulator.BeginTiltCalibration();
      StreamingState = StreamingState.Started;
    }

    /// <summary>
    ///   Stops the streaming of tilt values.
    /// </summary>
    public override void StopStreamingTiltValues()
    {
      _sensor.ThrowSensorErrors();
      _sensor.Simulator.EndTiltCalibration();
      StreamingState = StreamingState.Stopped;
    }

    /// <summary>
    ///   Sets the age limit for the calibration of the electronic bubble. When the electronic bubble is older
    ///   a warning will appear.
    /// </summary>
    /// <param name="calibrationAgeLimit">The calibration age limit.</param>
    public override void SetCalibrationAgeLimit(Int32 calibrationAgeLimit)
    {
      // No simulated sensor error is checked here, unlike the other calls, and the limit is stored
      // with no range check, so zero or negative values are accepted.
      _sensor.Simulator.SetStoredHours(calibrationAgeLimit);
    }

    /// <summary>
    ///   Gets information about the calibration (date and age) of the electronic bubbles.
    /// </summary>
    /// <returns>
    ///   <see cref="CalibrationAgeInformation" />
    /// </returns>
    public override CalibrationAgeInformation GetCalibrationAgeInformation()
    {
      _sensor.ThrowSensorErrors();
      // The age information pairs the simulator's current time with the stored hours value that
      // SetCalibrationAgeLimit writes.
      return new CalibrationAgeInformation(_sensor.Simulator.GetCurrentTime(),
                                           _sensor.Simulator.GetStoredHours());
    }
    #endregion
  }
}
