using System;
using System.Runtime.InteropServices;
using Camera.Features;

namespace Brimeto.ContractsProxy.Wrapper {

/// <summary>
/// Native contract of the telescope position and rotation relative to the instrument.
/// </summary>
public class IExtrinsicTelescopeRelativeToInstrumentPropertyProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object; false means Dispose only drops
  /// the pointer.
  /// </summary>
  internal IExtrinsicTelescopeRelativeToInstrumentPropertyProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null so callers can pass a missing proxy straight to native code.
  /// </summary>
  public static HandleRef getCPtr(IExtrinsicTelescopeRelativeToInstrumentPropertyProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IExtrinsicTelescopeRelativeToInstrumentPropertyProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking keeps two concurrent Dispose calls from both seeing a nonzero handle and deleting
    // twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          VisionNative.DeleteIExtrinsicTelescopeRelativeToInstrumentPropertyProxy(swigCPtr);
        }
        // After this the proxy holds no pointer; later getter calls pass a zero handle to native
        // code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual double getPositionX() {
    // ret is meaningful only if the check below finds no pending exception.
    double ret = VisionNative.IExtrinsicTelescopeRelativeToInstrumentPropertyProxyGetPositionX(swigCPtr);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual double getPositionY() {
    double ret = VisionNative.IExtrinsicTelescopeRelativeToInstrumentPropertyProxyGetPositionY(swigCPtr);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual double getPositionZ() {
    double ret = VisionNative.IExtrinsicTelescopeRelativeToInstrumentPropertyProxyGetPositionZ(swigCPtr);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual double getRotationX() {
    double ret = VisionNative.IExtrinsicTelescopeRelativeToInstrumentPropertyProxyGetRotationX(swigCPtr);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual double getRotationY() {
    double ret = VisionNative.IExtrinsicTelescopeRelativeToInstrumentPropertyProxyGetRotationY(swigCPtr);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual double getRotationZ() {
    double ret = VisionNative.IExtrinsicTelescopeRelativeToInstrumentPropertyProxyGetRotationZ(swigCPtr);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
