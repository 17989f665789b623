/*
 * Wraps a native calibration-result object whose getCalibrationResultType calls native code and
 * casts the returned int to CalibrationResultTypeProxy. The cMemoryOwn flag decides whether
 * Dispose deletes the native object, and the finalizer runs the same path.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

public class ICalibrationResultProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ICalibrationResultProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ICalibrationResultProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICalibrationResultProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before deletion so the finalizer or a repeated Dispose cannot delete twice.
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ICalibrationResultProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(System.Object obj) {
    bool equal = false;
    if (obj is ICalibrationResultProxy)
      equal = (swigCPtr.Handle.ToInt64() == ((ICalibrationResultProxy)obj).swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    // On 64-bit pointers, only the low 32 bits are kept.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual CalibrationResultTypeProxy getCalibrationResultType() {
    int ret = (int)BrimetoSsiCommonPINVOKE.ICalibrationResultProxy_getCalibrationResultType(swigCPtr);
    // Rethrows an error recorded during the native call.
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    // An unchecked enum cast; values with no defined member still pass.
    return (CalibrationResultTypeProxy)ret;
  }
}

}
