/*
 * Wraps a native fast-static time parameter object so managed code can read and write its three
 * unsigned time values. The constructor records the native address, and Dispose frees the native
 * object at most once, only when this wrapper owns it. Each getter and setter passes the stored
 * handle to a NativeGnss entry point, then rethrows any exception the native side left pending.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

public class ILogFastStaticTimeParameterProxy : ILogParameterProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the address as converted by the upcast call, while swigCPtr keeps the
  /// unconverted cPtr for this class's own native calls; HandleRef keeps this wrapper reachable for
  /// the length of each call that passes it.
  /// </summary>
  internal ILogFastStaticTimeParameterProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeGnss.CSharp_ILogFastStaticTimeParameterProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef ToFastStaticTimeHandleRef(ILogFastStaticTimeParameterProxy obj) {
    // A null wrapper becomes a zero handle, so the native side receives a null pointer instead of
    // managed code throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILogFastStaticTimeParameterProxy() { 
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so a repeated Dispose, from the finalizer or
          // another caller, cannot free the same native object twice.
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_ILogFastStaticTimeParameterProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(System.Object obj) {
    bool equal = false;
    if (obj is ILogFastStaticTimeParameterProxy) {
      ILogFastStaticTimeParameterProxy other = (ILogFastStaticTimeParameterProxy)obj;
      equal = (this.swigCPtr.Handle.ToInt64() == other.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual uint getTime4SV() {
    uint ret = NativeGnss.CSharp_ILogFastStaticTimeParameterProxy_getTime4SV(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void setTime4SV(uint time) {
    NativeGnss.CSharp_ILogFastStaticTimeParameterProxy_setTime4SV(swigCPtr, time);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual uint getTime5SV() {
    uint ret = NativeGnss.CSharp_ILogFastStaticTimeParameterProxy_getTime5SV(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void setTime5SV(uint time) {
    NativeGnss.CSharp_ILogFastStaticTimeParameterProxy_setTime5SV(swigCPtr, time);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual uint getTime6SV() {
    uint ret = NativeGnss.CSharp_ILogFastStaticTimeParameterProxy_getTime6SV(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void setTime6SV(uint time) {
    NativeGnss.CSharp_ILogFastStaticTimeParameterProxy_setTime6SV(swigCPtr, time);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }
}

}
