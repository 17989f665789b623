namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native calibration object. Every call passes its handle and rethrows any error the
/// native call recorded.
/// </summary>
public class ISsiCalibrationProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// When cMemoryOwn is true, Dispose deletes the native object. When it is false, Dispose only
  /// drops the handle.
  /// </summary>
  public ISsiCalibrationProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ISsiCalibrationProxy obj) {
    // A null wrapper maps to a zero handle, so the native side receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiCalibrationProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // The ownership flag is cleared before the delete and the handle is zeroed after it. That
      // makes a second Dispose, such as the finalizer after an explicit call, a no-op.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ISsiCalibrationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual CalibrationTypeProxy getActiveCalibrationType() {
    CalibrationTypeProxy ret = (CalibrationTypeProxy)BrimetoSsiCommonPINVOKE.ISsiCalibrationProxy_getActiveCalibrationType(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual CalibrationContainerVector listSupportedCalibrations() {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ISsiCalibrationProxy_listSupportedCalibrations(swigCPtr);
    // The vector wrapper does not own the native list, so disposing it never deletes the list. A
    // zero pointer gives null.
    CalibrationContainerVector ret = (cPtr == IntPtr.Zero) ? null : new CalibrationContainerVector(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void addActiveCalibrationChangeListener(IActiveCalibrationChangedListenerProxy listener) {
    BrimetoSsiCommonPINVOKE.ISsiCalibrationProxy_addActiveCalibrationChangeListener(swigCPtr, IActiveCalibrationChangedListenerProxy.getCPtr(listener));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removeActiveCalibrationChangeListener(IActiveCalibrationChangedListenerProxy listener) {
    BrimetoSsiCommonPINVOKE.ISsiCalibrationProxy_removeActiveCalibrationChangeListener(swigCPtr, IActiveCalibrationChangedListenerProxy.getCPtr(listener));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public static ISsiCalibrationProxy getSsiCalibration(ISsiInterfaceProxy ssiInterface) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ISsiCalibrationProxy_getSsiCalibration(ISsiInterfaceProxy.getCPtr(ssiInterface));
    // Null when the interface returns no calibration object.
    ISsiCalibrationProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiCalibrationProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
