/*
 * Wraps a native tilt-values listener so that managed subclasses can receive its callbacks. The
 * public constructor creates and owns the native object, then calls register. register uses
 * reflection to check whether the runtime type overrides onTiltValuesUpdate. If it does, register
 * stores a weak handle to the instance in a static map keyed by native pointer and gives native
 * code a static delegate. When native code fires the callback, that delegate finds the instance by
 * pointer and calls its override. Dispose deletes an owned native object and removes the map
 * entry.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using AntennaBridge;

public class ITiltValuesListenerProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private GCHandle swigGCHandle;

  internal ITiltValuesListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(ITiltValuesListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITiltValuesListenerProxy() {
    Dispose();
  }

  /// <summary>
  /// swigCMemOwn is cleared before the delete, so a later call, such as the one from the finalizer,
  /// skips the delete. swigDirectorDisconnect must run before swigCPtr is zeroed, because it
  /// removes the map entry keyed by that handle.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_ITiltValuesListenerProxy(swigCPtr);
          swigDirectorDisconnect();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
      bool ret = false;
      ITiltValuesListenerProxy p = obj as ITiltValuesListenerProxy;
      if (p != null)
      {
          // Two wrappers are equal when they point at the same native object, whichever wrapper
          // instance holds the pointer.
          ret = (this.swigCPtr.Handle == ((ITiltValuesListenerProxy)obj).swigCPtr.Handle);
      }
      return ret;
  }

  public override int GetHashCode() {
    // The hash is derived from the native address, so wrappers that Equals treats as equal get the
    // same hash.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual void onTiltValuesUpdate(TiltValuesUpdateProxy tiltValueUpdate) {
    NativeGnss.CSharp_ITiltValuesListenerProxy_onTiltValuesUpdate(swigCPtr, TiltValuesUpdateProxy.GetHandleRef(tiltValueUpdate));
    // Errors raised in native code are held as pending and rethrown here once the call has
    // returned.
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  /// <summary>
  /// The chained constructor stores the new native pointer before this body runs, so register can
  /// use it as the map key.
  /// </summary>
  public ITiltValuesListenerProxy() : this(NativeGnss.CSharp_new_ITiltValuesListenerProxy(), true) {
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    register();
  }

  public delegate void SwigDelegateITiltValuesListenerProxy_0(IntPtr intPtr, IntPtr tiltValueUpdate);

  /// <summary>
  /// This delegate is kept in a static field so that it stays reachable for the garbage collector
  /// while native code holds it.
  /// </summary>
  private static SwigDelegateITiltValuesListenerProxy_0 onTiltValuesUpdateDelegate = new SwigDelegateITiltValuesListenerProxy_0(SwigDirectorMethodonTiltValuesUpdate);

  private static Type[] onTiltValuesUpdateParamTypes = new Type[]{typeof(TiltValuesUpdateProxy)};

  private static Dictionary<IntPtr, GCHandle> swigDelegates = new Dictionary<IntPtr, GCHandle>();

  private void register() {
    // A weak handle lets the listener be collected even while its entry is still in the map.
    GCHandle gch = GCHandle.Alloc(this, GCHandleType.Weak);
    this.swigGCHandle = gch;
    // Only listeners whose type declares a matching override are added to the map and connected.
    if (SwigDerivedClassHasMethod("onTiltValuesUpdate", onTiltValuesUpdateParamTypes)) {
      lock(swigDelegates)
        swigDelegates.Add(swigCPtr.Handle, swigGCHandle);
    }
    NativeGnss.CSharp_ITiltValuesListenerProxy_director_connect(swigCPtr, SwigDerivedClassHasMethod("onTiltValuesUpdate", onTiltValuesUpdateParamTypes) ? onTiltValuesUpdateDelegate : null);
  }

  private void swigDirectorDisconnect() {
    lock(swigDelegates) 
      swigDelegates.Remove(swigCPtr.Handle);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // For a subclass that overrides onTiltValuesUpdate(TiltValuesUpdateProxy), the scan finds the
    // override, whose declaring type is the subclass. For a plain ITiltValuesListenerProxy, it
    // finds the base method, and a type is not a subclass of itself.
    System.Reflection.MethodInfo[] methods = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    System.Reflection.MethodInfo methodInfo = null;
    foreach (System.Reflection.MethodInfo method in methods) {
      if (method.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = method.GetParameters();
      if (parameters == null || parameters.Length != methodTypes.Length)
        continue;
      bool matches = true;
      for (int i = 0; i < parameters.Length; i++) {
        if (parameters[i].ParameterType != methodTypes[i]) {
          matches = false;
          break;
        }
      }
      if (matches) {
        methodInfo = method;
        break;
      }
    }
    // Only a method declared by a derived class passes this check; the base-class method does
    // not count.
    bool hasDerivedMethod = methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(ITiltValuesListenerProxy));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code passes the listener's native pointer as the key. The update is wrapped with
  /// ownership false, so disposing that wrapper leaves the native update object alone.
  /// </summary>
  private static void SwigDirectorMethodonTiltValuesUpdate(IntPtr intPtr, IntPtr tiltValueUpdate) {
    GCHandle gch;
    lock(swigDelegates) {
      gch = swigDelegates[intPtr];
    }
    ((ITiltValuesListenerProxy)gch.Target).onTiltValuesUpdate(new TiltValuesUpdateProxy(tiltValueUpdate, false));
  }
}
}
