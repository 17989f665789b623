namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Connection parameter carrying a serial number. It shares swigCMemOwn with its base, which
/// decides the single native delete.
/// </summary>
public class IConnectionParameterSerialNumberProxy : IConnectionParameterProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer, and this class keeps the derived one for its own native
  /// calls.
  /// </summary>
  public IConnectionParameterSerialNumberProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.IConnectionParameterSerialNumberProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IConnectionParameterSerialNumberProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IConnectionParameterSerialNumberProxy() {
    Dispose();
  }

  /// <summary>
  /// The derived delete runs first and clears ownership, so base.Dispose only drops its handle.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IConnectionParameterSerialNumberProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual string getSerialNumber() {
    string ret = BrimetoSsiCommonPINVOKE.IConnectionParameterSerialNumberProxy_getSerialNumber(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setSerialNumber(string serialNumber) {
    // The value is forwarded unchecked. Any native rejection surfaces as the pending exception.
    BrimetoSsiCommonPINVOKE.IConnectionParameterSerialNumberProxy_setSerialNumber(swigCPtr, serialNumber);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
