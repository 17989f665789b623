using System;
using System.Runtime.InteropServices;
using Camera.Features;

namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

/// <summary>
/// Camera id imaging property.
/// </summary>
public class ICameraImagePropertyCameraIdProxy : IImagingPropertyProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The imaging-property base gets the upcast pointer; both share one ownership flag.
  /// </summary>
  internal ICameraImagePropertyCameraIdProxy(IntPtr cPtr, bool cMemoryOwn) : base(VisionNative.ICameraImagePropertyCameraIdProxySwigUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ICameraImagePropertyCameraIdProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICameraImagePropertyCameraIdProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete so the base class sees a non-owning flag when base.Dispose
          // runs.
          swigCMemOwn = false;
          VisionNative.DeleteICameraImagePropertyCameraIdProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual int getID() {
    // Native failure is reported by the pending exception check, not by the returned int.
    int ret = VisionNative.ICameraImagePropertyCameraIdProxyGetID(swigCPtr);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
