namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ICalibrationParameterIgnoreWarningProxy : ICalibrationParameterProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer while this class keeps the derived one. Both refer to one
  /// native object, though the addresses may differ.
  /// </summary>
  public ICalibrationParameterIgnoreWarningProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.ICalibrationParameterIgnoreWarningProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ICalibrationParameterIgnoreWarningProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICalibrationParameterIgnoreWarningProxy() {
    Dispose();
  }

  /// <summary>
  /// Deletes through the derived pointer first, then calls base.Dispose. swigCMemOwn is already
  /// false by then, so the base only clears its handle and never deletes a second time.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ICalibrationParameterIgnoreWarningProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual bool getIgnore() {
    bool ret = BrimetoSsiCommonPINVOKE.ICalibrationParameterIgnoreWarningProxy_getIgnore(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setIgnore(bool ignore) {
    BrimetoSsiCommonPINVOKE.ICalibrationParameterIgnoreWarningProxy_setIgnore(swigCPtr, ignore);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
