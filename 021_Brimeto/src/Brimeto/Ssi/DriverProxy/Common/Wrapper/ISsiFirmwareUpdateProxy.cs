namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ISsiFirmwareUpdateProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ISsiFirmwareUpdateProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ISsiFirmwareUpdateProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiFirmwareUpdateProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ISsiFirmwareUpdateProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual void initialize(string firmwareFile) {
    // The path goes to the native side as given. A native failure is rethrown as a managed
    // exception once the call returns.
    BrimetoSsiCommonPINVOKE.ISsiFirmwareUpdateProxy_initialize(swigCPtr, firmwareFile);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void firmwareUpdate() {
    // Any error raised during the native update is rethrown here, after the call returns.
    BrimetoSsiCommonPINVOKE.ISsiFirmwareUpdateProxy_firmwareUpdate(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public static ISsiFirmwareUpdateProxy getSsiFirmwareUpdate(ISsiInterfaceProxy ssiInterface) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ISsiFirmwareUpdateProxy_getSsiFirmwareUpdate(ISsiInterfaceProxy.getCPtr(ssiInterface));
    // Null when the interface has no firmware-update object. The wrapper never owns it.
    ISsiFirmwareUpdateProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiFirmwareUpdateProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
