namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wrapper over a native battery interface. Every getter queries native state on each call, so two
/// calls may return different values.
/// </summary>
public class IBatteryProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IBatteryProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IBatteryProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IBatteryProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IBatteryProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The level is passed through exactly as the native side returns it. No range check happens
  /// here.
  /// </summary>
  public virtual int getLevel() {
    int ret = BrimetoSsiCommonPINVOKE.IBatteryProxy_getLevel(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual BatteryChargingStateProxy getBatteryChargingState() {
    // The native integer is cast directly to the enum. An unknown native value becomes an unnamed
    // enum value rather than an error.
    BatteryChargingStateProxy ret = (BatteryChargingStateProxy)BrimetoSsiCommonPINVOKE.IBatteryProxy_getBatteryChargingState(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual BatteryStateProxy getBatteryState() {
    BatteryStateProxy ret = (BatteryStateProxy)BrimetoSsiCommonPINVOKE.IBatteryProxy_getBatteryState(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
