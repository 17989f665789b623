namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ILuminanceProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ILuminanceProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ILuminanceProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILuminanceProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ILuminanceProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Static, so a null luminance is allowed and getCPtr turns it into a zero handle. The result is
  /// not owned, so disposing it never deletes the native object.
  /// </summary>
  public static IOneByteLuminanceProxy getOneByteLuminance(ILuminanceProxy luminance) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ILuminanceProxy_getOneByteLuminance(ILuminanceProxy.getCPtr(luminance));
    // A zero native pointer yields null rather than an empty wrapper.
    IOneByteLuminanceProxy ret = (cPtr == IntPtr.Zero) ? null : new IOneByteLuminanceProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
