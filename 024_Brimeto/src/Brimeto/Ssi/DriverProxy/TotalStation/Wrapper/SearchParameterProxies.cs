namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using AutolockCalibration;

/// <summary>
/// Native search parameter; the static getters cast to the concrete parameter.
/// </summary>
public class ISearchParameterProxy : IDisposable {
  /// <summary>
  /// Handle to the native object. HandleRef keeps this proxy reachable during each native call, so
  /// the finalizer cannot delete it in the middle of a call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag, cleared before the delete so deletion happens at most once. Derived proxies
  /// clear it before calling base.Dispose.
  /// </summary>
  protected bool swigCMemOwn;

  internal ISearchParameterProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null proxy becomes a zero handle, so the static getters below pass a null pointer to the
  /// native side.
  /// </summary>
  internal static HandleRef getCPtr(ISearchParameterProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISearchParameterProxy() {
    Dispose();
  }

  /// <summary>
  /// The lock serializes concurrent Dispose calls. Zeroing the handle afterwards makes a repeated
  /// call a no-op.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigBootstrap.delete_ISearchParameterProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Static, and takes the base proxy; null iObj is sent as a null pointer. A zero native result
  /// gives null, so callers must check for it before use.
  /// </summary>
  public static ISearchParameterAbsoluteAnglesProxy getSearchParameterAbsoluteAngles(ISearchParameterProxy iObj) {
    IntPtr cPtr = SwigBootstrap.ISearchParameterProxy_getSearchParameterAbsoluteAngles(ISearchParameterProxy.getCPtr(iObj));
    // Built without ownership: disposing the result never deletes the native object.
    ISearchParameterAbsoluteAnglesProxy ret = (cPtr == IntPtr.Zero) ? null : new ISearchParameterAbsoluteAnglesProxy(cPtr, false);
    // A native failure is stored during the call and rethrown here, and the proxy built above is
    // dropped.
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public static ISearchParameterHorizontalAngleProxy getSearchParameterHorizontalAngle(ISearchParameterProxy iObj) {
    IntPtr cPtr = SwigBootstrap.ISearchParameterProxy_getSearchParameterHorizontalAngle(ISearchParameterProxy.getCPtr(iObj));
    ISearchParameterHorizontalAngleProxy ret = (cPtr == IntPtr.Zero) ? null : new ISearchParameterHorizontalAngleProxy(cPtr, false);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public static ISearchParameterModeProxy getSearchParameterMode(ISearchParameterProxy iObj) {
    IntPtr cPtr = SwigBootstrap.ISearchParameterProxy_getSearchParameterMode(ISearchParameterProxy.getCPtr(iObj));
    ISearchParameterModeProxy ret = (cPtr == IntPtr.Zero) ? null : new ISearchParameterModeProxy(cPtr, false);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public static ISearchParameterRelativeAnglesProxy getSearchParameterRelativeAngles(ISearchParameterProxy iObj) {
    IntPtr cPtr = SwigBootstrap.ISearchParameterProxy_getSearchParameterRelativeAngles(ISearchParameterProxy.getCPtr(iObj));
    ISearchParameterRelativeAnglesProxy ret = (cPtr == IntPtr.Zero) ? null : new ISearchParameterRelativeAnglesProxy(cPtr, false);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public static ISearchParameterTargetModeProxy getSearchParameterTargetMode(ISearchParameterProxy iObj) {
    IntPtr cPtr = SwigBootstrap.ISearchParameterProxy_getSearchParameterTargetMode(ISearchParameterProxy.getCPtr(iObj));
    ISearchParameterTargetModeProxy ret = (cPtr == IntPtr.Zero) ? null : new ISearchParameterTargetModeProxy(cPtr, false);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }
}

/// <summary>
/// The base keeps the upcast pointer and this class keeps its own typed pointer. Instance calls
/// below must use the typed one.
/// </summary>
public class ISearchParameterAbsoluteAnglesProxy : ISearchParameterProxy {
  private HandleRef swigCPtr;

  internal ISearchParameterAbsoluteAnglesProxy(IntPtr cPtr, bool cMemoryOwn) : base(SwigBootstrap.ISearchParameterAbsoluteAnglesProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISearchParameterAbsoluteAnglesProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISearchParameterAbsoluteAnglesProxy() {
    Dispose();
  }

  /// <summary>
  /// Deletes through its own type and clears the ownership flag before base.Dispose, so the base
  /// only zeroes its handle and no double delete occurs.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigBootstrap.delete_ISearchParameterAbsoluteAnglesProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual double getHorizontalStartAngle() {
    double ret = SwigBootstrap.ISearchParameterAbsoluteAnglesProxy_getHorizontalStartAngle(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// No ordering check between start and stop angles is made on this side. Values pass through
  /// unchanged.
  /// </summary>
  public virtual void setHorizontalStartAngle(double value) {
    SwigBootstrap.ISearchParameterAbsoluteAnglesProxy_setHorizontalStartAngle(swigCPtr, value);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  public virtual double getHorizontalStopAngle() {
    double ret = SwigBootstrap.ISearchParameterAbsoluteAnglesProxy_getHorizontalStopAngle(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setHorizontalStopAngle(double value) {
    SwigBootstrap.ISearchParameterAbsoluteAnglesProxy_setHorizontalStopAngle(swigCPtr, value);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  public virtual double getVerticalAngle() {
    double ret = SwigBootstrap.ISearchParameterAbsoluteAnglesProxy_getVerticalAngle(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setVerticalAngle(double value) {
    SwigBootstrap.ISearchParameterAbsoluteAnglesProxy_setVerticalAngle(swigCPtr, value);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }
}

public class ISearchParameterHorizontalAngleProxy : ISearchParameterProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// Upcast before the base constructor, so base-typed native calls receive a pointer of the base
  /// type.
  /// </summary>
  internal ISearchParameterHorizontalAngleProxy(IntPtr cPtr, bool cMemoryOwn) : base(SwigBootstrap.ISearchParameterHorizontalAngleProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISearchParameterHorizontalAngleProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISearchParameterHorizontalAngleProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigBootstrap.delete_ISearchParameterHorizontalAngleProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual double getHorizontalAngle() {
    double ret = SwigBootstrap.ISearchParameterHorizontalAngleProxy_getHorizontalAngle(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Not compared here with the minimum and maximum read below. The value is sent unchanged.
  /// </summary>
  public virtual void setHorizontalAngle(double value) {
    SwigBootstrap.ISearchParameterHorizontalAngleProxy_setHorizontalAngle(swigCPtr, value);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  public virtual double getHorizontalAngleMinimum() {
    double ret = SwigBootstrap.ISearchParameterHorizontalAngleProxy_getHorizontalAngleMinimum(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual double getHorizontalAngleMaximum() {
    double ret = SwigBootstrap.ISearchParameterHorizontalAngleProxy_getHorizontalAngleMaximum(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }
}

public class ISearchParameterModeProxy : ISearchParameterProxy {
  private HandleRef swigCPtr;

  internal ISearchParameterModeProxy(IntPtr cPtr, bool cMemoryOwn) : base(SwigBootstrap.ISearchParameterModeProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISearchParameterModeProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISearchParameterModeProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigBootstrap.delete_ISearchParameterModeProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual SearchModeProxy getSearchMode() {
    // The native int is cast without validation, so an unnamed value can be returned.
    SearchModeProxy ret = (SearchModeProxy)SwigBootstrap.ISearchParameterModeProxy_getSearchMode(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Sent as its underlying int, with no range check on this side.
  /// </summary>
  public virtual void setSearchMode(SearchModeProxy value) {
    SwigBootstrap.ISearchParameterModeProxy_setSearchMode(swigCPtr, (int)value);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }
}

/// <summary>
/// Same two-pointer and ownership pattern as the other search parameter proxies.
/// </summary>
public class ISearchParameterRelativeAnglesProxy : ISearchParameterProxy {
  private HandleRef swigCPtr;

  internal ISearchParameterRelativeAnglesProxy(IntPtr cPtr, bool cMemoryOwn) : base(SwigBootstrap.ISearchParameterRelativeAnglesProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISearchParameterRelativeAnglesProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISearchParameterRelativeAnglesProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigBootstrap.delete_ISearchParameterRelativeAnglesProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual double getHorizontalAngle() {
    double ret = SwigBootstrap.ISearchParameterRelativeAnglesProxy_getHorizontalAngle(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Passed through unchanged. Limits come from the native side through the minimum and maximum
  /// getters.
  /// </summary>
  public virtual void setHorizontalAngle(double value) {
    SwigBootstrap.ISearchParameterRelativeAnglesProxy_setHorizontalAngle(swigCPtr, value);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  public virtual double getVerticalAngle() {
    double ret = SwigBootstrap.ISearchParameterRelativeAnglesProxy_getVerticalAngle(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setVerticalAngle(double value) {
    SwigBootstrap.ISearchParameterRelativeAnglesProxy_setVerticalAngle(swigCPtr, value);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  public virtual double getHorizontalAngleMinimum() {
    double ret = SwigBootstrap.ISearchParameterRelativeAnglesProxy_getHorizontalAngleMinimum(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual double getHorizontalAngleMaximum() {
    double ret = SwigBootstrap.ISearchParameterRelativeAnglesProxy_getHorizontalAngleMaximum(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual double getVerticalAngleMinimum() {
    double ret = SwigBootstrap.ISearchParameterRelativeAnglesProxy_getVerticalAngleMinimum(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual double getVerticalAngleMaximum() {
    double ret = SwigBootstrap.ISearchParameterRelativeAnglesProxy_getVerticalAngleMaximum(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }
}

public class ISearchParameterTargetModeProxy : ISearchParameterProxy {
  private HandleRef swigCPtr;

  internal ISearchParameterTargetModeProxy(IntPtr cPtr, bool cMemoryOwn) : base(SwigBootstrap.ISearchParameterTargetModeProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISearchParameterTargetModeProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISearchParameterTargetModeProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigBootstrap.delete_ISearchParameterTargetModeProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual TargetModeProxy getTargetMode() {
    // The native int is cast without validation, so an unnamed TargetModeProxy value can be
    // returned.
    TargetModeProxy ret = (TargetModeProxy)SwigBootstrap.ISearchParameterTargetModeProxy_getTargetMode(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setTargetMode(TargetModeProxy value) {
    // Sent as its underlying int. A pending native failure is rethrown on the next line.
    SwigBootstrap.ISearchParameterTargetModeProxy_setTargetMode(swigCPtr, (int)value);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }
}

}
