/*
 * Wraps a native listener object so that a C# subclass can receive native state-change
 * notifications through `onXFillRTXStateChanged`. The public constructor creates the native
 * object, rethrows any pending native exception, then calls `SwigReverseDirector`. That method
 * registers a static callback with native code, but only when a subclass overrides the method.
 * Native code then calls `SwigDirectorMethod1` with its own pointer, which `instanceMap` resolves
 * to the proxy before the virtual method is invoked. `Dispose` deletes the owned native object and
 * removes the map entry; the map and callback delegate are static and shared by all instances.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Collections.Generic;

public class IXFillRTXStateListenerProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private GCHandle proxyGCHandle;

  /// <summary>
  /// Wraps an existing native pointer without hooking callbacks; cMemoryOwn decides whether Dispose
  /// deletes the native object.
  /// </summary>
  internal IXFillRTXStateListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(IXFillRTXStateListenerProxy obj) {
    // A null proxy maps to a zero handle, so native calls receive a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IXFillRTXStateListenerProxy() {
    Dispose();
  }

  /// <summary>
  /// Only an owning instance deletes the native object and drops its instanceMap entry; a
  /// non-owning one just forgets the pointer. Clearing swigCMemOwn and the handle makes a second
  /// call do nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AntennaBridge.NativeGnss.CSharp_delete_IXFillRTXStateListenerProxy(swigCPtr);
          DetachReverseDirector();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    var proxy = obj as IXFillRTXStateListenerProxy;
    // Equality is by native address, so two proxies wrapping the same native pointer compare
    // equal; GetHashCode uses that address to stay consistent with it.
    return proxy != null && ((IXFillRTXStateListenerProxy)obj).swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64();
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual void onXFillRTXStateChanged(XFillRTXStateUpdateProxy xfillStateUpdate) {
    AntennaBridge.NativeGnss.CSharp_IXFillRTXStateListenerProxy_onXFillRTXStateChanged(swigCPtr, XFillRTXStateUpdateProxy.GetCPtr(xfillStateUpdate));
    // Native failures are recorded as pending and rethrown here after the call returns.
    if (AntennaBridge.NativeGnss.PendingExceptionState.CanThrow) throw AntennaBridge.NativeGnss.PendingExceptionState.TakePendingException();
  }

  public IXFillRTXStateListenerProxy() : this(AntennaBridge.NativeGnss.CSharp_new_IXFillRTXStateListenerProxy(), true) {
    if (AntennaBridge.NativeGnss.PendingExceptionState.CanThrow) throw AntennaBridge.NativeGnss.PendingExceptionState.TakePendingException();
    // Hooking runs only after the native object exists and no exception is pending, since it keys
    // on swigCPtr.
    SwigReverseDirector();
  }

  public delegate void SwigDelegateIXFillRTXStateListenerProxy_0(IntPtr intPtr, IntPtr xfillStateUpdate);

  private void SwigReverseDirector() {
    IXFillRTXStateListenerProxy me = this;
    // A weak handle lets the map reference the proxy without keeping it alive.
    proxyGCHandle = GCHandle.Alloc(me, GCHandleType.Weak);
    // Only subclasses that override the callback are mapped; a plain instance is registered with a
    // null callback, so native code has nothing to route back.
    if (HasOverrideMethod("onXFillRTXStateChanged", methodSignature1)) {
      lock (instanceMap) {
        instanceMap.Add(swigCPtr.Handle, proxyGCHandle);
      }
    }
    AntennaBridge.NativeGnss.CSharp_IXFillRTXStateListenerProxy_register(swigCPtr, HasOverrideMethod("onXFillRTXStateChanged", methodSignature1) ? methodCallBack1 : null);
  }
  private void DetachReverseDirector() {
    lock (instanceMap) {
      instanceMap.Remove(swigCPtr.Handle);
    }
  }

  private bool HasOverrideMethod(string methodName, System.Type[] methodTypes) {
    int idx;
    MethodInfo method;
    var methods = GetType().GetMethods (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
    MethodInfo targetMethod = null;

    for (idx = 0; idx < methods.Length; ++idx) {
      bool isOk;
      method = methods [idx];
      var argInfo = method.GetParameters ();
      // Matches by name and exact parameter types, so an overload with a different parameter type
      // is ignored.
      if ((method.Name == methodName) && (argInfo != null) && argInfo.Length == methodTypes.Length) {
        isOk = true;
        for (int i = 0; i < argInfo.Length; ++i) {
          if (argInfo [i].ParameterType != methodTypes [i]) {
            isOk = false;	
            break;
          }
        }
        if (isOk) {
          targetMethod = method;
          break;
        }
      }
    }

    // GetMethods returns the most derived declaration first, so this is true only for overrides
    // declared in a subclass.
    return (targetMethod != null) && targetMethod.DeclaringType.IsSubclassOf(typeof(IXFillRTXStateListenerProxy));
  }

  /// <summary>
  /// Held in a static field, so one delegate instance is shared by all registrations and stays
  /// reachable.
  /// </summary>
  private static SwigDelegateIXFillRTXStateListenerProxy_0 methodCallBack1 = new SwigDelegateIXFillRTXStateListenerProxy_0(SwigDirectorMethod1);
  private static Type[] methodSignature1 = {
    typeof(XFillRTXStateUpdateProxy),
  };
  /// <summary>
  /// Keyed by native pointer; Dictionary.Add throws if the same pointer is registered twice.
  /// </summary>
  private static Dictionary<IntPtr, GCHandle> instanceMap = new Dictionary<IntPtr, GCHandle>();
  /// <summary>
  /// Throws KeyNotFoundException if native code calls back for an instance that was already disposed.
  /// </summary>
  private static void SwigDirectorMethod1(IntPtr intPtr, IntPtr xfillStateUpdate) {
    GCHandle proxyGCHandle;
    lock (instanceMap) {
      // The update wrapper is created without ownership, so it never deletes the native update.
      // The lock stays held during the user callback, so constructing or disposing any listener of
      // this type waits until it returns.
      proxyGCHandle = instanceMap[intPtr];
      ((IXFillRTXStateListenerProxy)proxyGCHandle.Target).onXFillRTXStateChanged(new XFillRTXStateUpdateProxy(xfillStateUpdate, false));
    }
  }
}

}
