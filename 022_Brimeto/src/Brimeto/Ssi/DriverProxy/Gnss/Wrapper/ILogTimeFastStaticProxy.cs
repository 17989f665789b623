/*
 * Wraps a native fast-static log-time object and exposes three unsigned getters. Each getter
 * passes the held native pointer to NativeGnss, then rethrows any exception the native side left
 * pending. Native memory is freed only when the wrapper was built with cMemoryOwn true, once, by
 * Dispose or the finalizer.
 */
using System;
using System.Runtime.InteropServices;
using AntennaBridge;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {
public class ILogTimeFastStaticProxy : ILogInfoProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the upcast pointer, while this class keeps the original pointer for its
  /// own native calls.
  /// </summary>
  internal ILogTimeFastStaticProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeGnss.CSharp_ILogTimeFastStaticProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(ILogTimeFastStaticProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILogTimeFastStaticProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // Clearing the ownership flag before the delete and zeroing the handle afterwards make any
      // later Dispose a no-op.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_ILogTimeFastStaticProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool isEqual = false;
    if (obj is ILogTimeFastStaticProxy) {
      isEqual = (((ILogTimeFastStaticProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    }
    return isEqual;
  }

  public override int GetHashCode() {
    // Hashes by native address, so equal wrappers hash alike.
    return (int)(swigCPtr.Handle).ToInt64();
  }

  public virtual uint getTime4SV() {
    uint ret = NativeGnss.CSharp_ILogTimeFastStaticProxy_getTime4SV(swigCPtr);
    // When the native call raised an error, its return value is dropped.
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual uint getTime5SV() {
    uint ret = NativeGnss.CSharp_ILogTimeFastStaticProxy_getTime5SV(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual uint getTime6SV() {
    uint ret = NativeGnss.CSharp_ILogTimeFastStaticProxy_getTime6SV(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
