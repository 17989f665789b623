namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class HaVaAnglesProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public HaVaAnglesProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HaVaAnglesProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~HaVaAnglesProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_HaVaAnglesProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates a new native object and takes ownership (true), so Dispose or the finalizer deletes
  /// it. The pending check can only run after this(...) has already stored the pointer.
  /// </summary>
  public HaVaAnglesProxy(double horizontalAngle, double verticalAngle) : this(BrimetoSsiCommonPINVOKE.new_HaVaAnglesProxy(horizontalAngle, verticalAngle), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The angle is returned as the native side gives it, with no unit conversion or range check
  /// here.
  /// </summary>
  public virtual double getHorizontalAngle() {
    double ret = BrimetoSsiCommonPINVOKE.HaVaAnglesProxy_getHorizontalAngle(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getVerticalAngle() {
    double ret = BrimetoSsiCommonPINVOKE.HaVaAnglesProxy_getVerticalAngle(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
