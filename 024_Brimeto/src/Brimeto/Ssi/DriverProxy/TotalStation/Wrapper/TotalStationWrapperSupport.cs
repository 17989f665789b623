namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Reflection;
using System.Runtime.InteropServices;
using AutolockCalibration;

/// <summary>
/// Native list of display elements handed to the display in one update.
/// </summary>
public class DisplayElementVector : IDisposable {
  /// <summary>
  /// HandleRef ties the native pointer to this wrapper, so the wrapper cannot be collected while a
  /// native call is still using the pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper created the native object and must delete it. Wrappers built
  /// around pointers handed in from native code pass false.
  /// </summary>
  protected bool swigCMemOwn;

  internal DisplayElementVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DisplayElementVector obj) {
    // A null wrapper becomes a zero pointer, so native calls receive null instead of this method
    // throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DisplayElementVector() {
    Dispose();
  }

  /// <summary>
  /// Runs from both explicit disposal and the finalizer. The flag is cleared before deleting and
  /// the handle is zeroed afterwards, so a second call deletes nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigBootstrap.delete_DisplayElementVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public DisplayElementVector() : this(SwigBootstrap.new_DisplayElementVector(), true) {
    // Native failures are parked in SwigBootstrap.PendingException. Every call checks IsSafe right
    // after the native call returns and rethrows the taken exception on the managed side.
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  public void Add(IDisplayElementProxy x) {
    // The vector receives x's native pointer, and a null element is passed as a zero pointer.
    SwigBootstrap.DisplayElementVector_Add(swigCPtr, IDisplayElementProxy.getCPtr(x));
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }
}

/// <summary>
/// Native list of turn-to features handed to the turn-to settings.
/// </summary>
public class TurnToFeatureVector : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal TurnToFeatureVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetFeatureHandle(TurnToFeatureVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TurnToFeatureVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigBootstrap.delete_TurnToFeatureVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public TurnToFeatureVector() : this(SwigBootstrap.new_TurnToFeatureVector(), true) {
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  public void Add(ITurnToFeatureProxy x) {
    SwigBootstrap.TurnToFeatureVector_Add(swigCPtr, ITurnToFeatureProxy.getCPtr(x));
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }
}

/// <summary>
/// Bounds of a display element in display pixels.
/// </summary>
public class RectangleProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal RectangleProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(RectangleProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RectangleProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigBootstrap.delete_RectangleProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each read goes to the native object. After Dispose the handle is zero, and the read passes a
  /// zero pointer.
  /// </summary>
  public int X {
    get {
      int ret = SwigBootstrap.RectangleProxy_X_get(swigCPtr);
      if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
      return ret;
    }
  }

  public int Y {
    get {
      int ret = SwigBootstrap.RectangleProxy_Y_get(swigCPtr);
      if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
      return ret;
    }
  }

  public int Width {
    get {
      int ret = SwigBootstrap.RectangleProxy_Width_get(swigCPtr);
      if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
      return ret;
    }
  }

  public int Height {
    get {
      int ret = SwigBootstrap.RectangleProxy_Height_get(swigCPtr);
      if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
      return ret;
    }
  }
}

/// <summary>
/// Director class: a subclass overrides measurementStateChanged, and native notifications are
/// routed to that override.
/// </summary>
public class IMeasurementStateChangedListenerProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IMeasurementStateChangedListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IMeasurementStateChangedListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IMeasurementStateChangedListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigBootstrap.delete_IMeasurementStateChangedListenerProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual void measurementStateChanged(MeasurementStateChangedEventProxy measurementStateChangedEvent) {
    SwigBootstrap.IMeasurementStateChangedListenerProxy_measurementStateChanged(swigCPtr, MeasurementStateChangedEventProxy.GetHandleRef(measurementStateChangedEvent));
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  /// <summary>
  /// The pending-exception check comes before SwigDirectorConnect, so callbacks are never hooked up
  /// to a native object whose creation failed.
  /// </summary>
  public IMeasurementStateChangedListenerProxy() : this(SwigBootstrap.new_IMeasurementStateChangedListenerProxy(), true) {
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    // A delegate is created only when a subclass overrides measurementStateChanged. Otherwise
    // swigDelegate0 stays null and null is what gets connected.
    if (SwigDerivedClassHasMethod("measurementStateChanged", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateIMeasurementStateChangedListenerProxy_0(SwigDirectormeasurementStateChanged);
    SwigBootstrap.IMeasurementStateChangedListenerProxy_director_connect(swigCPtr, swigDelegate0);
  }

  /// <summary>
  /// The lookup uses the exact parameter types. When only the base declaration exists, its
  /// declaring type is this class itself, which IsSubclassOf does not count, so the result is
  /// false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    MethodInfo methodInfo = this.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(IMeasurementStateChangedListenerProxy));
    return hasDerivedMethod;
  }

  private void SwigDirectormeasurementStateChanged(IntPtr measurementStateChangedEvent) {
    // The event is wrapped without ownership, so disposing or finalizing this wrapper never
    // deletes the native event.
    measurementStateChanged(new MeasurementStateChangedEventProxy(measurementStateChangedEvent, false));
  }

  public delegate void SwigDelegateIMeasurementStateChangedListenerProxy_0(IntPtr measurementStateChangedEvent);

  /// <summary>
  /// Kept in a field so the delegate handed to native code stays reachable for as long as this
  /// object lives.
  /// </summary>
  private SwigDelegateIMeasurementStateChangedListenerProxy_0 swigDelegate0;

  private static Type[] swigMethodTypes0 = new Type[] { typeof(MeasurementStateChangedEventProxy) };
}

/// <summary>
/// Director class: a subclass overrides linkQuality, and native link-quality notifications are
/// routed to that override.
/// </summary>
public class ILinkQualityListenerProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ILinkQualityListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ILinkQualityListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILinkQualityListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigBootstrap.delete_ILinkQualityListenerProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual void linkQuality(LinkQualityEventProxy linkQualityChangedEvent) {
    SwigBootstrap.ILinkQualityListenerProxy_linkQuality(swigCPtr, LinkQualityEventProxy.GetCPtr(linkQualityChangedEvent));
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  public ILinkQualityListenerProxy() : this(SwigBootstrap.new_ILinkQualityListenerProxy(), true) {
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    // Same rule as the measurement listener: only an override of linkQuality gets a delegate,
    // otherwise null is connected.
    if (SwigDerivedClassHasMethod("linkQuality", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateILinkQualityListenerProxy_0(SwigDirectorlinkQuality);
    SwigBootstrap.ILinkQualityListenerProxy_director_connect(swigCPtr, swigDelegate0);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    MethodInfo methodInfo = this.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(ILinkQualityListenerProxy));
    return hasDerivedMethod;
  }

  private void SwigDirectorlinkQuality(IntPtr linkQualityChangedEvent) {
    // The event is created with no ownership, so this wrapper never deletes it.
    linkQuality(new LinkQualityEventProxy(linkQualityChangedEvent, false));
  }

  public delegate void SwigDelegateILinkQualityListenerProxy_0(IntPtr linkQualityChangedEvent);

  private SwigDelegateILinkQualityListenerProxy_0 swigDelegate0;

  private static Type[] swigMethodTypes0 = new Type[] { typeof(LinkQualityEventProxy) };
}

}
