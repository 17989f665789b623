/*
 * Lets managed code receive satellite updates from native code by subclassing this listener and
 * overriding onSatelliteUpdate. The public constructor creates a native listener and then connects
 * the director. When SwigDerivedClassHasMethod reports onSatelliteUpdate for the expected
 * parameter types, the instance is stored in a static table keyed by its native pointer, and a
 * static callback delegate is passed to native code. When native code calls back, the callback
 * finds the instance by pointer and invokes onSatelliteUpdate with a non-owning update wrapper.
 * Disposing an owned listener deletes the native object and removes its table entry.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {
using System;
using System.Runtime.InteropServices;

public partial class ISatelliteUpdateListenerProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ISatelliteUpdateListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(ISatelliteUpdateListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISatelliteUpdateListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AntennaBridge.NativeGnss.CSharp_delete_ISatelliteUpdateListenerProxy(swigCPtr);
          SwigDirectorDisconnect();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    return (obj is ISatelliteUpdateListenerProxy) && ((ISatelliteUpdateListenerProxy)obj).swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64();
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual void onSatelliteUpdate(SatelliteUpdateProxy satelliteUpdate) {
    AntennaBridge.NativeGnss.CSharp_ISatelliteUpdateListenerProxy_onSatelliteUpdate(swigCPtr, SatelliteUpdateProxy.GetHandleRef(satelliteUpdate));
    if (AntennaBridge.NativeGnss.PendingExceptionState.CanThrow) throw AntennaBridge.NativeGnss.PendingExceptionState.TakePendingException();
  }

  /// <summary>
  /// Pending native errors are raised before SwigDirectorConnect, so a failed construction never
  /// registers a callback.
  /// </summary>
  public ISatelliteUpdateListenerProxy() : this(AntennaBridge.NativeGnss.CSharp_new_ISatelliteUpdateListenerProxy(), true) {
    if (AntennaBridge.NativeGnss.PendingExceptionState.CanThrow) throw AntennaBridge.NativeGnss.PendingExceptionState.TakePendingException();
    SwigDirectorConnect();
  }

  public delegate void SwigDelegateISatelliteUpdateListenerProxy_0(IntPtr intPtr, IntPtr satelliteUpdate);
  /// <summary>
  /// Held in a static field so the delegate handed to native code is never collected while native
  /// code may still call it.
  /// </summary>
  private static SwigDelegateISatelliteUpdateListenerProxy_0 swigDelegate0 = new SwigDelegateISatelliteUpdateListenerProxy_0(SwigDirectorOnSatelliteUpdate);
  /// <summary>
  /// The parameter signature used to look up the onSatelliteUpdate overload.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(SatelliteUpdateProxy) };
  /// <summary>
  /// Maps native listener pointers to managed instances. It is shared by all instances and guarded
  /// by locking the dictionary itself.
  /// </summary>
  private static System.Collections.Generic.Dictionary<IntPtr, GCHandle> directorHandles = new System.Collections.Generic.Dictionary<IntPtr, GCHandle>();
  private GCHandle selfHandle;
  private void SwigDirectorConnect() {
    // A weak handle, so the table entry does not keep the listener alive. Something else must
    // reference the listener while callbacks can arrive.
    selfHandle = GCHandle.Alloc(this, GCHandleType.Weak);
    if (SwigDerivedClassHasMethod("onSatelliteUpdate", swigMethodTypes0)) {
      lock (directorHandles)
        directorHandles.Add(swigCPtr.Handle, selfHandle);
    }
    // Native code gets the delegate only under the same check that registers the table entry, and
    // gets null otherwise.
    AntennaBridge.NativeGnss.CSharp_ISatelliteUpdateListenerProxy_director_connect(swigCPtr, SwigDerivedClassHasMethod("onSatelliteUpdate", swigMethodTypes0) ? swigDelegate0 : null);
  }

  private void SwigDirectorDisconnect() {
    // Dictionary.Remove ignores a pointer that was never registered, so disconnecting an
    // unregistered listener is harmless.
    lock (directorHandles)
      directorHandles.Remove(swigCPtr.Handle);
  }

  private static void SwigDirectorOnSatelliteUpdate(IntPtr intPtr, IntPtr satelliteUpdate) {
    GCHandle gch;
    lock (directorHandles) {
      // The lookup and the call both happen inside the table lock, so a concurrent Dispose cannot
      // remove the entry mid-call. The update is wrapped without ownership, so the handler does
      // not delete it.
      gch = directorHandles[intPtr];
      ((ISatelliteUpdateListenerProxy)gch.Target).onSatelliteUpdate(new SatelliteUpdateProxy(satelliteUpdate, false));
    }
  }

}

}
