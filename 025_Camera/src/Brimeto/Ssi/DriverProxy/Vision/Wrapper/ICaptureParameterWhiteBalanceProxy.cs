using System;
using System.Runtime.InteropServices;
using Camera.Features;

namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

/// <summary>
/// White balance capture parameter.
/// </summary>
public class ICaptureParameterWhiteBalanceProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when Dispose must delete the native object.
  /// </summary>
  protected bool swigCMemOwn;

  internal ICaptureParameterWhiteBalanceProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, which is what native calls receive for null.
  /// </summary>
  public static HandleRef getCPtr(ICaptureParameterWhiteBalanceProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICaptureParameterWhiteBalanceProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock keeps an explicit Dispose and the finalizer from deleting twice. The flag is
    // cleared before the delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          VisionNative.DeleteICaptureParameterWhiteBalanceProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual WhiteBalanceTypeVector listSupportedWhiteBalanceTypes() {
    IntPtr cPtr = VisionNative.ICaptureParameterWhiteBalanceProxyListSupportedWhiteBalanceTypes(swigCPtr);
    // The vector is owning, so the caller disposes it. A zero pointer from native gives null.
    WhiteBalanceTypeVector ret = (cPtr == IntPtr.Zero) ? null : new WhiteBalanceTypeVector(cPtr, true);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual bool isSupported(WhiteBalanceTypeProxy whiteBalanceType) {
    // The enum goes over as its int value, so its values must match the native enumeration.
    bool ret = VisionNative.ICaptureParameterWhiteBalanceProxyIsSupported(swigCPtr, (int)whiteBalanceType);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual WhiteBalanceTypeProxy getWhiteBalanceType() {
    WhiteBalanceTypeProxy ret = (WhiteBalanceTypeProxy)VisionNative.ICaptureParameterWhiteBalanceProxyGetWhiteBalanceType(swigCPtr);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void setWhiteBalanceType(WhiteBalanceTypeProxy whiteBalanceType) {
    VisionNative.ICaptureParameterWhiteBalanceProxySetWhiteBalanceType(swigCPtr, (int)whiteBalanceType);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
  }

}

}
