namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IExternalPowerProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IExternalPowerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IExternalPowerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IExternalPowerProxy() {
    Dispose();
  }

  /// <summary>
  /// The handle is zeroed whether or not this wrapper owns the object; only the delete depends on
  /// swigCMemOwn.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IExternalPowerProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual ExternalPowerStateProxy getExternalPowerState() {
    // The native int is cast without a range check, so a value with no matching
    // ExternalPowerStateProxy member comes through as is.
    ExternalPowerStateProxy ret = (ExternalPowerStateProxy)BrimetoSsiCommonPINVOKE.IExternalPowerProxy_getExternalPowerState(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
