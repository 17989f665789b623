namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

/// <summary>
/// Derived observation wrapper. It holds its own pointer, and the base holds the upcast one.
/// </summary>
public class IReferenceSystemObservationProxy : IGNSSObservationProxy {
  private HandleRef swigCPtr;

  internal IReferenceSystemObservationProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeGnss.CSharp_IReferenceSystemObservationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(IReferenceSystemObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IReferenceSystemObservationProxy() {
    Dispose();
  }

  /// <summary>
  /// The derived delete happens first and clears ownership, so base.Dispose frees nothing twice.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_IReferenceSystemObservationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual ReferenceFrameProxy getReferenceFrame() {
    // The native int is cast to the enum without a range check. A value with no named member
    // passes through as is.
    ReferenceFrameProxy ret = (ReferenceFrameProxy)NativeGnss.CSharp_IReferenceSystemObservationProxy_getReferenceFrame(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual TectonicPlateProxy getTectonicPlate() {
    // Same unchecked int-to-enum cast as the reference frame.
    TectonicPlateProxy ret = (TectonicPlateProxy)NativeGnss.CSharp_IReferenceSystemObservationProxy_getTectonicPlate(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual double getEpoch() {
    double ret = NativeGnss.CSharp_IReferenceSystemObservationProxy_getEpoch(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }
}

}
