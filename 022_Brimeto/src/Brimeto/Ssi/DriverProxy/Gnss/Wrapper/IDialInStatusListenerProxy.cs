/*
 * Lets managed code receive a native listener's dial-in modem status callbacks. The public
 * constructor allocates and owns the native listener, then connects it. If a subclass overrides
 * onDialInStatusChanged, a static delegate goes to native code, and a weak handle to the instance
 * is recorded in a static map under its native address. Native status events arrive through that
 * delegate, which looks up the instance and calls its override. Dispose deletes the owned native
 * object and removes its map entry.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {
using System;
using System.Runtime.InteropServices;

/**
 * Listener interface for receiving notifications about the operation of the
 * dial-in modem.
 */
public class IDialInStatusListenerProxy : global::System.IDisposable {
  /// <summary>
  /// Native object address, wrapped in a HandleRef so this wrapper stays reachable during native
  /// calls that use it.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private GCHandle swigGCHandle;
  
  /// <summary>
  /// When cMemoryOwn is false, Dispose only clears the address and never deletes the native object.
  /// </summary>
  internal IDialInStatusListenerProxy(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef GetCPtr(IDialInStatusListenerProxy obj) {
    return ((obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr);
  }

  ~IDialInStatusListenerProxy() {
		Dispose();
  }
  
  /// <summary>
  /// Resetting swigCPtr to zero makes repeated calls and the later finalizer do nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          global::AntennaBridge.NativeGnss.CSharp_delete_IDialInStatusListenerProxy(swigCPtr);
          // Called while swigCPtr still holds the address, since the map is keyed by it.
          swigDirectorDisconnect();
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Wrappers compare equal when they hold the same native address, which includes two disposed
  /// wrappers both at zero.
  /// </summary>
  public override bool Equals(object obj) {
    return ((obj is IDialInStatusListenerProxy) && (((IDialInStatusListenerProxy)obj).swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64()));
  }

  public override int GetHashCode() {
    // Keeps the low 32 bits of the address, so wrappers that Equals matches also share a hash.
    return (int)swigCPtr.Handle.ToInt64();
  }

/**
     * Reports dial-in modem status updates.
     * The implementation must return from this function promptly and must not
     * call any API's that take more than a few ticks to return and do not
     * return immediately.
     *
     * NOTE: This function might be called on threads not exclusive to the
     * attached receiver. Take care to synchronize appropriately.
     *
     * \param dialInStatusUpdate Status of the dial-in modem.
     *
     * \sa DialInStatusUpdate
     */
  public virtual void onDialInStatusChanged(DialInStatusUpdateProxy dialInStatusUpdate) {
    global::AntennaBridge.NativeGnss.CSharp_IDialInStatusListenerProxy_onDialInStatusChanged(swigCPtr, DialInStatusUpdateProxy.GetCPtr(dialInStatusUpdate));
    if (global::AntennaBridge.NativeGnss.PendingExceptionState.CanThrow) throw global::AntennaBridge.NativeGnss.PendingExceptionState.TakePendingException();
  }

  public IDialInStatusListenerProxy() : this(global::AntennaBridge.NativeGnss.CSharp_new_IDialInStatusListenerProxy(), true) {
    // Checked before connecting, so a failed native construction adds nothing to the map.
    if (global::AntennaBridge.NativeGnss.PendingExceptionState.CanThrow) throw global::AntennaBridge.NativeGnss.PendingExceptionState.TakePendingException();
    SwigDirectorConnect();
  }
  private void SwigDirectorConnect() {
    // Weak, so the static map does not stop this wrapper from being collected.
    global::System.Runtime.InteropServices.GCHandle gch = global::System.Runtime.InteropServices.GCHandle.Alloc(this, GCHandleType.Weak);
    this.swigGCHandle = gch;
    if (SwigDerivedClassHasMethod("onDialInStatusChanged", swigMethodTypes0)) {
      lock(swigDelegates0) {
        swigDelegates0.Add(swigCPtr.Handle, swigGCHandle);
      }
    }
    // Passes null instead of the delegate when no subclass overrides the handler, matching the
    // skipped map entry.
    global::AntennaBridge.NativeGnss.CSharp_IDialInStatusListenerProxy_director_connect(swigCPtr, SwigDerivedClassHasMethod("onDialInStatusChanged", swigMethodTypes0) ? swigDelegate0 : null);
  }

  private void swigDirectorDisconnect() {
    lock(swigDelegates0) {
      swigDelegates0.Remove(swigCPtr.Handle);
    }
  }

  /// <summary>
  /// Looks for an instance method with this name and exactly these parameter types, and reports
  /// true only when a subclass declares it. A subclass overriding
  /// onDialInStatusChanged(DialInStatusUpdateProxy) gives true. An instance of this class itself
  /// finds the base method, so the result is false.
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
    return (methodInfo != null) && methodInfo.DeclaringType.IsSubclassOf(typeof(IDialInStatusListenerProxy));
  }

  public delegate void SwigDelegateIDialInStatusListenerProxy_0(global::System.IntPtr self, global::System.IntPtr dialInStatusUpdate);
  private static SwigDelegateIDialInStatusListenerProxy_0 swigDelegate0 = new SwigDelegateIDialInStatusListenerProxy_0(SwigDirectorMethodonDialInStatusChanged);
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[]{ typeof(global::Brimeto.Ssi.DriverProxy.Gnss.Wrapper.DialInStatusUpdateProxy) };
/// <summary>
/// Maps each connected native address to its wrapper's weak handle; access is serialized by locking
/// the dictionary.
/// </summary>
private static global::System.Collections.Generic.Dictionary<System.IntPtr, GCHandle> swigDelegates0 = new global::System.Collections.Generic.Dictionary<System.IntPtr, GCHandle>();

  private static void SwigDirectorMethodonDialInStatusChanged(global::System.IntPtr swigSelf, global::System.IntPtr dialInStatusUpdate) {
    GCHandle gch;
      
    lock(swigDelegates0) {
      // The status pointer is wrapped as non-owning so the native data is not freed. The lock is
      // held through the handler, so a concurrent disconnect waits until it returns.
      gch = swigDelegates0[swigSelf];
      ((IDialInStatusListenerProxy)gch.Target).onDialInStatusChanged(new DialInStatusUpdateProxy(dialInStatusUpdate, false));
    }
  }

}

}
