namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Calibration
{
  using System;

  using global::App.Connection;
  using global::Brimeto.Ssi.DriverCommon;
  using global::Brimeto.Ssi.DriverProxy.Common.Wrapper;
  using global::Brimeto.Ssi.Interfaces.Calibration;

  /// <summary>
  /// Proxy implementation for a calibration step.
  /// </summary>
  public class CalibrationStep : ICalibrationStep, IProxyObjectHolder<ICalibrationStepProxy>
  {
    /// <summary>
    /// Shares one set of native listeners among all StateChanged subscribers through the container
    /// callbacks.
    /// </summary>
    private readonly ListenerBridgeContainer<CalibrationStateChangedEventArgs, CalibrationStateBridge> listenerBridgeContainer;

    private ICalibrationStepProxy proxyObject;

    /// <summary>
    /// Creates a new <code>CalibrationStep</code> instance and wraps a specific calibration proxy object.
    /// </summary>
    /// <param name="proxySensor">The current object of the sensor proxy.</param>
    /// <param name="proxyObject">Calibration step proxy object.</param>
    protected CalibrationStep(ProxySensor proxySensor, ICalibrationStepProxy proxyObject)
    {
      // Set before the container is built, because its insert and remove callbacks use
      // ProxyObject.
      this.ProxyObject = proxyObject;

      this.listenerBridgeContainer = new ListenerBridgeContainer<CalibrationStateChangedEventArgs, CalibrationStateBridge>(proxySensor, this.DoInsertListenerProxy, this.DoRemoveListenerProxy);
    }

    /// <summary>
    /// This event is triggered when the status of the calibration changes.
    /// </summary>
    public event EventHandler<CalibrationStateChangedEventArgs> StateChanged
    {
      add
      {
        this.listenerBridgeContainer.Add(value);
      }

      remove
      {
        this.listenerBridgeContainer.Remove(value);
      }
    }

    /// <summary>
    /// Cancels the calibration.
    /// </summary>
    public virtual void Cancel()
    {
      this.ProxyObject.cancel();
    }

    /// <summary>
    /// Confirms the calibration.
    /// </summary>
    public virtual void Confirm()
    {
      this.ProxyObject.confirm();
    }

    /// <summary>
    /// Resets the calibration.
    /// </summary>
    public virtual void Reset()
    {
      this.ProxyObject.reset();
    }

    /// <summary>
    /// Retrieves the current status of the calibration.
    /// </summary>
    public virtual CalibrationState State
    {
      get
      {
        // Every read asks the native proxy directly; no state is cached in this wrapper.
        return SsiCalibration.CalibrationStateMap.Map.MapValueToKey(this.ProxyObject.getState());
      }
    }

    /// <summary>
    /// Retrieves the calibration step type.
    /// </summary>
    public CalibrationStepType Type
    {
      get
      {
        return StepTypeMap.Map.MapValueToKey(this.ProxyObject.getType());
      }
    }

    public ICalibrationStepProxy ProxyObject
    {
        get
        {
            return this.proxyObject;
        }
        private set
        {
            this.proxyObject = value;
        }
    }

    /// <summary>
    /// Nothing is cached locally, so there is nothing to refresh.
    /// </summary>
    public void UpdateFromProxy()
    {
    }

    private void DoInsertListenerProxy(CalibrationStateBridge listener)
    {
      // Both native listeners are added together and removed together, so a bridge never receives
      // only one of the two kinds of callback.
      this.ProxyObject.addCalibrationProgressListener(listener.ProgressListener);
      this.ProxyObject.addCalibrationStateChangedListener(listener.StateListener);
    }

    private void DoRemoveListenerProxy(CalibrationStateBridge listener)
    {
      this.ProxyObject.removeCalibrationProgressListener(listener.ProgressListener);
      this.ProxyObject.removeCalibrationStateChangedListener(listener.StateListener);
    }

    /// <summary>
    /// Maps the enumeration of CalibrationStepType
    /// </summary>
    private class StepTypeMap : MappingTable<CalibrationStep.StepTypeMap, CalibrationStepType, CalibrationStepTypeProxy>
    {
      /// <summary>
      /// Fills the kay and value pairs.
      /// </summary>
      protected override void Fill()
      {
        // The three step types map one to one; a native value not listed here has no managed
        // counterpart.
        this.Add(CalibrationStepType.Automatic, CalibrationStepTypeProxy.CST_Automatic);
        this.Add(CalibrationStepType.Manual, CalibrationStepTypeProxy.CST_Manual);
        this.Add(CalibrationStepType.Result, CalibrationStepTypeProxy.CST_Result);
      }
    }
  }
}
