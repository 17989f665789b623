namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IFrameRectangularProxy : IFrameProxy {
  private HandleRef swigCPtr;

  public IFrameRectangularProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.IFrameRectangularProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IFrameRectangularProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IFrameRectangularProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IFrameRectangularProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Overrides clone but still wraps the copy as a plain IFrameProxy; reach the corners through
  /// getFrameRectangular.
  /// </summary>
  public override IFrameProxy clone() {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IFrameRectangularProxy_clone(swigCPtr);
    IFrameProxy ret = (cPtr == IntPtr.Zero) ? null : new IFrameProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The corner wrapper doesn't own its native object; disposing it deletes nothing, and a zero
  /// pointer gives null.
  /// </summary>
  public virtual HaVaAnglesProxy getUpperLeftCorner() {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IFrameRectangularProxy_getUpperLeftCorner(swigCPtr);
    HaVaAnglesProxy ret = (cPtr == IntPtr.Zero) ? null : new HaVaAnglesProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual HaVaAnglesProxy getLowerRightCorner() {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IFrameRectangularProxy_getLowerRightCorner(swigCPtr);
    HaVaAnglesProxy ret = (cPtr == IntPtr.Zero) ? null : new HaVaAnglesProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setOppositeCorners(HaVaAnglesProxy upperLeft, HaVaAnglesProxy lowerRight) {
    // Both corners pass as handles; a null corner becomes a zero handle.
    BrimetoSsiCommonPINVOKE.IFrameRectangularProxy_setOppositeCorners(swigCPtr, HaVaAnglesProxy.getCPtr(upperLeft), HaVaAnglesProxy.getCPtr(lowerRight));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
