/*
 * Lets managed code receive log info updates from native code by subclassing and overriding
 * onLogInfoUpdate. The public constructor creates the native listener and then connects it. Native
 * code gets one static callback, and a static map from native address to a weak handle on the
 * wrapper routes each call to the right managed object. Dispose deletes the native listener and
 * removes its map entry. If onLogInfoUpdate is not overridden, no entry is added, so callbacks for
 * that address return without doing anything.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

public partial class ILogInfoListenerProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private GCHandle swigCDelegate0;

  internal ILogInfoListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef ToListenerHandleRef(ILogInfoListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILogInfoListenerProxy() { 
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_ILogInfoListenerProxy(swigCPtr);
          // This has to run before swigCPtr is cleared below, because the map entry is keyed by
          // the handle still stored there.
          SwigDirectorDisconnect();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(System.Object obj) {
    bool equal = false;
    if (obj is ILogInfoListenerProxy) {
      ILogInfoListenerProxy other = (ILogInfoListenerProxy)obj;
      equal = (this.swigCPtr.Handle.ToInt64() == other.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual void onLogInfoUpdate(LogInfoUpdateProxy logInfoUpdate) {
    NativeGnss.CSharp_ILogInfoListenerProxy_onLogInfoUpdate(swigCPtr, LogInfoUpdateProxy.GetCPointer(logInfoUpdate));
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public ILogInfoListenerProxy() : this(NativeGnss.CSharp_new_ILogInfoListenerProxy(), true) {
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    // A weak handle lets the map point at this wrapper without keeping it alive, so the finalizer
    // can still run and call Dispose.
    swigCDelegate0 = GCHandle.Alloc(this, GCHandleType.Weak);
    if (SwigDerivedClassHasMethod("onLogInfoUpdate", swigMethodTypes0)) {
      lock (swigDelegateMapping) {
        swigDelegateMapping.Add(swigCPtr.Handle, swigCDelegate0);
      }
    }
    NativeGnss.CSharp_ILogInfoListenerProxy_director_connect(swigCPtr, swigDelegate0);
  }
  private void SwigDirectorDisconnect() {
    lock (swigDelegateMapping) {
      swigDelegateMapping.Remove(swigCPtr.Handle);
    }
  }

  /// <summary>
  /// intPtr is the native listener's address and serves as the map key. The update is wrapped with
  /// ownership false, so the temporary proxy never deletes the native update it views.
  /// </summary>
  private static void SwigDirectorMethodonLogInfoUpdate(IntPtr intPtr, IntPtr logInfoUpdate) {
    GCHandle swigCDelegate0;
    lock (swigDelegateMapping) {
      // An address that was never mapped or has already been removed is ignored. The lock is
      // held during the user callback, so that callback must not create or dispose listeners on
      // another thread that waits on it.
      if (!swigDelegateMapping.TryGetValue(intPtr, out swigCDelegate0)) return;
      ((ILogInfoListenerProxy)swigCDelegate0.Target).onLogInfoUpdate(new LogInfoUpdateProxy(logInfoUpdate, false));
    }
  }

  /// <summary>
  /// The delegate is held in a static field so it is not collected while native code can still call
  /// it.
  /// </summary>
  private static LogInfoUpdateCallback swigDelegate0 = new LogInfoUpdateCallback(SwigDirectorMethodonLogInfoUpdate);

  private static Type[] swigMethodTypes0 = new Type[] { typeof(LogInfoUpdateProxy) };
  private static System.Collections.Generic.Dictionary<IntPtr, GCHandle> swigDelegateMapping = new System.Collections.Generic.Dictionary<IntPtr, GCHandle>();

  public delegate void LogInfoUpdateCallback(IntPtr intPtr, IntPtr logInfoUpdate);
}

}
