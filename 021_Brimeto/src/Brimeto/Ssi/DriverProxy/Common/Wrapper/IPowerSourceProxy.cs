namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IPowerSourceProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IPowerSourceProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IPowerSourceProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IPowerSourceProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IPowerSourceProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The native int is cast directly to the enum. An unknown value becomes an unnamed enum value,
  /// not an error.
  /// </summary>
  public virtual PowerSourceTypeProxy getPowerSourceType() {
    PowerSourceTypeProxy ret = (PowerSourceTypeProxy)BrimetoSsiCommonPINVOKE.IPowerSourceProxy_getPowerSourceType(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each typed getter is static and accepts a null power source as a zero handle. Results are
  /// non-owning and are null on a zero pointer.
  /// </summary>
  public static IInternalBatteryProxy getInternalBattery(IPowerSourceProxy powerSource) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IPowerSourceProxy_getInternalBattery(IPowerSourceProxy.getCPtr(powerSource));
    IInternalBatteryProxy ret = (cPtr == IntPtr.Zero) ? null : new IInternalBatteryProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned radio battery shares the IBatteryProxy base with the internal battery.
  /// </summary>
  public static IRadioBatteryProxy getRadioBattery(IPowerSourceProxy powerSource) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IPowerSourceProxy_getRadioBattery(IPowerSourceProxy.getCPtr(powerSource));
    IRadioBatteryProxy ret = (cPtr == IntPtr.Zero) ? null : new IRadioBatteryProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Disposing the returned wrapper never deletes the native external power object.
  /// </summary>
  public static IExternalPowerProxy getExternalPower(IPowerSourceProxy powerSource) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IPowerSourceProxy_getExternalPower(IPowerSourceProxy.getCPtr(powerSource));
    IExternalPowerProxy ret = (cPtr == IntPtr.Zero) ? null : new IExternalPowerProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
