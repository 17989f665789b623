namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Base for long-valued properties such as IInstalledMemoryPropertyProxy. Subclasses pass it an
/// upcast pointer and share swigCMemOwn.
/// </summary>
public class ILongSensorProperty : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ILongSensorProperty(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ILongSensorProperty obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILongSensorProperty() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ILongSensorProperty(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual long getValue() {
    long ret = BrimetoSsiCommonPINVOKE.ILongSensorProperty_getValue(swigCPtr);
    // The pending native error is rethrown here, so a value is returned only when the native call
    // succeeded.
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
