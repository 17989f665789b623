namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Calibration
{
  using System;

  using global::Brimeto.Ssi.DriverCommon;
  using global::Brimeto.Ssi.DriverProxy.Common.Wrapper;
  using global::Brimeto.Ssi.Interfaces.Calibration;

  /// <summary>
  /// Proxy implementation for a CalibrationStepChangedListenerProxy.
  /// </summary>
  public class CalibrationStepChangedListener : ICalibrationStepChangedListenerProxy, IListenerBridge<CalibrationStepChangedEventArgs>
  {
    private IEventInvokeQueue<CalibrationStepChangedEventArgs> eventInvokeQueue;

    private StepMapper stepMapper;

    public IEventInvokeQueue<CalibrationStepChangedEventArgs> EventInvokeQueue
    {
      get
      {
        return eventInvokeQueue;
      }

      set
      {
        eventInvokeQueue = value;
      }
    }

    public EventHandler<CalibrationStepChangedEventArgs> EventHandler { get; set; }

    /// <summary>
    /// Sets the step mapper instance
    /// </summary>
    /// <param name="stepMapper">The step mapper</param>
    public void SetStepMapper(StepMapper stepMapper)
    {
      this.stepMapper = stepMapper;
    }

    /// <summary>
    /// Recieve notification the calibration step has changed
    /// </summary>
    /// <param name="arg0">The calibration step</param>
    public override void calibrationStepChanged(CalibrationStepChangedEventProxy arg0)
    {
      // Unlike CalibrationStateBridge, this calls InvokeEvent on the queue, with no null check and
      // no exception handling around the mapping.
      EventInvokeQueue.InvokeEvent(new CalibrationStepChangedEventArgs(this.stepMapper.MapStep(arg0.getStep())));
    }
  }
}
