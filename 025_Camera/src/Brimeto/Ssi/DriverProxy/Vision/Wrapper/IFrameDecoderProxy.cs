using System;
using System.Runtime.InteropServices;
using Camera.Features;

namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

/// <summary>
/// Native decoder that turns encoded video frames into raw pixels.
/// </summary>
public class IFrameDecoderProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IFrameDecoderProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IFrameDecoderProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IFrameDecoderProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          VisionNative.DeleteIFrameDecoderProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual void InitDecoder(int width, int height) {
    VisionNative.IFrameDecoderProxyInitDecoder(swigCPtr, width, height);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
  }

  /// <summary>
  /// Both arrays are pinned only for this call, and native code must not keep the pointers after it
  /// returns. Each length tells native that buffer's capacity. A null array throws at .Length, and
  /// an empty one goes over as a zero pointer.
  /// </summary>
  public virtual unsafe uint DecodeFrame(byte[] input, byte[] output) {
    fixed (byte* inputPtr = input) {
    fixed (byte* outputPtr = output) {
      uint ret = VisionNative.IFrameDecoderProxyDecodeFrame(swigCPtr, new VisionNative.ArrayBuffer((IntPtr)inputPtr, (uint)input.Length), new VisionNative.ArrayBuffer((IntPtr)outputPtr, (uint)output.Length));
      if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
      return ret;
    }
    }
  }

}

}
