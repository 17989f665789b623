namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using AutolockCalibration;

/// <summary>
/// Native display element; the static getters cast to the concrete element.
/// </summary>
public class IDisplayElementProxy : IDisposable {
  /// <summary>
  /// HandleRef ties the pointer to this wrapper, so the wrapper stays reachable for the length of
  /// each native call that receives it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object. It is protected so a derived
  /// Dispose can clear it before base.Dispose runs.
  /// </summary>
  protected bool swigCMemOwn;

  internal IDisplayElementProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IDisplayElementProxy obj) {
    // A null wrapper reaches native code as a zero pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDisplayElementProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete so that a second Dispose, including the finalizer's, never
          // deletes the same object twice.
          swigCMemOwn = false;
          SwigBootstrap.delete_IDisplayElementProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual RectangleProxy getBounds() {
    // The rectangle wrapper owns its native object. If the check below throws, the finalizer still
    // frees it.
    RectangleProxy ret = new RectangleProxy(SwigBootstrap.IDisplayElementProxy_getBounds(swigCPtr), true);
    // When PendingException.IsSafe is set after the native call, the taken exception is thrown
    // instead of returning the result.
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public static IDisplayElementTextProxy getDisplayElementText(IDisplayElementProxy iObj) {
    IntPtr cPtr = SwigBootstrap.IDisplayElementProxy_getDisplayElementText(IDisplayElementProxy.getCPtr(iObj));
    // The wrapper does not own the object and never deletes it, so it must not outlive iObj's
    // native object. A zero pointer yields null.
    IDisplayElementTextProxy ret = (cPtr == IntPtr.Zero) ? null : new IDisplayElementTextProxy(cPtr, false);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public static IDisplayElementBitmapProxy getDisplayElementBitmap(IDisplayElementProxy iObj) {
    IntPtr cPtr = SwigBootstrap.IDisplayElementProxy_getDisplayElementBitmap(IDisplayElementProxy.getCPtr(iObj));
    IDisplayElementBitmapProxy ret = (cPtr == IntPtr.Zero) ? null : new IDisplayElementBitmapProxy(cPtr, false);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }
}

public class IDisplayElementTextProxy : IDisplayElementProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer and this class keeps the original one; both name the same
  /// native object under two types.
  /// </summary>
  internal IDisplayElementTextProxy(IntPtr cPtr, bool cMemoryOwn) : base(SwigBootstrap.IDisplayElementTextProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IDisplayElementTextProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDisplayElementTextProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the shared flag makes base.Dispose skip its own delete, so the object is
          // deleted once, through the most derived type.
          swigCMemOwn = false;
          SwigBootstrap.delete_IDisplayElementTextProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // Runs after the derived delete only to zero the base handle.
      base.Dispose();
    }
  }

  public virtual PointProxy getStartPoint() {
    PointProxy ret = new PointProxy(SwigBootstrap.IDisplayElementTextProxy_getStartPoint(swigCPtr), true);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setStartPoint(PointProxy start) {
    // A null start reaches native code as a zero pointer.
    SwigBootstrap.IDisplayElementTextProxy_setStartPoint(swigCPtr, PointProxy.GetHandleRef(start));
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  public virtual string getText() {
    string ret = SwigBootstrap.IDisplayElementTextProxy_getText(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setText(string text) {
    SwigBootstrap.IDisplayElementTextProxy_setText(swigCPtr, text);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }
}

public class IDisplayElementBitmapProxy : IDisplayElementProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer and this class keeps the original one.
  /// </summary>
  internal IDisplayElementBitmapProxy(IntPtr cPtr, bool cMemoryOwn) : base(SwigBootstrap.IDisplayElementBitmapProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IDisplayElementBitmapProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDisplayElementBitmapProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the shared flag keeps base.Dispose from deleting the same object again.
          swigCMemOwn = false;
          SwigBootstrap.delete_IDisplayElementBitmapProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual PointProxy getStartPoint() {
    PointProxy ret = new PointProxy(SwigBootstrap.IDisplayElementBitmapProxy_getStartPoint(swigCPtr), true);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setStartPoint(PointProxy start) {
    SwigBootstrap.IDisplayElementBitmapProxy_setStartPoint(swigCPtr, PointProxy.GetHandleRef(start));
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  public virtual int getMaxBitmapWidth() {
    int ret = SwigBootstrap.IDisplayElementBitmapProxy_getMaxBitmapWidth(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual int getMaxBitmapHeight() {
    int ret = SwigBootstrap.IDisplayElementBitmapProxy_getMaxBitmapHeight(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setStream(byte[] stream) {
    SwigBootstrap.IDisplayElementBitmapProxy_setStream(swigCPtr, stream);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }
}

}
