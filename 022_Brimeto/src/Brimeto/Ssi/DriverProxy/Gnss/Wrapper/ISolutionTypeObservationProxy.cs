namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

public class ISolutionTypeObservationProxy : IGNSSObservationProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base is given the pointer upcast to the observation type, and this class keeps the
  /// original pointer.
  /// </summary>
  internal ISolutionTypeObservationProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeGnss.CSharp_ISolutionTypeObservationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(ISolutionTypeObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISolutionTypeObservationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The base shares this ownership flag, and clearing it here keeps base.Dispose from
        // deleting the same object.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_ISolutionTypeObservationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual SolutionTypeProxy getSolutionType() {
    // The native enum arrives as an integer and is cast without any range check.
    SolutionTypeProxy ret = (SolutionTypeProxy)NativeGnss.CSharp_ISolutionTypeObservationProxy_getSolutionType(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }
}

}
