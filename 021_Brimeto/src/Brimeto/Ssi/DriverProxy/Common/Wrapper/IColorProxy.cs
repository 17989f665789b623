namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native color. Specific color models are reached through static helpers such as
/// getRGBColorModel.
/// </summary>
public class IColorProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IColorProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IColorProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IColorProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IColorProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Static: returns the RGB view of the color, or null when the native side returns zero. The view
  /// does not own the native object.
  /// </summary>
  public static IRGBColorModelProxy getRGBColorModel(IColorProxy color) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IColorProxy_getRGBColorModel(IColorProxy.getCPtr(color));
    IRGBColorModelProxy ret = (cPtr == IntPtr.Zero) ? null : new IRGBColorModelProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
