using System;
using System.Runtime.InteropServices;
using Camera.Features;

namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

/// <summary>
/// Camera orientation imaging property.
/// </summary>
public class ICameraImagePropertyOrientationProxy : IImagingPropertyProxy {
  /// <summary>
  /// Points at the derived native object. The base class holds a separate handle to the upcast
  /// pointer.
  /// </summary>
  private HandleRef swigCPtr;

  internal ICameraImagePropertyOrientationProxy(IntPtr cPtr, bool cMemoryOwn) : base(VisionNative.ICameraImagePropertyOrientationProxySwigUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ICameraImagePropertyOrientationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICameraImagePropertyOrientationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is cleared before base.Dispose runs, so the base sees swigCMemOwn as false. It
        // then only zeroes its own handle and does not delete the same object a second time.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          VisionNative.DeleteICameraImagePropertyOrientationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual string getOrientation() {
    string ret = VisionNative.ICameraImagePropertyOrientationProxyGetOrientation(swigCPtr);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
