namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wrapper over a native calibration step. Each method forwards to native code and rethrows any
/// native error queued during the call.
/// </summary>
public class ICalibrationStepProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ICalibrationStepProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ICalibrationStepProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICalibrationStepProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ICalibrationStepProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual CalibrationStepTypeProxy getType() {
    CalibrationStepTypeProxy ret = (CalibrationStepTypeProxy)BrimetoSsiCommonPINVOKE.ICalibrationStepProxy_getType(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual CalibrationStateProxy getState() {
    CalibrationStateProxy ret = (CalibrationStateProxy)BrimetoSsiCommonPINVOKE.ICalibrationStepProxy_getState(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// confirm, cancel and reset forward without any managed state check. A native error comes back
  /// as the pending exception.
  /// </summary>
  public virtual void confirm() {
    BrimetoSsiCommonPINVOKE.ICalibrationStepProxy_confirm(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void cancel() {
    BrimetoSsiCommonPINVOKE.ICalibrationStepProxy_cancel(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void reset() {
    BrimetoSsiCommonPINVOKE.ICalibrationStepProxy_reset(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the listener's native pointer is passed, and this wrapper stores no managed reference to
  /// it. Keep the listener object alive until it is removed, or its finalizer may free the native
  /// listener.
  /// </summary>
  public virtual void addCalibrationProgressListener(ICalibrationProgressListenerProxy listener) {
    BrimetoSsiCommonPINVOKE.ICalibrationStepProxy_addCalibrationProgressListener(swigCPtr, ICalibrationProgressListenerProxy.getCPtr(listener));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native code sees only a pointer, so removal has to pass a wrapper over the same native
  /// listener that was added.
  /// </summary>
  public virtual void removeCalibrationProgressListener(ICalibrationProgressListenerProxy listener) {
    BrimetoSsiCommonPINVOKE.ICalibrationStepProxy_removeCalibrationProgressListener(swigCPtr, ICalibrationProgressListenerProxy.getCPtr(listener));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void addCalibrationStateChangedListener(ICalibrationStateChangedListenerProxy listener) {
    BrimetoSsiCommonPINVOKE.ICalibrationStepProxy_addCalibrationStateChangedListener(swigCPtr, ICalibrationStateChangedListenerProxy.getCPtr(listener));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removeCalibrationStateChangedListener(ICalibrationStateChangedListenerProxy listener) {
    BrimetoSsiCommonPINVOKE.ICalibrationStepProxy_removeCalibrationStateChangedListener(swigCPtr, ICalibrationStateChangedListenerProxy.getCPtr(listener));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual ICalibrationStepManualProxy getCalibrationStepManual() {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ICalibrationStepProxy_getCalibrationStepManual(swigCPtr);
    // A zero pointer becomes null. A new non-owning wrapper is created on every call, so results
    // cannot be compared by reference.
    ICalibrationStepManualProxy ret = (cPtr == IntPtr.Zero) ? null : new ICalibrationStepManualProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ICalibrationStepResultProxy getCalibrationStepResult() {
    // The result does not own the native object, so disposing it leaves the native step result
    // untouched.
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ICalibrationStepProxy_getCalibrationStepResult(swigCPtr);
    ICalibrationStepResultProxy ret = (cPtr == IntPtr.Zero) ? null : new ICalibrationStepResultProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: takes the step as an argument and returns its automatic view, or null when the native
  /// side returns zero. The view is not owned.
  /// </summary>
  public static ICalibrationStepAutomaticProxy getCalibrationStepAutomatic(ICalibrationStepProxy step) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ICalibrationStepProxy_getCalibrationStepAutomatic(ICalibrationStepProxy.getCPtr(step));
    ICalibrationStepAutomaticProxy ret = (cPtr == IntPtr.Zero) ? null : new ICalibrationStepAutomaticProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
