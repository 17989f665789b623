namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

/// <summary>
/// Wraps a native duration parameter. The base class holds the same object through the upcast
/// pointer, and both classes share one ownership flag.
/// </summary>
public class ILogDurationParameterProxy : ILogParameterProxy {
  private HandleRef swigCPtr;

  internal ILogDurationParameterProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeGnss.CSharp_ILogDurationParameterProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ILogDurationParameterProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILogDurationParameterProxy() {
    Dispose();
  }

  /// <summary>
  /// Clearing the ownership flag before base.Dispose runs keeps the base from deleting the same
  /// native object a second time.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_ILogDurationParameterProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual uint getDuration() {
    uint ret = NativeGnss.CSharp_ILogDurationParameterProxy_getDuration(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  /// <summary>
  /// The duration is unsigned, so a negative value cannot be passed; an int argument needs an
  /// explicit cast.
  /// </summary>
  public virtual void setDuration(uint duration) {
    NativeGnss.CSharp_ILogDurationParameterProxy_setDuration(swigCPtr, duration);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }
}

}
