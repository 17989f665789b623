using System;
using System.Runtime.InteropServices;
using Camera.Features;

namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

/// <summary>
/// Imaging property with the telescope pose relative to the instrument.
/// </summary>
public class IImagePropertyExtrinsicTelescopeRelativeToInstrumentProxy : IImagingPropertyProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base wraps the upcast pointer. Dispose clears swigCMemOwn first, so base.Dispose only
  /// zeroes its handle and the native object is deleted once.
  /// </summary>
  internal IImagePropertyExtrinsicTelescopeRelativeToInstrumentProxy(IntPtr cPtr, bool cMemoryOwn) : base(VisionNative.IImagePropertyExtrinsicTelescopeRelativeToInstrumentProxySwigUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IImagePropertyExtrinsicTelescopeRelativeToInstrumentProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IImagePropertyExtrinsicTelescopeRelativeToInstrumentProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          VisionNative.DeleteIImagePropertyExtrinsicTelescopeRelativeToInstrumentProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// A null obj goes over as a zero handle, and a zero pointer from native gives null. The wrapper
  /// returned does not own the property and is valid only while obj lives.
  /// </summary>
  public static Brimeto.ContractsProxy.Wrapper.IExtrinsicTelescopeRelativeToInstrumentPropertyProxy getContractProperty(IImagePropertyExtrinsicTelescopeRelativeToInstrumentProxy obj) {
    IntPtr cPtr = VisionNative.IImagePropertyExtrinsicTelescopeRelativeToInstrumentProxyGetContractProperty(IImagePropertyExtrinsicTelescopeRelativeToInstrumentProxy.getCPtr(obj));
    Brimeto.ContractsProxy.Wrapper.IExtrinsicTelescopeRelativeToInstrumentPropertyProxy ret = (cPtr == IntPtr.Zero) ? null : new Brimeto.ContractsProxy.Wrapper.IExtrinsicTelescopeRelativeToInstrumentPropertyProxy(cPtr, false);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
