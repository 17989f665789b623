namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IMagnetometerAlignmentProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IMagnetometerAlignmentProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IMagnetometerAlignmentProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IMagnetometerAlignmentProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IMagnetometerAlignmentProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The returned vector wrapper does not own the native steps, so disposing it leaves them intact.
  /// The result is null on a zero pointer.
  /// </summary>
  public virtual ICalibrationStepVector getSteps() {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IMagnetometerAlignmentProxy_getSteps(swigCPtr);
    ICalibrationStepVector ret = (cPtr == IntPtr.Zero) ? null : new ICalibrationStepVector(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns only when the native call returns. A native failure is rethrown below instead of being
  /// lost.
  /// </summary>
  public virtual void runCalibrationBlocking(ICalibrationParameterVector parameters) {
    BrimetoSsiCommonPINVOKE.IMagnetometerAlignmentProxy_runCalibrationBlocking(swigCPtr, ICalibrationParameterVector.getCPtr(parameters));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the listener's native pointer is handed over and nothing here keeps the managed object.
  /// The caller must keep listener undisposed while it is registered.
  /// </summary>
  public virtual void addCalibrationStepChangedListener(ICalibrationStepChangedListenerProxy listener) {
    BrimetoSsiCommonPINVOKE.IMagnetometerAlignmentProxy_addCalibrationStepChangedListener(swigCPtr, ICalibrationStepChangedListenerProxy.getCPtr(listener));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Pass the same listener instance that was added, since it is identified by its native pointer.
  /// </summary>
  public virtual void removeCalibrationStepChangedListener(ICalibrationStepChangedListenerProxy listener) {
    BrimetoSsiCommonPINVOKE.IMagnetometerAlignmentProxy_removeCalibrationStepChangedListener(swigCPtr, ICalibrationStepChangedListenerProxy.getCPtr(listener));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, so a null container is sent as a zero handle. The result is non-owning and is null on
  /// a zero pointer.
  /// </summary>
  public static IMagnetometerAlignmentProxy getMagnetometerAlignment(ICalibrationContainerProxy calibrationContainer) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IMagnetometerAlignmentProxy_getMagnetometerAlignment(ICalibrationContainerProxy.getCPtr(calibrationContainer));
    IMagnetometerAlignmentProxy ret = (cPtr == IntPtr.Zero) ? null : new IMagnetometerAlignmentProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
