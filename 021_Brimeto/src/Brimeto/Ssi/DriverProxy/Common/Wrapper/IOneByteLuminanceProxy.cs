namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// getOneByteLuminance creates this type without ownership, so its Dispose normally just drops
/// pointers.
/// </summary>
public class IOneByteLuminanceProxy : ILuminanceProxy {
  private HandleRef swigCPtr;

  public IOneByteLuminanceProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.IOneByteLuminanceProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IOneByteLuminanceProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IOneByteLuminanceProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IOneByteLuminanceProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // The base dispose runs after ownership is cleared, which keeps it to one delete.
      base.Dispose();
    }
  }

  /// <summary>
  /// The byte return type limits the value to 0–255.
  /// </summary>
  public virtual byte getLuminance() {
    byte ret = BrimetoSsiCommonPINVOKE.IOneByteLuminanceProxy_getLuminance(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
