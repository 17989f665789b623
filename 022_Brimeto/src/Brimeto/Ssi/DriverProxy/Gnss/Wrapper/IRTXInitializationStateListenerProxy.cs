/*
 * Wraps a native RTX initialization state listener so .NET code can call it and also receive its
 * callbacks. The public constructor creates and owns a native object. It then keeps a weak handle
 * to this wrapper in a static map keyed by the native address, and gives native code a static
 * callback delegate. When native code calls that delegate, the wrapper is looked up in the map and
 * its virtual onRTXInitializationStateUpdate runs, so a subclass override receives the update.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using AntennaBridge;

public partial class IRTXInitializationStateListenerProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private GCHandle swigGCHandle;

  internal IRTXInitializationStateListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so native code receives a null pointer.
  /// </summary>
  internal static HandleRef GetCPtr(IRTXInitializationStateListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRTXInitializationStateListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so a second Dispose from the finalizer cannot
          // delete the native object again.
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_IRTXInitializationStateListenerProxy(swigCPtr);
          // Must run before the handle is zeroed below, because the map entry is removed by the
          // current native address.
          SwigDirectorDisconnect();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IRTXInitializationStateListenerProxy) {
      IRTXInitializationStateListenerProxy p = (IRTXInitializationStateListenerProxy)obj;
      equal = (swigCPtr.Handle.ToInt64() == p.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }
  public virtual void onRTXInitializationStateUpdate(RTXInitializationStateUpdateProxy rtxInitializationStateUpdate) {
    NativeGnss.CSharp_IRTXInitializationStateListenerProxy_onRTXInitializationStateUpdate(swigCPtr, RTXInitializationStateUpdateProxy.GetCPtr(rtxInitializationStateUpdate));
    // Native errors are stored as a pending exception and rethrown here once the call returns.
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }
  public IRTXInitializationStateListenerProxy() : this(NativeGnss.CSharp_new_IRTXInitializationStateListenerProxy(), true) {
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    swigGCHandle = GCHandle.Alloc(this, GCHandleType.Weak);
    // The instance is registered, and the callback is passed below, only when an
    // onRTXInitializationStateUpdate taking RTXInitializationStateUpdateProxy is reported;
    // otherwise native code receives null.
    if (SwigDerivedClassHasMethod("onRTXInitializationStateUpdate", swigMethodTypes0)) {
      lock(swigCMap) {
        swigCMap.Add(swigCPtr.Handle, swigGCHandle);
      }
    }
    NativeGnss.CSharp_IRTXInitializationStateListenerProxy_director_connect(swigCPtr, SwigDerivedClassHasMethod("onRTXInitializationStateUpdate", swigMethodTypes0) ? swigDelegateIRTXInitializationStateListenerProxy_0 : null);
  }

  private void SwigDirectorDisconnect() {
    lock(swigCMap) {
      swigCMap.Remove(swigCPtr.Handle);
    }
  }

  public delegate void StateUpdateCallback(IntPtr inst, IntPtr rtxInitializationStateUpdate);

  /// <summary>
  /// A static field keeps this delegate reachable while native code may call it.
  /// </summary>
  private static StateUpdateCallback swigDelegateIRTXInitializationStateListenerProxy_0 = new StateUpdateCallback(SwigDirectorIRTXInitializationStateListenerProxy_onRTXInitializationStateUpdate);
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(RTXInitializationStateUpdateProxy) };
  private static void SwigDirectorIRTXInitializationStateListenerProxy_onRTXInitializationStateUpdate(IntPtr inst, IntPtr rtxInitializationStateUpdate) {
    lock(swigCMap) {
      // The update is wrapped with ownership false, so disposing that proxy does not free the
      // native update.
      GCHandle handle = swigCMap[inst];
      ((IRTXInitializationStateListenerProxy)handle.Target).onRTXInitializationStateUpdate(new RTXInitializationStateUpdateProxy(rtxInitializationStateUpdate, false));
    }
  }

  private static Dictionary<IntPtr, GCHandle> swigCMap = new Dictionary<IntPtr, GCHandle>();
}

}
