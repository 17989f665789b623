namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ISsiStartupConfigurationProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ISsiStartupConfigurationProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ISsiStartupConfigurationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiStartupConfigurationProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ISsiStartupConfigurationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual StartupModeProxy getStartupMode() {
    // The native int is cast straight to the enum. C# does no range check, so a value outside the
    // defined members passes through unchanged.
    StartupModeProxy ret = (StartupModeProxy)BrimetoSsiCommonPINVOKE.ISsiStartupConfigurationProxy_getStartupMode(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setStartupMode(StartupModeProxy startupMode) {
    // The mode goes over as its int value. A native failure surfaces as an exception here.
    BrimetoSsiCommonPINVOKE.ISsiStartupConfigurationProxy_setStartupMode(swigCPtr, (int)startupMode);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual StartupModeVector listSupportedStartupModes() {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ISsiStartupConfigurationProxy_listSupportedStartupModes(swigCPtr);
    // The vector wrapper does not own the native list. Null when the native side returns no list.
    StartupModeVector ret = (cPtr == IntPtr.Zero) ? null : new StartupModeVector(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ISsiStartupConfigurationProxy getSsiStartupConfiguration(ISsiInterfaceProxy ssiInterface) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ISsiStartupConfigurationProxy_getSsiStartupConfiguration(ISsiInterfaceProxy.getCPtr(ssiInterface));
    // Null when the interface has no startup configuration.
    ISsiStartupConfigurationProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiStartupConfigurationProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
