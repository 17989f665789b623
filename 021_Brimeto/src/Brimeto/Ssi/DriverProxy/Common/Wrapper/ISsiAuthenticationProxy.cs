namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps native authentication. The PIN can be read and set, while the PUK can only be read.
/// </summary>
public class ISsiAuthenticationProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ISsiAuthenticationProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ISsiAuthenticationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiAuthenticationProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ISsiAuthenticationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// A native rejection of pin surfaces as the pending exception thrown below.
  /// </summary>
  public virtual void setAuthenticationPin(string pin) {
    BrimetoSsiCommonPINVOKE.ISsiAuthenticationProxy_setAuthenticationPin(swigCPtr, pin);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getAuthenticationPin() {
    string ret = BrimetoSsiCommonPINVOKE.ISsiAuthenticationProxy_getAuthenticationPin(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// There is no setter for the PUK in this wrapper.
  /// </summary>
  public virtual string getAuthenticationPuk() {
    string ret = BrimetoSsiCommonPINVOKE.ISsiAuthenticationProxy_getAuthenticationPuk(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and accepts a null interface as a zero handle. The result is null on a zero pointer and
  /// never owns the native object.
  /// </summary>
  public static ISsiAuthenticationProxy getAuthentication(ISsiInterfaceProxy ssiInterface) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ISsiAuthenticationProxy_getAuthentication(ISsiInterfaceProxy.getCPtr(ssiInterface));
    ISsiAuthenticationProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiAuthenticationProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
