/*
 * Wraps a native position listener so that managed code can either forward updates to native code
 * or receive them by subclassing and overriding onPositionUpdate. The public constructor creates
 * and owns the native object, then connects it. Connecting uses reflection to check whether the
 * runtime type overrides onPositionUpdate(PositioningObservationUpdateProxy). If it does, a weak
 * handle to the wrapper is stored in a static dictionary keyed by the native pointer, and a static
 * delegate is handed to native code. Native callbacks arrive at one static method, which finds the
 * wrapper through that dictionary and calls the override. Dispose deletes the owned native object
 * and removes the dictionary entry.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using AntennaBridge;

/**
 * Listens for PositionObservationUpdates.
 */
public class IPositionListenerProxy : IDisposable {
    /// <summary>
    /// Callback shape given to native code: the first pointer is the native listener, used as the
    /// weakGCHandles key, and the second is the native update.
    /// </summary>
    public delegate void SwigDelegateIPositionListenerProxy_0(IntPtr intPtr, IntPtr positioningObservationUpdate);

  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; it is cleared before deletion, so a
  /// repeated Dispose or finalizer run deletes only once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// A weak handle does not keep the wrapper alive, so a registered listener can still be
  /// finalized.
  /// </summary>
  private GCHandle swigGCHandle;

  internal IPositionListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(IPositionListenerProxy obj) {
    // A null listener becomes a zero handle, which native calls receive as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IPositionListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_IPositionListenerProxy(swigCPtr);
          // Must run before swigCPtr is reset on the next line, because removal is keyed by the
          // current native pointer.
          removeFromNativeRefHolder_IPositionListenerProxy();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(System.Object obj) {
    bool equal = false;
    if (obj is IPositionListenerProxy) {
      // Two wrappers are equal when they refer to the same native object, whoever owns it; any
      // other type, or null, gives false.
      equal = (((IPositionListenerProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    } else if (obj == null) {
      equal = false;
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual void onPositionUpdate(PositioningObservationUpdateProxy positioningObservationUpdate) {
    // Base behaviour forwards to native code; a subclass override is what native callbacks reach
    // through the director method.
    NativeGnss.CSharp_IPositionListenerProxy_onPositionUpdate(swigCPtr, PositioningObservationUpdateProxy.GetHandleRef(positioningObservationUpdate));
    // Native errors are stored as pending rather than thrown across the boundary, and are rethrown
    // here once the call has returned.
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public IPositionListenerProxy() : this(NativeGnss.CSharp_new_IPositionListenerProxy(), true) {
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    // Runs after the native object exists, so swigCPtr.Handle is a valid dictionary key.
    swigDirectorConnect();    
  }

  private void swigDirectorConnect() {    
    var gchandle = GCHandle.Alloc(this, GCHandleType.Weak);    
    this.swigGCHandle = gchandle;
    if (SwigDerivedClassHasMethod("onPositionUpdate", swigMethodTypes0)) {
      lock(weakGCHandles) {
        weakGCHandles.Add(swigCPtr.Handle, gchandle);
      }
    }
    // When no override exists, nothing is registered and native code receives null instead of the
    // delegate.
    NativeGnss.CSharp_IPositionListenerProxy_director_connect(swigCPtr, SwigDerivedClassHasMethod("onPositionUpdate", swigMethodTypes0) ? swigDelegate0 : null);
  }

  private void removeFromNativeRefHolder_IPositionListenerProxy() {
    lock(weakGCHandles) {
      weakGCHandles.Remove(swigCPtr.Handle);
    }
  }

  /// <summary>
  /// Matches only on an exact name and parameter types. For a subclass that overrides
  /// onPositionUpdate(PositioningObservationUpdateProxy), the returned method's DeclaringType is
  /// the subclass, so the result is true. For a plain IPositionListenerProxy the declaring type is
  /// the class itself, so the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo methodInfo = null;
    global::System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
    for (int ii = 0; ii < methodInfos.Length; ii++) {
      if (methodInfos[ii].Name.Equals(methodName,StringComparison.Ordinal)) {
        if (methodTypes != null) {
          global::System.Reflection.ParameterInfo[] methodParameters = methodInfos[ii].GetParameters();
          if (methodParameters != null && methodParameters.Length == methodTypes.Length) {
            bool valid = true;
            for (int jj = 0; jj < methodParameters.Length; jj++) {
              if (methodParameters[jj].ParameterType != methodTypes[jj]) {
                valid = false;
                break;
              }
            }
            if (valid) {
                methodInfo = methodInfos[ii];
                break;
            }
          }
        }
      }
    }
    // The matching method must be declared on a subclass, not on this class or some unrelated
    // type.
    return (methodInfo != null) && methodInfo.DeclaringType.IsSubclassOf(typeof(IPositionListenerProxy));
  }

  private static  Type[] swigMethodTypes0 = new Type[] { typeof(PositioningObservationUpdateProxy) };
  /// <summary>
  /// Held in a static field, so the delegate given to native code stays reachable and is not
  /// collected.
  /// </summary>
  static private SwigDelegateIPositionListenerProxy_0 swigDelegate0 = new SwigDelegateIPositionListenerProxy_0(SwigDirectorMethodIPositionListenerProxy_onPositionUpdate);

  /// <summary>
  /// Wraps the native update with ownership false, so the managed wrapper never deletes it. The
  /// lock stays held during the override, so registrations and disposals wait until it returns.
  /// </summary>
  static private void SwigDirectorMethodIPositionListenerProxy_onPositionUpdate(IntPtr intPtr, IntPtr positioningObservationUpdate) {
    
    GCHandle gch;
    lock(weakGCHandles) {
      gch = weakGCHandles[intPtr];
      ((IPositionListenerProxy)gch.Target).onPositionUpdate(new PositioningObservationUpdateProxy(positioningObservationUpdate, false));
    }

  }

  /// <summary>
  /// Shared by all listeners and guarded by locking on itself.
  /// </summary>
  static private global::System.Collections.Generic.Dictionary<IntPtr, GCHandle> weakGCHandles = new global::System.Collections.Generic.Dictionary<IntPtr, GCHandle>();
}

}
