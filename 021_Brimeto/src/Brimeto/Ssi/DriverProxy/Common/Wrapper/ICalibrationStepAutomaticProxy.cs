/*
 * Wraps a native automatic calibration step as a subclass of the step proxy and exposes the
 * automatic action it reports.
 */
using System;
using System.Runtime.InteropServices;
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

public class ICalibrationStepAutomaticProxy : ICalibrationStepProxy {
  private HandleRef swigCPtr;
  
  /// <summary>
  /// The base gets the upcast pointer for its own calls, while this class keeps the original
  /// pointer for calls specific to it.
  /// </summary>
  public ICalibrationStepAutomaticProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.ICalibrationStepAutomaticProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  public static HandleRef getCPtr(ICalibrationStepAutomaticProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  ~ICalibrationStepAutomaticProxy() {
    Dispose();
  }
  
  public override void Dispose() {
                lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the inherited flag first means base.Dispose, which runs afterwards, sees the
          // object as not owned.
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ICalibrationStepAutomaticProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  
  public override bool Equals(object obj) {
      bool equal = false;
      if (obj is ICalibrationStepAutomaticProxy) 
        equal = (((ICalibrationStepAutomaticProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
      return equal;
  }
  
  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }
  
  public virtual AutomaticActionProxy getAutomaticAction() {
    int ret = (int)BrimetoSsiCommonPINVOKE.ICalibrationStepAutomaticProxy_getAutomaticAction(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    // The native int is cast into the enum without a range check, so a value outside its declared
    // members passes through as is.
    return (AutomaticActionProxy)ret;
  }
}

}
