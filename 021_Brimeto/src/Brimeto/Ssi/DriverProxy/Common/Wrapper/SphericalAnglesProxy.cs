namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class SphericalAnglesProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public SphericalAnglesProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SphericalAnglesProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SphericalAnglesProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_SphericalAnglesProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates a new native object and takes ownership (true), so Dispose or the finalizer deletes
  /// it. Wrappers built from a raw pointer with false do not delete it.
  /// </summary>
  public SphericalAnglesProxy(double horizontalAngle, double verticalAngle) : this(BrimetoSsiCommonPINVOKE.new_SphericalAnglesProxy(horizontalAngle, verticalAngle), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double getHorizontalAngle() {
    // Angles are returned as stored natively. No unit conversion happens here.
    double ret = BrimetoSsiCommonPINVOKE.SphericalAnglesProxy_getHorizontalAngle(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getVerticalAngle() {
    double ret = BrimetoSsiCommonPINVOKE.SphericalAnglesProxy_getVerticalAngle(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
