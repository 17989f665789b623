namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IDriverProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IDriverProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IDriverProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDriverProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IDriverProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual IDriverInformationProxy getDriverInformation() {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IDriverProxy_getDriverInformation(swigCPtr);
    IDriverInformationProxy ret = (cPtr == IntPtr.Zero) ? null : new IDriverInformationProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The sensor wrapper does not own its native object; release it through destroySensor, since
  /// Dispose never deletes it.
  /// </summary>
  public virtual ISensorProxy createSensor() {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IDriverProxy_createSensor(swigCPtr);
    ISensorProxy ret = (cPtr == IntPtr.Zero) ? null : new ISensorProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void destroySensor(ISensorProxy sensor) {
    // Passes the sensor's own pointer; a null sensor goes over as a zero handle. The wrapper's
    // pointer is not cleared here.
    BrimetoSsiCommonPINVOKE.IDriverProxy_destroySensor(swigCPtr, ISensorProxy.getCPtr(sensor));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
