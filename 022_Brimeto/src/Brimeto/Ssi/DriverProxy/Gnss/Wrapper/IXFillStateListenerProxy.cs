/*
 * Bridges a native listener to C# so that a subclass overriding `onXFillStateChanged` receives
 * native state updates. Construction creates the native object, rethrows any pending native
 * exception and hooks the director. Hooking registers `SwigDirectorMethod1` with native code only
 * if the method is overridden, recording the proxy in the static `instanceMap` under its native
 * pointer. Native callbacks are routed through that map to the virtual method. `Dispose` deletes
 * an owned native object and removes the mapping.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Collections.Generic;

public class IXFillStateListenerProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private GCHandle proxyGCHandle;

  /// <summary>
  /// Adopts an existing native pointer without registering callbacks; cMemoryOwn controls whether
  /// Dispose deletes it.
  /// </summary>
  internal IXFillStateListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(IXFillStateListenerProxy obj) {
    // Null becomes a zero handle, so native code receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IXFillStateListenerProxy() {
    Dispose();
  }

  /// <summary>
  /// Native deletion and map removal happen only for owning instances; afterwards the zeroed handle
  /// makes later calls skip all work.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AntennaBridge.NativeGnss.CSharp_delete_IXFillStateListenerProxy(swigCPtr);
          DetachReverseDirector();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    var proxy = obj as IXFillStateListenerProxy;
    // Two proxies over the same native pointer are equal, matching the address-based GetHashCode.
    return proxy != null && ((IXFillStateListenerProxy)obj).swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64();
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual void onXFillStateChanged(XFillStateUpdateProxy xfillStateUpdate) {
    AntennaBridge.NativeGnss.CSharp_IXFillStateListenerProxy_onXFillStateChanged(swigCPtr, XFillStateUpdateProxy.GetCPtr(xfillStateUpdate));
    // Rethrows a native exception recorded during the call.
    if (AntennaBridge.NativeGnss.PendingExceptionState.CanThrow) throw AntennaBridge.NativeGnss.PendingExceptionState.TakePendingException();
  }

  public IXFillStateListenerProxy() : this(AntennaBridge.NativeGnss.CSharp_new_IXFillStateListenerProxy(), true) {
    if (AntennaBridge.NativeGnss.PendingExceptionState.CanThrow) throw AntennaBridge.NativeGnss.PendingExceptionState.TakePendingException();
    // Needs the native pointer from the chained constructor, so it runs last.
    SwigReverseDirector();
  }

  public delegate void SwigDelegateIXFillStateListenerProxy_0(IntPtr intPtr, IntPtr xfillStateUpdate);

  private void SwigReverseDirector() {
    IXFillStateListenerProxy me = this;
    // Weak, so the mapping alone does not keep the proxy alive.
    proxyGCHandle = GCHandle.Alloc(me, GCHandleType.Weak);
    // Unoverridden instances stay out of the map and register a null callback, so native code
    // never calls back for them.
    if (HasOverrideMethod("onXFillStateChanged", methodSignature1)) {
      lock (instanceMap) {
        instanceMap.Add(swigCPtr.Handle, proxyGCHandle);
      }
    }
    AntennaBridge.NativeGnss.CSharp_IXFillStateListenerProxy_register(swigCPtr, HasOverrideMethod("onXFillStateChanged", methodSignature1) ? methodCallBack1 : null);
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
      // Requires the same name and exact parameter types; GetMethods also yields base-class
      // methods, so the declaring type is checked below.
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

    return (targetMethod != null) && targetMethod.DeclaringType.IsSubclassOf(typeof(IXFillStateListenerProxy));
  }

  /// <summary>
  /// Static, so a single delegate serves every instance and stays reachable.
  /// </summary>
  private static SwigDelegateIXFillStateListenerProxy_0 methodCallBack1 = new SwigDelegateIXFillStateListenerProxy_0(SwigDirectorMethod1);
  private static Type[] methodSignature1 = {
    typeof(XFillStateUpdateProxy),
  };
  /// <summary>
  /// Keyed by native pointer; a duplicate pointer makes Add throw.
  /// </summary>
  private static Dictionary<IntPtr, GCHandle> instanceMap = new Dictionary<IntPtr, GCHandle>();
  private static void SwigDirectorMethod1(IntPtr intPtr, IntPtr xfillStateUpdate) {
    GCHandle proxyGCHandle;
    lock (instanceMap) {
      // A missing pointer throws KeyNotFoundException. The update is wrapped without ownership, so
      // it is never deleted from this side. The user callback runs inside the lock, blocking other
      // registrations and disposals of this type until it returns.
      proxyGCHandle = instanceMap[intPtr];
      ((IXFillStateListenerProxy)proxyGCHandle.Target).onXFillStateChanged(new XFillStateUpdateProxy(xfillStateUpdate, false));
    }
  }
}

}
