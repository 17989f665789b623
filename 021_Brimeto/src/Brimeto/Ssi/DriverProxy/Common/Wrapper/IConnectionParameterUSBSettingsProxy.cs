namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IConnectionParameterUSBSettingsProxy : IConnectionParameterExternalSettingsProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// Ownership passes to the base along with the upcast pointer; this class reads swigCMemOwn from
  /// there.
  /// </summary>
  public IConnectionParameterUSBSettingsProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.IConnectionParameterUSBSettingsProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef with this keeps the wrapper reachable during each native call, so the finalizer
    // cannot delete the object mid-call.
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IConnectionParameterUSBSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IConnectionParameterUSBSettingsProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // Order matters: this level deletes through its own pointer first, then base.Dispose only
      // clears the base pointer since the flag is already false.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IConnectionParameterUSBSettingsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual int getProductId() {
    int ret = BrimetoSsiCommonPINVOKE.IConnectionParameterUSBSettingsProxy_getProductId(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setProductId(int productId) {
    BrimetoSsiCommonPINVOKE.IConnectionParameterUSBSettingsProxy_setProductId(swigCPtr, productId);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int getVendorId() {
    int ret = BrimetoSsiCommonPINVOKE.IConnectionParameterUSBSettingsProxy_getVendorId(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setVendorId(int vendorId) {
    BrimetoSsiCommonPINVOKE.IConnectionParameterUSBSettingsProxy_setVendorId(swigCPtr, vendorId);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
