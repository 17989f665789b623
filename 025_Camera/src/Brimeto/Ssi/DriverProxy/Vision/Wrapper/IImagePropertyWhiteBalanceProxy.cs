using System;
using System.Runtime.InteropServices;
using Camera.Features;

namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

/// <summary>
/// White balance imaging property.
/// </summary>
public class IImagePropertyWhiteBalanceProxy : IImagingPropertyProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the pointer converted by the upcast call, while this class keeps the
  /// unconverted one for its own native calls.
  /// </summary>
  internal IImagePropertyWhiteBalanceProxy(IntPtr cPtr, bool cMemoryOwn) : base(VisionNative.IImagePropertyWhiteBalanceProxySwigUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IImagePropertyWhiteBalanceProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IImagePropertyWhiteBalanceProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is shared with the base class and cleared before the delete, so
          // base.Dispose below finds it false and does not free the same object again.
          swigCMemOwn = false;
          VisionNative.DeleteIImagePropertyWhiteBalanceProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual WhiteBalanceTypeProxy getWhiteBalanceType() {
    WhiteBalanceTypeProxy ret = (WhiteBalanceTypeProxy)VisionNative.IImagePropertyWhiteBalanceProxyGetWhiteBalanceType(swigCPtr);
    // The value read above is discarded if the native call left an exception pending.
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
