namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IFrameRingProxy : IFrameProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// Keeps the unconverted pointer for the ring calls; the base keeps the upcast one for
  /// IFrameProxy calls.
  /// </summary>
  public IFrameRingProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.IFrameRingProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IFrameRingProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IFrameRingProxy() {
    Dispose();
  }

  /// <summary>
  /// Runs from both Dispose and the finalizer; the lock and the cleared flag keep the native delete
  /// to one call.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IFrameRingProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual double getStartVerticalAngle() {
    double ret = BrimetoSsiCommonPINVOKE.IFrameRingProxy_getStartVerticalAngle(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Start and stop angles are set by separate calls with no ordering check here; each call checks
  /// for a pending native error.
  /// </summary>
  public virtual void setStartVerticalAngle(double startVerticalAngle) {
    BrimetoSsiCommonPINVOKE.IFrameRingProxy_setStartVerticalAngle(swigCPtr, startVerticalAngle);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double getStopVerticalAngle() {
    double ret = BrimetoSsiCommonPINVOKE.IFrameRingProxy_getStopVerticalAngle(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setStopVerticalAngle(double stopVerticalAngle) {
    BrimetoSsiCommonPINVOKE.IFrameRingProxy_setStopVerticalAngle(swigCPtr, stopVerticalAngle);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
