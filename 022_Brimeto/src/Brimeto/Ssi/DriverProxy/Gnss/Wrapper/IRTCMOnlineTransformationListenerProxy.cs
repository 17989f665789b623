/*
 * Wraps a native RTCM online-transformation listener so that managed subclasses can receive its
 * two callbacks. The public constructor creates and owns a native object. SwigInit then stores a
 * weak handle to this wrapper in a static table for each callback, keyed by the native pointer,
 * and passes static delegates to native code. When native code fires a callback, a static director
 * method finds the wrapper by pointer and calls its virtual method, which reaches the subclass
 * override. Dispose deletes an owned native object and removes the table entries, while the base
 * virtual methods forward calls back into native code.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

public partial class IRTCMOnlineTransformationListenerProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private GCHandle swigDelegateSelfRef;
  public delegate void SwigDelegateIRTCMOnlineTransformationListenerProxy_0(IntPtr intPtr, IntPtr parameters);
  public delegate void SwigDelegateIRTCMOnlineTransformationListenerProxy_1(IntPtr intPtr, IntPtr residuals);
  /// <summary>
  /// These delegates sit in static fields so they stay reachable for as long as the type exists.
  /// One shared delegate per callback serves every instance, and the native pointer argument tells
  /// the instances apart.
  /// </summary>
  private static SwigDelegateIRTCMOnlineTransformationListenerProxy_0 swigDelegate0 = new SwigDelegateIRTCMOnlineTransformationListenerProxy_0(SwigDirectorOnDatumRtcmParametersUpdate);
  private static SwigDelegateIRTCMOnlineTransformationListenerProxy_1 swigDelegate1 = new SwigDelegateIRTCMOnlineTransformationListenerProxy_1(SwigDirectorOnDatumRtcmGridResidualsUpdate);
  private static Type[] swigMethodTypes0 = new Type[] { typeof(DatumRtcmParametersUpdateProxy) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(DatumRtcmGridResidualsUpdateProxy) };
  /// <summary>
  /// Each table maps a native pointer to a weak handle on its wrapper. A wrapper is entered only
  /// for the methods its type overrides, so the two tables can hold different pointers.
  /// </summary>
  private static System.Collections.Generic.Dictionary<System.IntPtr, GCHandle> swigInstances0 = new System.Collections.Generic.Dictionary<System.IntPtr, GCHandle>();
  private static System.Collections.Generic.Dictionary<System.IntPtr, GCHandle> swigInstances1 = new System.Collections.Generic.Dictionary<System.IntPtr, GCHandle>();

  /// <summary>
  /// Wraps an existing native pointer without registering callbacks. With cMemoryOwn false, Dispose
  /// leaves the native object alive and removes no table entries.
  /// </summary>
  internal IRTCMOnlineTransformationListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(IRTCMOnlineTransformationListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRTCMOnlineTransformationListenerProxy() {  Dispose(); }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so a second Dispose from the finalizer
          // or another caller cannot delete the object twice.
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_IRTCMOnlineTransformationListenerProxy(swigCPtr);
          // SwigDestroy must run before the handle is zeroed, because it removes table entries
          // keyed by that handle.
          SwigDestroy();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

           public override bool Equals(object obj) {
              IRTCMOnlineTransformationListenerProxy other = obj as IRTCMOnlineTransformationListenerProxy;
              if (other == null)
                 return false;
              // Equality is by native address, so two wrappers around the same native object
              // compare equal.
              return swigCPtr.Handle.ToInt64() == ((IRTCMOnlineTransformationListenerProxy)obj).swigCPtr.Handle.ToInt64();
           }

          public override int GetHashCode() { 
              // The pointer is cast to int, so different 64-bit addresses can share a hash code,
              // and Equals then tells them apart.
              return (int)swigCPtr.Handle.ToInt64();
           }

  /// <summary>
  /// The base behaviour forwards to the native method. A native error is held as a pending
  /// exception and rethrown here after the call returns.
  /// </summary>
  public virtual void onDatumRtcmParametersUpdate(DatumRtcmParametersUpdateProxy parameters) {
    NativeGnss.CSharp_IRTCMOnlineTransformationListenerProxy_onDatumRtcmParametersUpdate(swigCPtr, DatumRtcmParametersUpdateProxy.getCPtr(parameters));
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual void onDatumRtcmGridResidualsUpdate(DatumRtcmGridResidualsUpdateProxy residuals) {
    NativeGnss.CSharp_IRTCMOnlineTransformationListenerProxy_onDatumRtcmGridResidualsUpdate(swigCPtr, DatumRtcmGridResidualsUpdateProxy.getCPtr(residuals));
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public IRTCMOnlineTransformationListenerProxy() : this(NativeGnss.CSharp_new_IRTCMOnlineTransformationListenerProxy(), true) {
    // This check runs before SwigInit, so a failed native construction throws before the wrapper
    // is registered or connected.
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    SwigInit();
  }

  private void SwigInit() {
    // The handle is weak, so the tables do not keep the listener alive. Both tables share this one
    // handle.
    swigDelegateSelfRef = GCHandle.Alloc(this, GCHandleType.Weak);
    // Registers, and connects the delegate below, only for methods the listener's type overrides.
    if (SwigDerivedClassHasMethod("onDatumRtcmParametersUpdate", swigMethodTypes0))
      lock(swigInstances0)
        swigInstances0.Add(swigCPtr.Handle, swigDelegateSelfRef);
    // Dictionary.Add throws if the pointer is already present, so each native object is entered at
    // most once per table.
    if (SwigDerivedClassHasMethod("onDatumRtcmGridResidualsUpdate", swigMethodTypes1))
      lock(swigInstances1)
        swigInstances1.Add(swigCPtr.Handle, swigDelegateSelfRef);
    // Hands the delegates of the overridden methods to native code, which from now on calls back
    // with this object's pointer.
    NativeGnss.CSharp_IRTCMOnlineTransformationListenerProxy_director_connect(swigCPtr, SwigDerivedClassHasMethod("onDatumRtcmParametersUpdate", swigMethodTypes0) ? swigDelegate0 : null, SwigDerivedClassHasMethod("onDatumRtcmGridResidualsUpdate", swigMethodTypes1) ? swigDelegate1 : null);
  }

              private void SwigDestroy() {
                 {
            lock(swigInstances0)
        swigInstances0.Remove(swigCPtr.Handle);
          }
             {
            lock(swigInstances1)
        swigInstances1.Remove(swigCPtr.Handle);
          }
         }

           private static void SwigDirectorOnDatumRtcmParametersUpdate(IntPtr intPtr, IntPtr parameters) {
            System.Runtime.InteropServices.GCHandle h = new System.Runtime.InteropServices.GCHandle();
            lock(swigInstances0) {
                // The table lock is held for the whole call. Callbacks of this kind are therefore
                // serialized across all instances, and SwigDestroy waits for one in progress. The
                // argument wrapper is built with cMemoryOwn false, so the native data stays owned
                // by the caller.
                h = swigInstances0[intPtr];
                ((IRTCMOnlineTransformationListenerProxy)h.Target).onDatumRtcmParametersUpdate(new DatumRtcmParametersUpdateProxy(parameters, false));
            }
         }

           private static void SwigDirectorOnDatumRtcmGridResidualsUpdate(IntPtr intPtr, IntPtr residuals) {
            System.Runtime.InteropServices.GCHandle h = new System.Runtime.InteropServices.GCHandle();
            lock(swigInstances1) {
                h = swigInstances1[intPtr];
                ((IRTCMOnlineTransformationListenerProxy)h.Target).onDatumRtcmGridResidualsUpdate(new DatumRtcmGridResidualsUpdateProxy(residuals, false));
            }
         }

}
}
