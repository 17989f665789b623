namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ISsiPowerProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ISsiPowerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ISsiPowerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs the same Dispose, so an owned native object is still released if Dispose
  /// was never called.
  /// </summary>
  ~ISsiPowerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ISsiPowerProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual IPowerSourceProxy getCurrentPowersource() {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ISsiPowerProxy_getCurrentPowersource(swigCPtr);
    // Null when no current power source is returned. The wrapper built here never deletes the
    // native source.
    IPowerSourceProxy ret = (cPtr == IntPtr.Zero) ? null : new IPowerSourceProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IPowerSourceVector getPowerSources() {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ISsiPowerProxy_getPowerSources(swigCPtr);
    // The list wrapper does not own the native vector, so disposing it leaves the vector intact.
    IPowerSourceVector ret = (cPtr == IntPtr.Zero) ? null : new IPowerSourceVector(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void addCurrentPowerSourceChangedListener(ICurrentPowerSourceChangedListenerProxy listener) {
    // A null listener is passed as a zero handle. Removal below passes the listener the same way.
    BrimetoSsiCommonPINVOKE.ISsiPowerProxy_addCurrentPowerSourceChangedListener(swigCPtr, ICurrentPowerSourceChangedListenerProxy.getCPtr(listener));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removeCurrentPowerSourceChangedListener(ICurrentPowerSourceChangedListenerProxy listener) {
    BrimetoSsiCommonPINVOKE.ISsiPowerProxy_removeCurrentPowerSourceChangedListener(swigCPtr, ICurrentPowerSourceChangedListenerProxy.getCPtr(listener));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public static ISsiPowerProxy getSsiPower(ISsiInterfaceProxy ssiInterface) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ISsiPowerProxy_getSsiPower(ISsiInterfaceProxy.getCPtr(ssiInterface));
    // Null when the interface offers no power object.
    ISsiPowerProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiPowerProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
