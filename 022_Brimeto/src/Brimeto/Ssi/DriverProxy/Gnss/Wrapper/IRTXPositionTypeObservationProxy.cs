/*
 * Exposes a native RTX position type observation as a subclass of IGNSSObservationProxy. The
 * constructor gives the base an upcast pointer to the same native object and keeps the derived
 * pointer for its own calls. Dispose frees the object through the derived delete function, then
 * runs the base cleanup.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

public class IRTXPositionTypeObservationProxy : IGNSSObservationProxy {
  private HandleRef swigCPtr;

  internal IRTXPositionTypeObservationProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeGnss.CSharp_IRTXPositionTypeObservationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(IRTXPositionTypeObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRTXPositionTypeObservationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before base.Dispose runs, so the inherited ownership flag already reads false
          // when the base checks it.
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_IRTXPositionTypeObservationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IRTXPositionTypeObservationProxy) {
      IRTXPositionTypeObservationProxy p = (IRTXPositionTypeObservationProxy)obj;
      equal = (swigCPtr.Handle.ToInt64() == p.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  /// <summary>
  /// The cast keeps the low 32 bits of the address in the default unchecked context, so equal
  /// wrappers hash alike.
  /// </summary>
  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }
  public virtual RTXPositionTypeProxy getRTXPositionType() {
    // The native result is cast directly to RTXPositionTypeProxy and is returned only after the
    // pending-exception check.
    RTXPositionTypeProxy ret = (RTXPositionTypeProxy)NativeGnss.CSharp_IRTXPositionTypeObservationProxy_getRTXPositionType(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
