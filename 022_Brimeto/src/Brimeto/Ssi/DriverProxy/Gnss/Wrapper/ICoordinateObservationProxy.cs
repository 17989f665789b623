/*
 * Wraps a native coordinate observation for managed callers, on top of the observation wrapper it
 * derives from. The constructor gives the upcast pointer to the base and keeps its own.
 * getCoordinates reads through that handle, and Dispose frees the native object once before the
 * base releases its part.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

public class ICoordinateObservationProxy : IGNSSObservationProxy {
  private HandleRef swigCPtr;

  internal ICoordinateObservationProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeGnss.CSharp_ICoordinateObservationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICoordinateObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICoordinateObservationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_ICoordinateObservationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

    public override bool Equals(object obj) {
      bool equal = false;
      if (obj is ICoordinateObservationProxy) {
        ICoordinateObservationProxy pp = (ICoordinateObservationProxy)obj;
        equal = (pp.swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
      }
      return equal;
    }

    public override int GetHashCode() {
  // Truncates the 64-bit address to int, so 0x1_0000_0010 hashes to 0x10. Equal handles still give
  // equal hashes, which matches Equals.
  return (int)swigCPtr.Handle.ToInt64();
}

  public virtual CoordinatesProxy getCoordinates() {
    // Passing true makes the returned wrapper own the new native coordinates, so disposing it
    // deletes them.
    CoordinatesProxy ret = new CoordinatesProxy(NativeGnss.CSharp_ICoordinateObservationProxy_getCoordinates(swigCPtr), true);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
