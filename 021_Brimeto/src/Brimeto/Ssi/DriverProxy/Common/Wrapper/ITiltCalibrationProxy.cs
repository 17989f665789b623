namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Lists tilt calibration steps, runs them, and registers listeners for step changes, all through
/// the native object.
/// </summary>
public class ITiltCalibrationProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ITiltCalibrationProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ITiltCalibrationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITiltCalibrationProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ITiltCalibrationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual ICalibrationStepVector getSteps() {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ITiltCalibrationProxy_getSteps(swigCPtr);
    ICalibrationStepVector ret = (cPtr == IntPtr.Zero) ? null : new ICalibrationStepVector(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void runCalibrationBlocking(ICalibrationParameterVector parameters) {
    // The call returns only when the native call returns. A null parameter vector is passed as a
    // zero handle.
    BrimetoSsiCommonPINVOKE.ITiltCalibrationProxy_runCalibrationBlocking(swigCPtr, ICalibrationParameterVector.getCPtr(parameters));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void addCalibrationStepChangedListener(ICalibrationStepChangedListenerProxy listener) {
    // Listeners are passed to the native side by handle. A null listener becomes a zero handle.
    BrimetoSsiCommonPINVOKE.ITiltCalibrationProxy_addCalibrationStepChangedListener(swigCPtr, ICalibrationStepChangedListenerProxy.getCPtr(listener));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removeCalibrationStepChangedListener(ICalibrationStepChangedListenerProxy listener) {
    BrimetoSsiCommonPINVOKE.ITiltCalibrationProxy_removeCalibrationStepChangedListener(swigCPtr, ICalibrationStepChangedListenerProxy.getCPtr(listener));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public static ITiltCalibrationProxy getTiltCalibration(ICalibrationContainerProxy calibrationContainer) {
    // Obtained from a calibration container rather than the interface. Null when the container
    // returns no tilt calibration.
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ITiltCalibrationProxy_getTiltCalibration(ICalibrationContainerProxy.getCPtr(calibrationContainer));
    ITiltCalibrationProxy ret = (cPtr == IntPtr.Zero) ? null : new ITiltCalibrationProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
