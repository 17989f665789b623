/*
 * Wraps a native calibration-requirement object whose getType calls into native code and casts the
 * returned int to CalibrationRequirementTypeProxy. The cMemoryOwn flag decides whether Dispose
 * deletes the native object. The finalizer and Dispose share one path, which zeroes the pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

public class ICalibrationRequirementProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ICalibrationRequirementProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ICalibrationRequirementProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICalibrationRequirementProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared first so a repeated Dispose cannot delete twice.
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ICalibrationRequirementProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(System.Object obj) {
    bool equal = false;
    if (obj is ICalibrationRequirementProxy)
      equal = (swigCPtr.Handle.ToInt64() == ((ICalibrationRequirementProxy)obj).swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual CalibrationRequirementTypeProxy getType() {
    int ret = (int)BrimetoSsiCommonPINVOKE.ICalibrationRequirementProxy_getType(swigCPtr);
    // Rethrows any error that the native call recorded.
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    // An enum cast does not check its value, so an int with no defined member still returns
    // without error.
    return (CalibrationRequirementTypeProxy)ret;
  }
}

}
