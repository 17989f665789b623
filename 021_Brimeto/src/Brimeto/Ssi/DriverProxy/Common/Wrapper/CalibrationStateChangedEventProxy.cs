namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class CalibrationStateChangedEventProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public CalibrationStateChangedEventProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(CalibrationStateChangedEventProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CalibrationStateChangedEventProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before deleting, so a repeated Dispose or the finalizer deletes at most once.
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_CalibrationStateChangedEventProxy(swigCPtr);
        }
        // Non-owning wrappers only drop the pointer and leave the native object alive.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual CalibrationStateProxy getState() {
    CalibrationStateProxy ret = (CalibrationStateProxy)BrimetoSsiCommonPINVOKE.CalibrationStateChangedEventProxy_getState(swigCPtr);
    // A native error raised during the call is thrown here instead of returning the cast value.
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
