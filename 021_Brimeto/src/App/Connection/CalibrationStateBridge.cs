namespace App.Connection
{
  using System;

  using global::Brimeto.Ssi;
  using global::Brimeto.Ssi.DriverProxy.Common.Bridge;
  using global::Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Calibration;
  using global::Brimeto.Ssi.DriverProxy.Common.Wrapper;
  using global::Brimeto.Ssi.Interfaces.Calibration;

  /// <summary>
  /// Private implementation class to listen for events from MSS.
  /// </summary>
  internal class CalibrationStateBridge : IListenerBridge<CalibrationStateChangedEventArgs>
  {
    private CalibrationState currentState;

    private int currentProgress;
    
    private IEventInvokeQueue<CalibrationStateChangedEventArgs> eventInvokeQueue;

    private EventHandler<CalibrationStateChangedEventArgs> eventHandler;

    private ICalibrationProgressListenerProxy progressListener;
    
    private ICalibrationStateChangedListenerProxy stateListener;

    public IEventInvokeQueue<CalibrationStateChangedEventArgs> EventInvokeQueue
    {
      get
      {
        return this.eventInvokeQueue;
      }

      set
      {
        this.eventInvokeQueue = value;
      }
    }

    public EventHandler<CalibrationStateChangedEventArgs> EventHandler
    {
      get
      {
        return this.eventHandler;
      }

      set
      {
        this.eventHandler = value;
      }
    }

    internal ICalibrationProgressListenerProxy ProgressListener
    {
      get
      {
        return this.progressListener;
      }

      set
      {
        this.progressListener = value;
      }
    }

    internal ICalibrationStateChangedListenerProxy StateListener
    {
      get
      {
        return this.stateListener;
      }

      set
      {
        this.stateListener = value;
      }
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="CalibrationStateBridge"/> class. Constructor to set up each of the listeners.
    /// </summary>
    public CalibrationStateBridge()
    {
      // Both adapters are created once here so the same instances can later be passed to the
      // native add and remove calls.
      this.StateListener = new StateChangedAdapter(HandleCalibrationStateChange);
      this.ProgressListener = new ProgressAdapter(HandleProgressUpdate);
    }

    private void HandleCalibrationStateChange(CalibrationState calibrationState)
    {
      this.currentState = calibrationState;
      // A state change resets progress: CalibrationFinished reports 100, every other state reports
      // 0, until the next progress update.
      this.currentProgress = calibrationState == CalibrationState.CalibrationFinished ? 100 : 0;
      // Events are dropped while no queue is assigned; state and progress are still recorded for
      // later events.
      if (this.EventInvokeQueue != null)
      {
        this.EventInvokeQueue.Enqueue(new CalibrationStateChangedEventArgs(currentState, currentProgress));
      }
    }

    private void HandleProgressUpdate(int progress)
    {
      // Progress updates keep the last recorded state, so an update of 40 after Running is
      // reported as Running with 40.
      this.currentProgress = progress;
      if (this.EventInvokeQueue != null)
      {
        this.EventInvokeQueue.Enqueue(new CalibrationStateChangedEventArgs(currentState, currentProgress));
      }
    }

    /// <summary>
    /// Implementing a calibration state changed listener.
    /// </summary>
    private class StateChangedAdapter : ICalibrationStateChangedListenerProxy
    {
      private readonly Action<CalibrationState> handleStateChange;

      public StateChangedAdapter(Action<CalibrationState> handlecalibrationStateChange)
      {
        this.handleStateChange = handlecalibrationStateChange;
      }

      /// <summary>
      /// The calibration state changed event arguments
      /// </summary>
      /// <param name="arg0">The event arguments to pass to the listener</param>
      public override void calibrationStateChanged(CalibrationStateChangedEventProxy arg0)
      {
        // Exceptions are caught here so they are not thrown back into the native callback, and are
        // reported through the notifier instead.
        try
        {
          this.handleStateChange(SsiCalibration.CalibrationStateMap.Map.MapValueToKey(arg0.getState()));
        }
        catch (Exception e)
        {
          EventHandlerExceptionNotifier.Instance.OnExceptionOccured(this, e);
        }
      }
    }

    /// <summary>
    /// Implementing calibration progress listener.
    /// </summary>
    private class ProgressAdapter : ICalibrationProgressListenerProxy
    {
      private readonly Action<int> handleProgressUpdate;

      public ProgressAdapter(Action<int> handleProgressUpdate)
      {
        this.handleProgressUpdate = handleProgressUpdate;
      }

      /// <summary>
      /// The calibration progress event arguments
      /// </summary>
      /// <param name="calibrationProgress">The event arguments to pass to the listener</param>
      public override void onCalibrationProgressUpdate(CalibrationProgressProxy calibrationProgress)
      {
        // Same rule as the state adapter: exceptions are passed to the notifier rather than thrown
        // back to the native caller.
        try
        {
          this.handleProgressUpdate(calibrationProgress.getProgress());
        }
        catch (Exception e)
        {
          EventHandlerExceptionNotifier.Instance.OnExceptionOccured(this, e);
        }
      }
    }
  }
}
