/*
 * Wraps a native satellites observation as a subclass of IGNSSObservationProxy and keeps two
 * handles: its own pointer here, and the upcast pointer in the base. Dispose deletes the native
 * object through this class's delete entry when owned, clears this level's pointer, and then calls
 * base.Dispose. The inherited ownership flag is already false by then.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {
using System;
using System.Runtime.InteropServices;

public class ISatellitesObservationProxy : IGNSSObservationProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by the upcast call, while this class keeps the
  /// original pointer for its own native calls.
  /// </summary>
  internal ISatellitesObservationProxy(IntPtr cPtr, bool cMemoryOwn) : base(AntennaBridge.NativeGnss.CSharp_ISatellitesObservationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(ISatellitesObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISatellitesObservationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AntennaBridge.NativeGnss.CSharp_delete_ISatellitesObservationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // Runs last, after this level's pointer is zeroed and the ownership flag is cleared.
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    // Only this level's pointer is compared.
    return (obj is ISatellitesObservationProxy) && ((ISatellitesObservationProxy)obj).swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64();
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual int getNumberOfSatellites() {
    int ret = AntennaBridge.NativeGnss.CSharp_ISatellitesObservationProxy_getNumberOfSatellites(swigCPtr);
    // Any pending native error is raised before the count is returned.
    if (AntennaBridge.NativeGnss.PendingExceptionState.CanThrow) throw AntennaBridge.NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
