namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Obtained through IFrameProxy.getFrameBounds, which wraps it without ownership.
/// </summary>
public class IFrameBoundsProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IFrameBoundsProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IFrameBoundsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IFrameBoundsProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IFrameBoundsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The returned rectangle doesn't own its native object; Dispose on it never deletes anything,
  /// and a zero pointer gives null.
  /// </summary>
  public virtual IFrameRectangularProxy getBoundingFrame() {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IFrameBoundsProxy_getBoundingFrame(swigCPtr);
    IFrameRectangularProxy ret = (cPtr == IntPtr.Zero) ? null : new IFrameRectangularProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Spans come back as native doubles, with no unit conversion here.
  /// </summary>
  public virtual double getHorizontalSpan() {
    double ret = BrimetoSsiCommonPINVOKE.IFrameBoundsProxy_getHorizontalSpan(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getVerticalSpan() {
    double ret = BrimetoSsiCommonPINVOKE.IFrameBoundsProxy_getVerticalSpan(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
