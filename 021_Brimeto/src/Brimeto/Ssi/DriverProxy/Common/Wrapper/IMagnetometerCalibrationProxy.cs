namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IMagnetometerCalibrationProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IMagnetometerCalibrationProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IMagnetometerCalibrationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IMagnetometerCalibrationProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IMagnetometerCalibrationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The steps vector is not owned by its wrapper, so Dispose on it deletes nothing native. The
  /// result is null when the native call returns a zero pointer.
  /// </summary>
  public virtual ICalibrationStepVector getSteps() {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IMagnetometerCalibrationProxy_getSteps(swigCPtr);
    ICalibrationStepVector ret = (cPtr == IntPtr.Zero) ? null : new ICalibrationStepVector(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null parameters argument reaches the native side as a zero handle. Any native failure is
  /// rethrown right after the call returns.
  /// </summary>
  public virtual void runCalibrationBlocking(ICalibrationParameterVector parameters) {
    BrimetoSsiCommonPINVOKE.IMagnetometerCalibrationProxy_runCalibrationBlocking(swigCPtr, ICalibrationParameterVector.getCPtr(parameters));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the native pointer of listener is registered. Keep the managed listener alive and
  /// undisposed until it is removed, or the native side holds a dangling pointer.
  /// </summary>
  public virtual void addCalibrationStepChangedListener(ICalibrationStepChangedListenerProxy listener) {
    BrimetoSsiCommonPINVOKE.IMagnetometerCalibrationProxy_addCalibrationStepChangedListener(swigCPtr, ICalibrationStepChangedListenerProxy.getCPtr(listener));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The listener is matched by its native pointer, so the instance passed to add must be used.
  /// </summary>
  public virtual void removeCalibrationStepChangedListener(ICalibrationStepChangedListenerProxy listener) {
    BrimetoSsiCommonPINVOKE.IMagnetometerCalibrationProxy_removeCalibrationStepChangedListener(swigCPtr, ICalibrationStepChangedListenerProxy.getCPtr(listener));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static lookup that takes the container and accepts null. A zero result becomes null, and the
  /// wrapper never owns the native object.
  /// </summary>
  public static IMagnetometerCalibrationProxy getMagnetometerCalibration(ICalibrationContainerProxy calibrationContainer) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IMagnetometerCalibrationProxy_getMagnetometerCalibration(ICalibrationContainerProxy.getCPtr(calibrationContainer));
    IMagnetometerCalibrationProxy ret = (cPtr == IntPtr.Zero) ? null : new IMagnetometerCalibrationProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
