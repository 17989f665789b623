/*
 * Lets managed code call a native connection-state listener and also receive that listener's
 * callbacks. The parameterless constructor creates and owns a native listener. It then stores a
 * weak handle to this object in a static map keyed by the native address and connects a static
 * delegate to the native side. When native code raises the event, the static callback finds the
 * wrapper by that address and calls its virtual onConnectionStateChanged, which runs a derived
 * override. Dispose deletes the owned native listener and removes its map entry.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public partial class IConnectionStateChangedListenerProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private GCHandle gch;

  /// <summary>
  /// Wrapping an existing pointer this way neither registers a callback nor adds a map entry.
  /// </summary>
  public IConnectionStateChangedListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IConnectionStateChangedListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IConnectionStateChangedListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IConnectionStateChangedListenerProxy(swigCPtr);
          // This must run before the handle is zeroed below, because the entry is removed by
          // swigCPtr.Handle. Dictionary.Remove returns false on a missing key, so a listener that
          // was never registered is harmless here.
          swigDecrementDirectorReferenceCount();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IConnectionStateChangedListenerProxy) {
      IConnectionStateChangedListenerProxy p = (IConnectionStateChangedListenerProxy)obj;
      equal = (p.swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int) this.swigCPtr.Handle.ToInt64();
  }

  public virtual void onConnectionStateChanged(ConnectionStateProxy state) {
    // The enum reaches native code as its underlying int.
    BrimetoSsiCommonPINVOKE.IConnectionStateChangedListenerProxy_onConnectionStateChanged(swigCPtr, (int)state);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public delegate void SwigDelegateIConnectionStateChangedListenerProxy_0(IntPtr intPtr, int state);

  public IConnectionStateChangedListenerProxy() : this(BrimetoSsiCommonPINVOKE.new_IConnectionStateChangedListenerProxy(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConstructor();
  }

  private void SwigDirectorConstructor() {
    // A weak handle lets the map reach this wrapper without keeping it alive.
    gch = GCHandle.Alloc(this, GCHandleType.Weak);
    // The native pointer is registered, and the callback connected, only when a derived class
    // overrides onConnectionStateChanged.
    if (SwigDerivedClassHasMethod("onConnectionStateChanged", swigMethodTypes17)) {
      lock (swigDelegateToOriginalCallback) {
        swigDelegateToOriginalCallback.Add(swigCPtr.Handle, gch);
      }
    }
    // Without an override, null is passed, so the native side gets no managed callback.
    BrimetoSsiCommonPINVOKE.IConnectionStateChangedListenerProxy_director_connect(swigCPtr, SwigDerivedClassHasMethod("onConnectionStateChanged", swigMethodTypes17) ? swigDelegate0 : null);
  }

  private void swigDecrementDirectorReferenceCount() {
    lock (swigDelegateToOriginalCallback) {
      swigDelegateToOriginalCallback.Remove(swigCPtr.Handle);
    }
  }

  private static void SwigDirectorSwigDelegateIConnectionStateChangedListenerProxy_0(IntPtr intPtr, int state) {
    GCHandle gch = new GCHandle();
    lock (swigDelegateToOriginalCallback)
    {
      // intPtr is the native listener address under which the wrapper was registered.
      gch = swigDelegateToOriginalCallback[intPtr];
      ((IConnectionStateChangedListenerProxy)gch.Target).onConnectionStateChanged((ConnectionStateProxy)state);
    }
  }

  /// <summary>
  /// Because this field is static, the delegate stays reachable for the life of the type, and the
  /// function pointer given to native code is not collected.
  /// </summary>
  private static SwigDelegateIConnectionStateChangedListenerProxy_0 swigDelegate0 = new SwigDelegateIConnectionStateChangedListenerProxy_0(SwigDirectorSwigDelegateIConnectionStateChangedListenerProxy_0);

  private static Type[] swigMethodTypes17 = new Type[] { typeof(ConnectionStateProxy) };
  /// <summary>
  /// This map is shared by every instance, and each access locks on the map itself.
  /// </summary>
  private static System.Collections.Generic.Dictionary<IntPtr, GCHandle> swigDelegateToOriginalCallback = new System.Collections.Generic.Dictionary<IntPtr, GCHandle>();
}

}
