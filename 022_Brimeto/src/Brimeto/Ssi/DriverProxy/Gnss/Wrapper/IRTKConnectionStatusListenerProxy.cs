/*
 * Wraps a native RTK connection-status listener with one callback that managed subclasses can
 * override. The public constructor creates an owned native object and runs SwigInit. SwigInit uses
 * reflection to check whether the runtime type overrides onConnectionStateChanged, and only if it
 * does registers a weak handle under the native pointer and passes a delegate to native code.
 * Native callbacks reach the static director method, which finds the wrapper by pointer and calls
 * the virtual method. Dispose deletes an owned native object and drops the registration.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

public class IRTKConnectionStatusListenerProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private GCHandle swigDelegateSelfRef;
  public delegate void SwigDelegateIRTKConnectionStatusListenerProxy_0(IntPtr intPtr, IntPtr ntripConnectionStatusUpdate);
  /// <summary>
  /// The delegate is held in a static field so it stays reachable while native code may call it,
  /// and it is shared by every instance.
  /// </summary>
  private static SwigDelegateIRTKConnectionStatusListenerProxy_0 swigDelegate0 = new SwigDelegateIRTKConnectionStatusListenerProxy_0(SwigDirectorOnConnectionStateChanged);
  private static Type[] swigMethodTypes0 = new Type[] { typeof(RTKConnectionStatusUpdateProxy) };
  private static System.Collections.Generic.Dictionary<System.IntPtr, GCHandle> swigInstances0 = new System.Collections.Generic.Dictionary<System.IntPtr, GCHandle>();

  /// <summary>
  /// Wraps an existing pointer with no reflection check and no registration. When cMemoryOwn is
  /// false, Dispose never deletes the native object.
  /// </summary>
  internal IRTKConnectionStatusListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(IRTKConnectionStatusListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRTKConnectionStatusListenerProxy() {  Dispose(); }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete so that a later Dispose or finalizer run skips the native
          // delete.
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_IRTKConnectionStatusListenerProxy(swigCPtr);
          // Must run while swigCPtr still holds the pointer used as the table key.
          SwigDestroy();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

           public override bool Equals(object obj) {
              IRTKConnectionStatusListenerProxy other = obj as IRTKConnectionStatusListenerProxy;
              if (other == null)
                 return false;
              // Two wrappers are equal when they point at the same native address.
              return swigCPtr.Handle.ToInt64() == ((IRTKConnectionStatusListenerProxy)obj).swigCPtr.Handle.ToInt64();
           }

          public override int GetHashCode() { 
              return (int)swigCPtr.Handle.ToInt64();
           }

  public virtual void onConnectionStateChanged(RTKConnectionStatusUpdateProxy ntripConnectionStatusUpdate) {
    // The base method forwards to native code and rethrows any exception the native call left
    // pending.
    NativeGnss.CSharp_IRTKConnectionStatusListenerProxy_onConnectionStateChanged(swigCPtr, RTKConnectionStatusUpdateProxy.GetHandleRef(ntripConnectionStatusUpdate));
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public IRTKConnectionStatusListenerProxy() : this(NativeGnss.CSharp_new_IRTKConnectionStatusListenerProxy(), true) {
    // A failed native construction throws here, before any callback is registered.
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    SwigInit();
  }

  private void SwigInit() {
    // The weak handle lets the listener be collected even while it is in the table.
    swigDelegateSelfRef = GCHandle.Alloc(this, GCHandleType.Weak);
    if (SwigDerivedClassHasMethod("onConnectionStateChanged", swigMethodTypes0))
      lock(swigInstances0)
        swigInstances0.Add(swigCPtr.Handle, swigDelegateSelfRef);
    // The reflection check runs again here. When it is false, null is passed instead of
    // swigDelegate0.
    NativeGnss.CSharp_IRTKConnectionStatusListenerProxy_director_connect(swigCPtr, SwigDerivedClassHasMethod("onConnectionStateChanged", swigMethodTypes0) ? swigDelegate0 : null);
  }

  private void SwigDestroy() {
            {
            lock(swigInstances0)
        swigInstances0.Remove(swigCPtr.Handle);
          }
         }

  /// <summary>
  /// Example: for class X : IRTKConnectionStatusListenerProxy overriding
  /// onConnectionStateChanged(RTKConnectionStatusUpdateProxy), the match's DeclaringType is X, so
  /// the result is true. For a plain instance, DeclaringType is this class itself, which is not its
  /// own subclass, so the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = null;
    // Scans public and non-public instance methods of the runtime type, including inherited ones.
    // For an overridden virtual method, reflection reports the override.
    foreach (System.Reflection.MethodInfo candidate in GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)) {
      if (candidate.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = candidate.GetParameters();
      // Name alone is not enough: the parameter count and every exact type must match, so
      // overloads with other parameters are skipped.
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
        methodInfo = candidate;
        break;
      }
    }
    // The match must be declared on a subclass of this class.
    return methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(IRTKConnectionStatusListenerProxy));
  }

       private static void SwigDirectorOnConnectionStateChanged(IntPtr intPtr, IntPtr ntripConnectionStatusUpdate) {
        System.Runtime.InteropServices.GCHandle h = new System.Runtime.InteropServices.GCHandle();
        lock(swigInstances0) {
            // The lock is held during the call, so the callback runs one at a time across
            // instances and SwigDestroy waits for it. The update wrapper does not own its native
            // data.
            h = swigInstances0[intPtr];
            ((IRTKConnectionStatusListenerProxy)h.Target).onConnectionStateChanged(new RTKConnectionStatusUpdateProxy(ntripConnectionStatusUpdate, false));
        }
  }

}
}
