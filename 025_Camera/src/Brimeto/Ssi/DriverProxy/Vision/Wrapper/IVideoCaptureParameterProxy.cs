using System;
using System.Runtime.InteropServices;
using Camera.Features;

namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

/// <summary>
/// Capture parameter that applies to video streaming.
/// </summary>
public class IVideoCaptureParameterProxy : ICaptureParameterProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer; this class keeps the original for its own calls.
  /// </summary>
  internal IVideoCaptureParameterProxy(IntPtr cPtr, bool cMemoryOwn) : base(VisionNative.IVideoCaptureParameterProxySwigUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IVideoCaptureParameterProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IVideoCaptureParameterProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The shared ownership flag is cleared before the delete, so base.Dispose at the end does
        // not delete the object a second time.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          VisionNative.DeleteIVideoCaptureParameterProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

}

}
