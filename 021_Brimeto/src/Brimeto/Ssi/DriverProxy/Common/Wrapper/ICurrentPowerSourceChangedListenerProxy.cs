/*
 * Wraps a native listener for power-source changes so that calls can go out to it and its
 * callbacks can come back into managed code. The parameterless constructor creates and owns the
 * native listener. It then registers a weak handle to this wrapper in a static map under the
 * native address and hands a static delegate to native code. On an event, the static callback
 * receives the listener address and a raw event pointer, wraps the pointer, and calls the virtual
 * onCurrentPowerSourceChanged. Dispose removes the map entry only when it deletes an owned native
 * listener.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public partial class ICurrentPowerSourceChangedListenerProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private GCHandle gch;

  /// <summary>
  /// This constructor only records the pointer and the ownership flag; it connects no callback.
  /// </summary>
  public ICurrentPowerSourceChangedListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ICurrentPowerSourceChangedListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICurrentPowerSourceChangedListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ICurrentPowerSourceChangedListenerProxy(swigCPtr);
          // This runs before the handle is reset, since the map key is read from swigCPtr.Handle;
          // removing a key that was never added just returns false.
          swigDecrementDirectorReferenceCount();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ICurrentPowerSourceChangedListenerProxy) {
      ICurrentPowerSourceChangedListenerProxy p = (ICurrentPowerSourceChangedListenerProxy)obj;
      equal = (p.swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int) this.swigCPtr.Handle.ToInt64();
  }

  public virtual void onCurrentPowerSourceChanged(PowerSourceEventProxy powerSourceEvent) {
    // The event object is passed to native code as its native pointer.
    BrimetoSsiCommonPINVOKE.ICurrentPowerSourceChangedListenerProxy_onCurrentPowerSourceChanged(swigCPtr, PowerSourceEventProxy.getCPtr(powerSourceEvent));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public delegate void SwigDelegateICurrentPowerSourceChangedListenerProxy_0(IntPtr intPtr, IntPtr powerSourceEvent);

  public ICurrentPowerSourceChangedListenerProxy() : this(BrimetoSsiCommonPINVOKE.new_ICurrentPowerSourceChangedListenerProxy(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConstructor();
  }

  private void SwigDirectorConstructor() {
    // Being weak, the handle does not stop the garbage collector from reclaiming this wrapper.
    gch = GCHandle.Alloc(this, GCHandleType.Weak);
    // Registration and the callback connection happen only when a derived class overrides
    // onCurrentPowerSourceChanged.
    if (SwigDerivedClassHasMethod("onCurrentPowerSourceChanged", swigMethodTypes19)) {
      lock (swigDelegateToOriginalCallback) {
        swigDelegateToOriginalCallback.Add(swigCPtr.Handle, gch);
      }
    }
    // A null delegate leaves the native side with no managed callback for this listener.
    BrimetoSsiCommonPINVOKE.ICurrentPowerSourceChangedListenerProxy_director_connect(swigCPtr, SwigDerivedClassHasMethod("onCurrentPowerSourceChanged", swigMethodTypes19) ? swigDelegate0 : null);
  }

  private void swigDecrementDirectorReferenceCount() {
    lock (swigDelegateToOriginalCallback) {
      swigDelegateToOriginalCallback.Remove(swigCPtr.Handle);
    }
  }

  private static void SwigDirectorSwigDelegateICurrentPowerSourceChangedListenerProxy_0(IntPtr intPtr, IntPtr powerSourceEvent) {
    GCHandle gch = new GCHandle();
    lock (swigDelegateToOriginalCallback)
    {
      // The wrapper built around the incoming event pointer is given false as its ownership
      // argument, and the override runs while the map lock is held.
      gch = swigDelegateToOriginalCallback[intPtr];
      ((ICurrentPowerSourceChangedListenerProxy)gch.Target).onCurrentPowerSourceChanged(new PowerSourceEventProxy(powerSourceEvent, false));
    }
  }

  /// <summary>
  /// Kept in a static field so the delegate stays reachable while native code holds its function
  /// pointer.
  /// </summary>
  private static SwigDelegateICurrentPowerSourceChangedListenerProxy_0 swigDelegate0 = new SwigDelegateICurrentPowerSourceChangedListenerProxy_0(SwigDirectorSwigDelegateICurrentPowerSourceChangedListenerProxy_0);

  /// <summary>
  /// These are the parameter types used to match the override of onCurrentPowerSourceChanged.
  /// </summary>
  private static Type[] swigMethodTypes19 = new Type[] { typeof(PowerSourceEventProxy) };
  /// <summary>
  /// This map is shared by all instances, keyed by native listener address, and each access locks
  /// on it.
  /// </summary>
  private static System.Collections.Generic.Dictionary<IntPtr, GCHandle> swigDelegateToOriginalCallback = new System.Collections.Generic.Dictionary<IntPtr, GCHandle>();
}

}
