namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IFrameDomeProxy : IFrameProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer; getCPtr here returns this class's own pointer,
  /// IFrameProxy.getCPtr the base one.
  /// </summary>
  public IFrameDomeProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.IFrameDomeProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IFrameDomeProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IFrameDomeProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IFrameDomeProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual double getVerticalAngle() {
    double ret = BrimetoSsiCommonPINVOKE.IFrameDomeProxy_getVerticalAngle(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No range check on the angle here; a rejection by native code surfaces as the pending
  /// exception.
  /// </summary>
  public virtual void setVerticalAngle(double verticalAngle) {
    BrimetoSsiCommonPINVOKE.IFrameDomeProxy_setVerticalAngle(swigCPtr, verticalAngle);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
