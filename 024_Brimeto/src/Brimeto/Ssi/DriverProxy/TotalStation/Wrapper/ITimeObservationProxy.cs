/*
 * Wraps a native time observation as a subclass of ITSObservationProxy and keeps its own pointer
 * beside the upcast pointer held by the base. Dispose deletes an owned native object through this
 * class's delete call. It then clears the inherited ownership flag and calls base.Dispose.
 */
using System;
using System.Runtime.InteropServices;
using AutolockCalibration;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

public class ITimeObservationProxy : ITSObservationProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer converted by ITimeObservationProxy_SWIGUpcast, while this class
  /// stores the original cPtr.
  /// </summary>
  internal ITimeObservationProxy(IntPtr cPtr, bool cMemoryOwn) : base(SwigBootstrap.ITimeObservationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(ITimeObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITimeObservationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the shared flag here means base.Dispose sees it as not owned.
          swigCMemOwn = false;
          SwigBootstrap.delete_ITimeObservationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj){
    bool equals = false;
    if (obj is ITimeObservationProxy)
      equals = (((ITimeObservationProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equals;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual double getTimeUtc() {
    double ret = SwigBootstrap.ITimeObservationProxy_getTimeUtc(swigCPtr);
    // The exception check runs before the value is returned.
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

}

}
