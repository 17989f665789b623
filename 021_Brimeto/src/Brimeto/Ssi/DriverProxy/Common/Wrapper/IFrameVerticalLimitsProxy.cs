namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Holds a pointer to a native object. When cMemoryOwn is false, the native side keeps ownership
/// and Dispose only drops the pointer.
/// </summary>
public class IFrameVerticalLimitsProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IFrameVerticalLimitsProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IFrameVerticalLimitsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IFrameVerticalLimitsProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so a second Dispose from the finalizer never
          // deletes twice.
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IFrameVerticalLimitsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual double getVerticalLimitMin() {
    double ret = BrimetoSsiCommonPINVOKE.IFrameVerticalLimitsProxy_getVerticalLimitMin(swigCPtr);
    // A native error shows up only as a pending flag, so it is rethrown right after the call.
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getVerticalLimitMax() {
    double ret = BrimetoSsiCommonPINVOKE.IFrameVerticalLimitsProxy_getVerticalLimitMax(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
