namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IConnectionParameterExternalSettingsProxy : IConnectionParameterProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base stores the upcast pointer, and this class stores the derived one. Both wrap the same
  /// native object.
  /// </summary>
  public IConnectionParameterExternalSettingsProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.IConnectionParameterExternalSettingsProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IConnectionParameterExternalSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IConnectionParameterExternalSettingsProxy() {
    Dispose();
  }

  /// <summary>
  /// The derived delete runs first and clears swigCMemOwn, so base.Dispose only resets its own
  /// handle.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IConnectionParameterExternalSettingsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual void setCommunicator(ICommunicatorProxy communicator) {
    // Only the communicator's native pointer is passed. Nothing here keeps the managed
    // communicator alive, so the caller must.
    BrimetoSsiCommonPINVOKE.IConnectionParameterExternalSettingsProxy_setCommunicator(swigCPtr, ICommunicatorProxy.getCPtr(communicator));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
