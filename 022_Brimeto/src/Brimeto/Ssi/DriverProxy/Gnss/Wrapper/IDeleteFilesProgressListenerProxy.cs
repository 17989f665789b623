/*
 * Lets managed code receive a native listener's delete-progress callbacks. The public constructor
 * creates and owns the native listener, then connects it. If a subclass overrides
 * onDeleteProgressUpdate, native code receives a static callback delegate, and a weak handle to
 * the instance is stored in a static map keyed by its native address. Each native event goes
 * through that callback, which finds the instance and calls its override. Dispose deletes the
 * owned native object and removes the map entry.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {
using System;
using System.Runtime.InteropServices;

/**
 * Listener interface for receiving notifications about the state of a file delete request.
 */
public class IDeleteFilesProgressListenerProxy : global::System.IDisposable {
  /// <summary>
  /// Native object address; the HandleRef keeps this wrapper reachable while a native call uses it.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private GCHandle swigGCHandle;
  
  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object; wrappers built with false only
  /// drop the address.
  /// </summary>
  internal IDeleteFilesProgressListenerProxy(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef GetCPtr(IDeleteFilesProgressListenerProxy obj) {
    return ((obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr);
  }

  ~IDeleteFilesProgressListenerProxy() {
		Dispose();
  }
  
  /// <summary>
  /// Clearing swigCPtr means later calls, including the finalizer's, do nothing further.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          global::AntennaBridge.NativeGnss.CSharp_delete_IDeleteFilesProgressListenerProxy(swigCPtr);
          // Must run before swigCPtr is cleared, because the map entry is keyed by the address
          // still held.
          swigDirectorDisconnect();
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Equality is by native address, so two disposed wrappers, both holding zero, compare equal.
  /// </summary>
  public override bool Equals(object obj) {
    return ((obj is IDeleteFilesProgressListenerProxy) && (((IDeleteFilesProgressListenerProxy)obj).swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64()));
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

/**
     * Updates progress of the delete request.
     * The implementation must return from this function promptly and must not
     * call any API's that take more than a few ticks to return and do not
     * return immediately.
     *
     * NOTE: This function might be called on threads not exclusive to the
     * completed delete request. Take care to synchronize appropriately.
     *
     * \param deleteProgress Status of the delete request.
     *
     * \sa DeleteFilesProgress
     */
  public virtual void onDeleteProgressUpdate(DeleteFilesProgressProxy deleteProgress) {
    // Runs the native listener's own handler, then rethrows any exception the native layer left
    // pending.
    global::AntennaBridge.NativeGnss.CSharp_IDeleteFilesProgressListenerProxy_onDeleteProgressUpdate(swigCPtr, DeleteFilesProgressProxy.GetCPtr(deleteProgress));
    if (global::AntennaBridge.NativeGnss.PendingExceptionState.CanThrow) throw global::AntennaBridge.NativeGnss.PendingExceptionState.TakePendingException();
  }

  public IDeleteFilesProgressListenerProxy() : this(global::AntennaBridge.NativeGnss.CSharp_new_IDeleteFilesProgressListenerProxy(), true) {
    // The pending-exception check comes first, so a failed native construction never registers in
    // the map.
    if (global::AntennaBridge.NativeGnss.PendingExceptionState.CanThrow) throw global::AntennaBridge.NativeGnss.PendingExceptionState.TakePendingException();
    SwigDirectorConnect();
  }
  private void SwigDirectorConnect() {
    // A weak handle lets the static map refer to this object without keeping it alive.
    global::System.Runtime.InteropServices.GCHandle gch = global::System.Runtime.InteropServices.GCHandle.Alloc(this, GCHandleType.Weak);
    this.swigGCHandle = gch;
    if (SwigDerivedClassHasMethod("onDeleteProgressUpdate", swigMethodTypes0)) {
      lock(swigDelegates0) {
        swigDelegates0.Add(swigCPtr.Handle, swigGCHandle);
      }
    }
    // Native code gets the delegate only when an override exists; otherwise it gets null and no
    // map entry is made.
    global::AntennaBridge.NativeGnss.CSharp_IDeleteFilesProgressListenerProxy_director_connect(swigCPtr, SwigDerivedClassHasMethod("onDeleteProgressUpdate", swigMethodTypes0) ? swigDelegate0 : null);
  }

  private void swigDirectorDisconnect() {
    lock(swigDelegates0) {
      swigDelegates0.Remove(swigCPtr.Handle);
    }
  }

  /// <summary>
  /// Searches the runtime type's instance methods for this name with exactly these parameter types,
  /// then accepts the match only if a subclass declares it. A plain instance finds the method
  /// declared here, so the result is false. A subclass overriding
  /// onDeleteProgressUpdate(DeleteFilesProgressProxy) declares it itself, so the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo methodInfo = null;
    foreach (global::System.Reflection.MethodInfo candidate in GetType().GetMethods(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)) {
      if (candidate.Name != methodName) continue;
      global::System.Reflection.ParameterInfo[] parameters = candidate.GetParameters();
      if (parameters == null || parameters.Length != methodTypes.Length) continue;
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
    return (methodInfo != null) && methodInfo.DeclaringType.IsSubclassOf(typeof(IDeleteFilesProgressListenerProxy));
  }

  public delegate void SwigDelegateIDeleteFilesProgressListenerProxy_0(global::System.IntPtr self, global::System.IntPtr deleteProgress);
  /// <summary>
  /// Held in a static field so the delegate passed to native code stays reachable.
  /// </summary>
  private static SwigDelegateIDeleteFilesProgressListenerProxy_0 swigDelegate0 = new SwigDelegateIDeleteFilesProgressListenerProxy_0(SwigDirectorMethodonDeleteProgressUpdate);
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[]{ typeof(global::Brimeto.Ssi.DriverProxy.Gnss.Wrapper.DeleteFilesProgressProxy) };
private static global::System.Collections.Generic.Dictionary<System.IntPtr, GCHandle> swigDelegates0 = new global::System.Collections.Generic.Dictionary<System.IntPtr, GCHandle>();

  private static void SwigDirectorMethodonDeleteProgressUpdate(global::System.IntPtr swigSelf, global::System.IntPtr deleteProgress) {
    GCHandle gch;
      
    lock(swigDelegates0) {
      // The progress pointer is wrapped without ownership, so the wrapper never deletes native
      // data. The lock stays held through the handler, so a concurrent disconnect waits until it
      // returns.
      gch = swigDelegates0[swigSelf];
      ((IDeleteFilesProgressListenerProxy)gch.Target).onDeleteProgressUpdate(new DeleteFilesProgressProxy(deleteProgress, false));
    }
  }

}

}
