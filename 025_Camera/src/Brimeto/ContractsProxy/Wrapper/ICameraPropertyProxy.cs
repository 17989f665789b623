using System;
using System.Runtime.InteropServices;
using Camera.Features;

namespace Brimeto.ContractsProxy.Wrapper {

/// <summary>
/// Native camera sensor specification contract.
/// </summary>
public class ICameraPropertyProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ICameraPropertyProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // Passing this into the HandleRef keeps the proxy from being collected while a native call
    // that uses the pointer is still running.
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ICameraPropertyProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICameraPropertyProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete so a repeat Dispose or the finalizer can never free the
          // native object twice.
          swigCMemOwn = false;
          VisionNative.DeleteICameraPropertyProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual double getPixelSize() {
    double ret = VisionNative.ICameraPropertyProxyGetPixelSize(swigCPtr);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
