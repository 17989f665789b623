/*
 * Wraps a native time-to-go log object. Unlike the plain log-time proxy, its getTime returns a
 * signed int, so negative values can come through. The native object is deleted once, and only
 * when owned.
 */
using System;
using System.Runtime.InteropServices;
using AntennaBridge;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {
public class ILogTimeToGoProxy : ILogInfoProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class stores the upcast pointer, and this class keeps the original for its own calls.
  /// </summary>
  internal ILogTimeToGoProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeGnss.CSharp_ILogTimeToGoProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(ILogTimeToGoProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILogTimeToGoProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_ILogTimeToGoProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool isEqual = false;
    // Equality is by native address only. Two wrappers of the same pointer compare equal, but a
    // wrapper of another proxy type never does, even at the same address.
    if (obj is ILogTimeToGoProxy) {
      isEqual = (((ILogTimeToGoProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    }
    return isEqual;
  }

  public override int GetHashCode() {
    return (int)(swigCPtr.Handle).ToInt64();
  }

  public virtual int getTime() {
    int ret = NativeGnss.CSharp_ILogTimeToGoProxy_getTime(swigCPtr);
    // A pending native error replaces the returned value with a thrown exception.
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
