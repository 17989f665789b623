/*
 * Wraps a native GNSS sensor property holding a 64-bit value, as a subclass of the common sensor
 * property proxy. getValue reads the value through NativeGnss and rethrows any pending native
 * error.
 */
using System;
using System.Runtime.InteropServices;
using AntennaBridge;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {
public class ILongSensorPropertyGNSS : Brimeto.Ssi.DriverProxy.Common.Wrapper.ISensorPropertyProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The common base receives the upcast pointer, and this wrapper keeps the original for
  /// GNSS-specific calls.
  /// </summary>
  internal ILongSensorPropertyGNSS(IntPtr cPtr, bool cMemoryOwn) : base(NativeGnss.CSharp_ILongSensorPropertyGNSS_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(ILongSensorPropertyGNSS obj) {
    // Casting to object forces a plain reference comparison, so any == operator declared in the
    // type hierarchy is bypassed.
    return ((object)obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILongSensorPropertyGNSS() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The native delete happens only when this wrapper owns the object; otherwise only the
        // handle is cleared.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_ILongSensorPropertyGNSS(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // Base disposal runs after this level has released its pointer.
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool isEqual = false;
    if (obj is ILongSensorPropertyGNSS) {
      isEqual = (((ILongSensorPropertyGNSS)obj).swigCPtr.Handle == swigCPtr.Handle);
    }
    return isEqual;
  }

  public override int GetHashCode() {
    return (int)(swigCPtr.Handle).ToInt64();
  }

  public virtual long getValue() {
    long ret = NativeGnss.CSharp_ILongSensorPropertyGNSS_getValue(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
