namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Base of the frame kinds; swigCMemOwn is shared with the derived proxies, which clear it before
/// their own delete, so this Dispose never deletes twice.
/// </summary>
public class IFrameProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IFrameProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Static and non-virtual: a derived object passed as IFrameProxy yields the base pointer, not
  /// the derived one.
  /// </summary>
  public static HandleRef getCPtr(IFrameProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IFrameProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IFrameProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual FrameTypeProxy getFrameType() {
    // Cast from int without a range check; unknown values pass through as unnamed FrameTypeProxy
    // values.
    FrameTypeProxy ret = (FrameTypeProxy)BrimetoSsiCommonPINVOKE.IFrameProxy_getFrameType(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool equals(IFrameProxy other) {
    // A null other is passed as a zero handle.
    bool ret = BrimetoSsiCommonPINVOKE.IFrameProxy_equals(swigCPtr, IFrameProxy.getCPtr(other));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IFrameProxy clone() {
    // The copy is wrapped without ownership, so Dispose on it never deletes the native clone.
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IFrameProxy_clone(swigCPtr);
    IFrameProxy ret = (cPtr == IntPtr.Zero) ? null : new IFrameProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static views: each turns a frame into a typed wrapper without ownership, or null when the
  /// native call returns a zero pointer; check for null before use.
  /// </summary>
  public static IFrameBoundsProxy getFrameBounds(IFrameProxy frame) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IFrameProxy_getFrameBounds(IFrameProxy.getCPtr(frame));
    IFrameBoundsProxy ret = (cPtr == IntPtr.Zero) ? null : new IFrameBoundsProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IFrameVerticalLimitsProxy getFrameVerticalLimits(IFrameProxy frame) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IFrameProxy_getFrameVerticalLimits(IFrameProxy.getCPtr(frame));
    IFrameVerticalLimitsProxy ret = (cPtr == IntPtr.Zero) ? null : new IFrameVerticalLimitsProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IFrameDomeProxy getFrameDome(IFrameProxy frame) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IFrameProxy_getFrameDome(IFrameProxy.getCPtr(frame));
    IFrameDomeProxy ret = (cPtr == IntPtr.Zero) ? null : new IFrameDomeProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IFrameFullProxy getFrameFull(IFrameProxy frame) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IFrameProxy_getFrameFull(IFrameProxy.getCPtr(frame));
    IFrameFullProxy ret = (cPtr == IntPtr.Zero) ? null : new IFrameFullProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IFramePolygonalProxy getFramePolygonal(IFrameProxy frame) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IFrameProxy_getFramePolygonal(IFrameProxy.getCPtr(frame));
    IFramePolygonalProxy ret = (cPtr == IntPtr.Zero) ? null : new IFramePolygonalProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IFrameRectangularProxy getFrameRectangular(IFrameProxy frame) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IFrameProxy_getFrameRectangular(IFrameProxy.getCPtr(frame));
    IFrameRectangularProxy ret = (cPtr == IntPtr.Zero) ? null : new IFrameRectangularProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IFrameRingProxy getFrameRing(IFrameProxy frame) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IFrameProxy_getFrameRing(IFrameProxy.getCPtr(frame));
    IFrameRingProxy ret = (cPtr == IntPtr.Zero) ? null : new IFrameRingProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
