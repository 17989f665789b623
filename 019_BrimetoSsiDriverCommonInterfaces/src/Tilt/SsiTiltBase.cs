/*
 * Base class for tilt sensors. A subclass supplies the supported states, a single tilt reading and
 * the start and stop of streaming, and this class adds Begin/End wrappers, IsSupported and three
 * events. The streaming state lives in one field that the StreamingState setter writes and then
 * announces. Tilt-state and tilt-value events are raised only when a subclass calls
 * OnTiltStateChanged or OnTiltChanged. All three events subscribe and unsubscribe through the same
 * lock-free compare-and-swap loop.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.Tilt;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Tilt
{
  public abstract class SsiTiltBase : ISsiTilt
  {
    private StreamingState state;
    /// <summary>
    /// Delegate chains behind the three events; the accessors below replace each chain whole rather
    /// than changing it in place.
    /// </summary>
    private EventHandler<StreamingStateChangedEventArgs> streamingStateChangedHandler;
    private EventHandler<TiltStateChangedEventArgs> tiltStateChangedHandler;
    private EventHandler<TiltChangedEventArgs> tiltChangedHandler;

    public abstract IEnumerable<TiltState> ListSupportedTiltStates();

    public abstract LevelTilt GetTilt();

    public abstract void StartStreamingTiltValues();

    public abstract void StopStreamingTiltValues();

    /// <summary>
    /// A new instance reports Stopped until a subclass sets StreamingState.
    /// </summary>
    protected SsiTiltBase() => this.state = StreamingState.Stopped;

    public virtual event EventHandler<StreamingStateChangedEventArgs> StreamingStateChanged
    {
      // Builds the combined delegate from the chain last read and stores it only if the field
      // still holds that chain. Otherwise CompareExchange returns the newer chain and the loop
      // retries, so two threads subscribing at once cannot drop each other's handler.
      add
      {
        EventHandler<StreamingStateChangedEventArgs> handler = this.streamingStateChangedHandler;
        EventHandler<StreamingStateChangedEventArgs> comparand;
        do
        {
          comparand = handler;
          handler = Interlocked.CompareExchange<EventHandler<StreamingStateChangedEventArgs>>(ref this.streamingStateChangedHandler, comparand + value, comparand);
        }
        while (handler != comparand);
      }
      // Same loop using delegate removal. Removing a handler that is not subscribed leaves the
      // chain unchanged, and removing the last one sets the field to null.
      remove
      {
        EventHandler<StreamingStateChangedEventArgs> handler = this.streamingStateChangedHandler;
        EventHandler<StreamingStateChangedEventArgs> comparand;
        do
        {
          comparand = handler;
          handler = Interlocked.CompareExchange<EventHandler<StreamingStateChangedEventArgs>>(ref this.streamingStateChangedHandler, comparand - value, comparand);
        }
        while (handler != comparand);
      }
    }

    public StreamingState StreamingState
    {
      get => this.state;
      // Raises StreamingStateChanged on every assignment, even when the value is unchanged. It
      // fires only after the field is written, so handlers that read StreamingState see the new
      // value.
      set
      {
        this.state = value;
        this.OnStreamingStateChanged(this, new StreamingStateChangedEventArgs(value));
      }
    }

    private void OnStreamingStateChanged(
      object sender,
      StreamingStateChangedEventArgs e)
    {
      // Copying the field into a local before the null check means a handler removed on another
      // thread between the check and the call cannot leave a null delegate to invoke.
      EventHandler<StreamingStateChangedEventArgs> changedEventHandler = this.streamingStateChangedHandler;
      if (changedEventHandler == null)
        return;
      // A handler that throws stops the later handlers, and the exception reaches whoever set
      // StreamingState.
      changedEventHandler(sender, e);
    }

    public virtual event EventHandler<TiltStateChangedEventArgs> TiltStateChanged
    {
      add
      {
        EventHandler<TiltStateChangedEventArgs> handler = this.tiltStateChangedHandler;
        EventHandler<TiltStateChangedEventArgs> comparand;
        do
        {
          comparand = handler;
          handler = Interlocked.CompareExchange<EventHandler<TiltStateChangedEventArgs>>(ref this.tiltStateChangedHandler, comparand + value, comparand);
        }
        while (handler != comparand);
      }
      remove
      {
        EventHandler<TiltStateChangedEventArgs> handler = this.tiltStateChangedHandler;
        EventHandler<TiltStateChangedEventArgs> comparand;
        do
        {
          comparand = handler;
          handler = Interlocked.CompareExchange<EventHandler<TiltStateChangedEventArgs>>(ref this.tiltStateChangedHandler, comparand - value, comparand);
        }
        while (handler != comparand);
      }
    }

    public virtual event EventHandler<TiltChangedEventArgs> TiltChanged
    {
      add
      {
        EventHandler<TiltChangedEventArgs> handler = this.tiltChangedHandler;
        EventHandler<TiltChangedEventArgs> comparand;
        do
        {
          comparand = handler;
          handler = Interlocked.CompareExchange<EventHandler<TiltChangedEventArgs>>(ref this.tiltChangedHandler, comparand + value, comparand);
        }
        while (handler != comparand);
      }
      remove
      {
        EventHandler<TiltChangedEventArgs> handler = this.tiltChangedHandler;
        EventHandler<TiltChangedEventArgs> comparand;
        do
        {
          comparand = handler;
          handler = Interlocked.CompareExchange<EventHandler<TiltChangedEventArgs>>(ref this.tiltChangedHandler, comparand - value, comparand);
        }
        while (handler != comparand);
      }
    }

    /// <summary>
    /// Enumerates ListSupportedTiltStates afresh on each call and compares using the default
    /// equality for TiltState, so the cost grows with the length of that list.
    /// </summary>
    public virtual bool IsSupported(TiltState tiltState) => this.ListSupportedTiltStates().Contains<TiltState>(tiltState);

    /// <summary>
    /// The lambda defers GetTilt to AsyncHelper.BeginMethod together with callback and state;
    /// EndGetTilt takes the reading from the returned IAsyncResult.
    /// </summary>
    public virtual IAsyncResult BeginGetTilt(AsyncCallback callback, object state) => AsyncHelper.BeginMethod<LevelTilt>((Func<LevelTilt>) (() => this.GetTilt()), callback, state);

    public virtual IAsyncResult BeginGetTilt(AsyncCallback callback) => this.BeginGetTilt(callback, (object) null);

    public virtual LevelTilt EndGetTilt(IAsyncResult asyncResult) => AsyncHelper.EndMethod<LevelTilt>(asyncResult);

    public virtual IAsyncResult BeginStartStreamingTiltValues(
      AsyncCallback callback,
      object state)
    {
      // Same wrapping as BeginGetTilt but for a void call, so the matching End method returns
      // nothing.
      return AsyncHelper.BeginMethod((Action) (() => this.StartStreamingTiltValues()), callback, state);
    }

    public virtual IAsyncResult BeginStartStreamingTiltValues(AsyncCallback callback) => this.BeginStartStreamingTiltValues(callback, (object) null);

    public virtual void EndStartStreamingTiltValues(IAsyncResult asyncResult) => AsyncHelper.EndMethod(asyncResult);

    public virtual IAsyncResult BeginStopStreamingTiltValues(
      AsyncCallback callback,
      object state)
    {
      return AsyncHelper.BeginMethod((Action) (() => this.StopStreamingTiltValues()), callback, state);
    }

    public virtual IAsyncResult BeginStopStreamingTiltValues(AsyncCallback callback) => this.BeginStopStreamingTiltValues(callback, (object) null);

    public virtual void EndStopStreamingTiltValues(IAsyncResult asyncResult) => AsyncHelper.EndMethod(asyncResult);

    /// <summary>
    /// Subclasses call this when the tilt state changes, and the sender passed is always this
    /// instance. An override that skips the base call stops the event from being raised.
    /// </summary>
    protected virtual void OnTiltStateChanged(TiltStateChangedEventArgs e)
    {
      EventHandler<TiltStateChangedEventArgs> changedEventHandler = this.tiltStateChangedHandler;
      if (changedEventHandler == null)
        return;
      changedEventHandler((object) this, e);
    }

    /// <summary>
    /// Subclasses call this for each new tilt value; like OnTiltStateChanged, it takes a copy of
    /// the handler before the null check and the call.
    /// </summary>
    protected virtual void OnTiltChanged(TiltChangedEventArgs e)
    {
      EventHandler<TiltChangedEventArgs> changedEventHandler = this.tiltChangedHandler;
      if (changedEventHandler == null)
        return;
      changedEventHandler((object) this, e);
    }

    public InterfaceType InterfaceType => InterfaceType.Tilt;
  }
}
