namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

/// <summary>
/// Entry point for positioning: its parameters, start and stop, and position and streaming
/// listeners.
/// </summary>
public class ISsiPositioningProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ISsiPositioningProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISsiPositioningProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiPositioningProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_ISsiPositioningProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// A null interface becomes a zero handle. The result is non-owning, or null when native returns
  /// nothing.
  /// </summary>
  public static ISsiPositioningProxy getSsiPositioning(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy ssiInterface) {
    IntPtr cPtr = NativeGnss.CSharp_ISsiPositioningProxy_getSsiPositioning(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy.getCPtr(ssiInterface));
    ISsiPositioningProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiPositioningProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual PositioningParameterTypeVector listSupportedPositioningParameterTypes() {
    IntPtr cPtr = NativeGnss.CSharp_ISsiPositioningProxy_listSupportedPositioningParameterTypes(swigCPtr);
    PositioningParameterTypeVector ret = (cPtr == IntPtr.Zero) ? null : new PositioningParameterTypeVector(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual IPositioningParameterProxy createPositioningParameter(PositioningParameterTypeProxy type) {
    // The type crosses as its integer value. The created parameter is wrapped without ownership.
    IntPtr cPtr = NativeGnss.CSharp_ISsiPositioningProxy_createPositioningParameter(swigCPtr, (int)type);
    IPositioningParameterProxy ret = (cPtr == IntPtr.Zero) ? null : new IPositioningParameterProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void startPositioning(PositioningSettingsProxy settings) {
    // A null settings object is passed as a zero handle. Native errors surface only after the call
    // returns.
    NativeGnss.CSharp_ISsiPositioningProxy_startPositioning(swigCPtr, PositioningSettingsProxy.getCPtr(settings));
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual void stopPositioning() {
    NativeGnss.CSharp_ISsiPositioningProxy_stopPositioning(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual void addPositionListener(IPositionListenerProxy listener) {
    // Only the handle crosses. This class holds no reference that keeps the listener reachable
    // while registered.
    NativeGnss.CSharp_ISsiPositioningProxy_addPositionListener(swigCPtr, IPositionListenerProxy.GetHandleRef(listener));
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual void removePositionListener(IPositionListenerProxy listener) {
    NativeGnss.CSharp_ISsiPositioningProxy_removePositionListener(swigCPtr, IPositionListenerProxy.GetHandleRef(listener));
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual void addStreamingStateChangedListener(Brimeto.Ssi.DriverProxy.Common.Wrapper.IStreamingStateChangedListenerProxy listener) {
    // Streaming state listeners use the common wrapper's handle accessor, not this namespace's.
    NativeGnss.CSharp_ISsiPositioningProxy_addStreamingStateChangedListener(swigCPtr, Brimeto.Ssi.DriverProxy.Common.Wrapper.IStreamingStateChangedListenerProxy.getCPtr(listener));
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual void removeStreamingStateChangedListener(Brimeto.Ssi.DriverProxy.Common.Wrapper.IStreamingStateChangedListenerProxy listener) {
    NativeGnss.CSharp_ISsiPositioningProxy_removeStreamingStateChangedListener(swigCPtr, Brimeto.Ssi.DriverProxy.Common.Wrapper.IStreamingStateChangedListenerProxy.getCPtr(listener));
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }
}

}
