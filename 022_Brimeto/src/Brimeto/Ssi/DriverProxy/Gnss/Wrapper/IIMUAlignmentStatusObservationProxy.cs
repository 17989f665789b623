namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

/// <summary>
/// IMU alignment status observation wrapper.
/// </summary>
public class IIMUAlignmentStatusObservationProxy : IGNSSObservationProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer, and this level keeps the typed one.
  /// </summary>
  internal IIMUAlignmentStatusObservationProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeGnss.CSharp_IIMUAlignmentStatusObservationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(IIMUAlignmentStatusObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IIMUAlignmentStatusObservationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_IIMUAlignmentStatusObservationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The native int is cast without validation. An unknown status arrives as an undefined
  /// IMUAlignmentStatusProxy value.
  /// </summary>
  public virtual IMUAlignmentStatusProxy getIMUAlignmentStatus() {
    IMUAlignmentStatusProxy ret = (IMUAlignmentStatusProxy)NativeGnss.CSharp_IIMUAlignmentStatusObservationProxy_getIMUAlignmentStatus(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }
}

}
