namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

public partial class ICorrectionDataReceivedListenerProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ICorrectionDataReceivedListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICorrectionDataReceivedListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICorrectionDataReceivedListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_ICorrectionDataReceivedListenerProxy(swigCPtr);
          // Only an owning wrapper removes its entry from swigGCHandleMap; a non-owning wrapper
          // never added one through the constructor path.
          SwigUnDirectorConnect();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

    public override bool Equals(object obj) {
      bool equal = false;
      if (obj is ICorrectionDataReceivedListenerProxy) {
        ICorrectionDataReceivedListenerProxy pp = (ICorrectionDataReceivedListenerProxy)obj;
        equal = (pp.swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
      }
      return equal;
    }

    public override int GetHashCode() {
  return (int)swigCPtr.Handle.ToInt64();
}

  public virtual void onCorrectionDataReceivedUpdate(CorrectionDataReceivedUpdateProxy ntripDataReceivedUpdate) {
    NativeGnss.CSharp_ICorrectionDataReceivedListenerProxy_onCorrectionDataReceivedUpdate(swigCPtr, CorrectionDataReceivedUpdateProxy.GetCPtr(ntripDataReceivedUpdate));
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  /// <summary>
  /// This creates a fresh native listener and then connects it as a director, so native callbacks
  /// reach overrides in this class.
  /// </summary>
  public ICorrectionDataReceivedListenerProxy() : this(NativeGnss.CSharp_new_ICorrectionDataReceivedListenerProxy(), true) {
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    // The handle is weak, so the registry does not keep the listener alive; the caller must hold a
    // reference for as long as callbacks are expected.
    swigGCHandle = GCHandle.Alloc(this, GCHandleType.Weak);

    // The object is registered, and the callback connected, only when a derived class overrides
    // the callback.
    if(SwigDerivedClassHasMethod("onCorrectionDataReceivedUpdate", swigMethodTypes0))
      lock(swigGCHandleMap) {
        swigGCHandleMap.Add(swigCPtr.Handle, swigGCHandle);
      }
    NativeGnss.CSharp_ICorrectionDataReceivedListenerProxy_director_connect(swigCPtr, SwigDerivedClassHasMethod("onCorrectionDataReceivedUpdate", swigMethodTypes0) ? swigDelegateICorrectionDataReceivedListenerProxy_0 : null);
  }

  void SwigUnDirectorConnect() {
    lock(swigGCHandleMap) {
      swigGCHandleMap.Remove(swigCPtr.Handle);
    }
  }

  /// <summary>
  /// Native code calls this static trampoline with its own pointer, which is mapped back to the
  /// managed listener through swigGCHandleMap.
  /// </summary>
  private static void SwigDirectorICorrectionDataReceivedListenerProxy_onCorrectionDataReceivedUpdate(IntPtr intPtr, IntPtr ntripDataReceivedUpdate) {
      GCHandle gch;

      lock (swigGCHandleMap) {
        // The lookup and the call both run under the lock, so disposal cannot remove the entry
        // mid-call; the handler must not block on another thread that takes swigGCHandleMap.
        gch = (GCHandle)swigGCHandleMap[intPtr];
        ((ICorrectionDataReceivedListenerProxy)gch.Target).onCorrectionDataReceivedUpdate(new CorrectionDataReceivedUpdateProxy(ntripDataReceivedUpdate, false));
      }

  }

    public delegate void SwigDelegateICorrectionDataReceivedListenerProxy_0(IntPtr intPtr, IntPtr ntripDataReceivedUpdate);

  /// <summary>
  /// A static field keeps the delegate reachable for the life of the process, so the collector
  /// never frees a callback native code still holds.
  /// </summary>
  private static SwigDelegateICorrectionDataReceivedListenerProxy_0 swigDelegateICorrectionDataReceivedListenerProxy_0 = new SwigDelegateICorrectionDataReceivedListenerProxy_0(SwigDirectorICorrectionDataReceivedListenerProxy_onCorrectionDataReceivedUpdate);

  private GCHandle swigGCHandle;

  private static Type[] swigMethodTypes0 = new Type[] { typeof(CorrectionDataReceivedUpdateProxy) };
  /// <summary>
  /// This maps each native listener pointer to its managed object and is shared by all instances;
  /// access is guarded by locking it.
  /// </summary>
  private static System.Collections.Generic.Dictionary<IntPtr, GCHandle> swigGCHandleMap = new System.Collections.Generic.Dictionary<IntPtr, GCHandle> ();
}

}
