/*
 * Wraps a native tracker collimation error as a subclass of ICollimationErrorProxy. It keeps the
 * original pointer while the base holds the upcast one. Dispose deletes an owned object once, then
 * calls base.Dispose.
 */
using System;
using System.Runtime.InteropServices;
using AutolockCalibration;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

public class ITrackerCollimationErrorProxy : ICollimationErrorProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// ITrackerCollimationErrorProxy_SWIGUpcast converts the pointer for the base, and cPtr is kept
  /// here unchanged.
  /// </summary>
  internal ITrackerCollimationErrorProxy(IntPtr cPtr, bool cMemoryOwn) : base(SwigBootstrap.ITrackerCollimationErrorProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(ITrackerCollimationErrorProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITrackerCollimationErrorProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the inherited flag before the delete stops base.Dispose from treating the
          // object as owned.
          swigCMemOwn = false;
          SwigBootstrap.delete_ITrackerCollimationErrorProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj){
    bool equals = false;
    if (obj is ITrackerCollimationErrorProxy)
      equals = (((ITrackerCollimationErrorProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equals;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

}

}
