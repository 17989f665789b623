/*
 * Wraps a native button-listener object and lets C# subclasses receive its button-down, long-press
 * and button-up callbacks. The public constructor creates the native object and then connects it:
 * each event method a subclass overrides is registered in a static table keyed by the native
 * pointer, and the native side is handed three delegates. When an event arrives, the matching
 * static dispatcher looks the proxy up in its table and calls its virtual method. Dispose deletes
 * an owned native object and removes its pointer from all three tables.
 */
using System;
using System.Runtime.InteropServices;
using AutolockCalibration;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
public class IButtonListenerProxy : IDisposable {
  /// <summary>
  /// Pointer to the wrapped native object. Dispose sets it to zero, so later Dispose calls skip
  /// deletion.
  /// </summary>
  private HandleRef _own;
  /// <summary>
  /// True only when this wrapper created the native object and must delete it. Instances built from
  /// an existing pointer with false never delete it here.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// A weak handle is what gets stored in the dispatcher tables, so being registered does not keep
  /// the proxy alive.
  /// </summary>
  private GCHandle _thisProxyHandle;
  private static SwigDelegateIButtonListenerProxy_0 _onButtonDownDelegate;
  private static SwigDelegateIButtonListenerProxy_1 _onButtonLongPressedDelegate;
  private static SwigDelegateIButtonListenerProxy_2 _onButtonUpDelegate;
  /// <summary>
  /// Maps a native pointer to the proxy whose subclass overrides this event. Each of the three
  /// tables is locked for every read and write.
  /// </summary>
  private static System.Collections.Generic.Dictionary<IntPtr, GCHandle> _onButtonDownDispatcher_instances = new System.Collections.Generic.Dictionary<IntPtr, GCHandle>();
  private static Type[] _onButtonDownDispatcher_methodTypes;
  private static System.Collections.Generic.Dictionary<IntPtr, GCHandle> _onButtonLongPressedDispatcher_instances = new System.Collections.Generic.Dictionary<IntPtr, GCHandle>();
  private static Type[] _onButtonLongPressedDispatcher_methodTypes;
  private static System.Collections.Generic.Dictionary<IntPtr, GCHandle> _onButtonUpDispatcher_instances = new System.Collections.Generic.Dictionary<IntPtr, GCHandle>();
  private static Type[] _onButtonUpDispatcher_methodTypes;

  internal IButtonListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    _own = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(IButtonListenerProxy obj) {
    // A null proxy yields a zero handle, so native calls receive a null pointer instead of this
    // method throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj._own;
  }

  ~IButtonListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Deletion runs at most once. Ownership is cleared before the delete and the handle is
      // zeroed afterwards, so a repeated call or the finalizer does nothing. Table entries are
      // removed only for owned objects.
      if(_own.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          SwigBootstrap.delete_IButtonListenerProxy(_own);
          SwigDirectorDisconnect();
        }
        _own = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(Object obj) {
    return ((obj as IButtonListenerProxy) != null && ((IButtonListenerProxy)obj)._own.Handle == _own.Handle);
  }

  public override int GetHashCode() {
    // Truncates the pointer to 32 bits. For example, 0x100000010 hashes to 16, so distinct
    // pointers can share a hash while Equals still tells them apart.
    return (int)_own.Handle.ToInt64();
  }

  public virtual void onButtonDown(ButtonTypeProxy type) {
    SwigBootstrap.IButtonListenerProxy_onButtonDown(_own, (int)type);
    // If IsSafe is set after the native call, the exception held by PendingException is taken and
    // thrown here.
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  public virtual void onButtonLongPressed(ButtonTypeProxy type) {
    SwigBootstrap.IButtonListenerProxy_onButtonLongPressed(_own, (int)type);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  public virtual void onButtonUp(ButtonTypeProxy type) {
    SwigBootstrap.IButtonListenerProxy_onButtonUp(_own, (int)type);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  public IButtonListenerProxy() : this(SwigBootstrap.new_IButtonListenerProxy(), true) {
    // The pending-exception check runs before connecting, so a failed native creation never
    // registers this proxy in the tables.
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    SwigDirectorConnect();
  }

  public delegate void SwigDelegateIButtonListenerProxy_0(IntPtr intPtr, int type);
  public delegate void SwigDelegateIButtonListenerProxy_1(IntPtr intPtr, int type);
  public delegate void SwigDelegateIButtonListenerProxy_2(IntPtr intPtr, int type);

  private void SwigDirectorConnect() {
    _thisProxyHandle = GCHandle.Alloc(this, GCHandleType.Weak);
    if (SwigDerivedClassHasMethod("onButtonDown", _onButtonDownDispatcher_methodTypes)) {
      lock (_onButtonDownDispatcher_instances) {
        // Dictionary.Add throws ArgumentException if this pointer is already registered.
        _onButtonDownDispatcher_instances.Add(this._own.Handle, _thisProxyHandle);
      }
    }
    if (SwigDerivedClassHasMethod("onButtonLongPressed", _onButtonLongPressedDispatcher_methodTypes)) {
      lock (_onButtonLongPressedDispatcher_instances) {
        _onButtonLongPressedDispatcher_instances.Add(this._own.Handle, _thisProxyHandle);
      }
    }
    if (SwigDerivedClassHasMethod("onButtonUp", _onButtonUpDispatcher_methodTypes)) {
      lock (_onButtonUpDispatcher_instances) {
        _onButtonUpDispatcher_instances.Add(this._own.Handle, _thisProxyHandle);
      }
    }
    // The tables are filled before the native side gets the delegates, so a callback can find this
    // proxy as soon as the connection exists.
    SwigBootstrap.IButtonListenerProxy_director_connect(_own, _onButtonDownDelegate, _onButtonLongPressedDelegate, _onButtonUpDelegate);
  }
  private void SwigDirectorDisconnect() {
    lock (_onButtonDownDispatcher_instances) {
      _onButtonDownDispatcher_instances.Remove(this._own.Handle);
    }
    lock (_onButtonLongPressedDispatcher_instances) {
      _onButtonLongPressedDispatcher_instances.Remove(this._own.Handle);
    }
    lock (_onButtonUpDispatcher_instances) {
      _onButtonUpDispatcher_instances.Remove(this._own.Handle);
    }
  }
  /// <summary>
  /// Looks for a method with this name and these exact parameter types declared by a subclass of
  /// this class.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Public and non-public instance methods are searched, inherited ones included. The first
    // match by name and exact parameter types is taken, and it counts only if a subclass declares
    // it. For that reason a plain IButtonListenerProxy gets false for every event.
    var methodInfo = GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
    var methodInfoFound = (System.Reflection.MethodInfo)null;
    for (var i = 0; i < methodInfo.Length; i++) {
      var mi = methodInfo[i];
      if (mi.Name != methodName)
        continue;
      var prms = mi.GetParameters();
      if (prms == null || prms.Length != methodTypes.Length)
        continue;
      var argTypesMatched = true;
      for (int p = 0; p < prms.Length && argTypesMatched; ++p)
        argTypesMatched = prms[p].ParameterType == methodTypes[p];

      if (!argTypesMatched)
        continue;

      methodInfoFound = mi;
      break;
    }
    return methodInfoFound != null && methodInfoFound.DeclaringType.IsSubclassOf(typeof(IButtonListenerProxy));
  }

  private static void _onButtonDownDispatcher(IntPtr intPtr, int type) {
    GCHandle objectRef;
    lock (_onButtonDownDispatcher_instances) {
      // The indexer throws KeyNotFoundException for an unregistered pointer. The virtual method
      // runs while the table lock is held, so dispatches of the same event never overlap.
      objectRef = _onButtonDownDispatcher_instances[intPtr];
      ((IButtonListenerProxy)objectRef.Target).onButtonDown((ButtonTypeProxy)type);
    }
  }

  private static void _onButtonLongPressedDispatcher(IntPtr intPtr, int type) {
    GCHandle objectRef;
    lock (_onButtonLongPressedDispatcher_instances) {
      objectRef = _onButtonLongPressedDispatcher_instances[intPtr];
      ((IButtonListenerProxy)objectRef.Target).onButtonLongPressed((ButtonTypeProxy)type);
    }
  }

  private static void _onButtonUpDispatcher(IntPtr intPtr, int type) {
    GCHandle objectRef;
    lock (_onButtonUpDispatcher_instances) {
      objectRef = _onButtonUpDispatcher_instances[intPtr];
      ((IButtonListenerProxy)objectRef.Target).onButtonUp((ButtonTypeProxy)type);
    }
  }

}
}
