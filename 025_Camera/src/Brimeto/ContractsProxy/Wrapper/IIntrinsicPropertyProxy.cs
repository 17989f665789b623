using System;
using System.Runtime.InteropServices;
using Camera.Features;

namespace Brimeto.ContractsProxy.Wrapper {

/// <summary>
/// Native intrinsic camera parameter contract.
/// </summary>
public class IIntrinsicPropertyProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Stores the native pointer; with cMemoryOwn false, disposing this proxy never deletes the
  /// native object.
  /// </summary>
  internal IIntrinsicPropertyProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IIntrinsicPropertyProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IIntrinsicPropertyProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete so no later call can free the same native object again.
          swigCMemOwn = false;
          VisionNative.DeleteIIntrinsicPropertyProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual int getWidthInPixel() {
    // Pixel dimensions come back as int, principal distance and principal point as double, so the
    // point may lie at a fractional pixel position.
    int ret = VisionNative.IIntrinsicPropertyProxyGetWidthInPixel(swigCPtr);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual int getHeightInPixel() {
    int ret = VisionNative.IIntrinsicPropertyProxyGetHeightInPixel(swigCPtr);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual double getPrincipalDistanceInPixel() {
    // ret is returned only if no native exception is pending; otherwise that exception is thrown
    // instead.
    double ret = VisionNative.IIntrinsicPropertyProxyGetPrincipalDistanceInPixel(swigCPtr);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual double getPrincipalPointColumnInPixel() {
    double ret = VisionNative.IIntrinsicPropertyProxyGetPrincipalPointColumnInPixel(swigCPtr);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual double getPrincipalPointRowInPixel() {
    double ret = VisionNative.IIntrinsicPropertyProxyGetPrincipalPointRowInPixel(swigCPtr);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
