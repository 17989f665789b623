/*
 * Wraps a native geoid undulation observation as a GNSS observation subclass and reads its
 * deviation through a native call, rethrowing any pending native exception. It keeps its own
 * native pointer alongside the upcast pointer held by the base wrapper.
 */
using System;
using System.Runtime.InteropServices;
using AntennaBridge;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IGeoidUndulationObservationProxy : IGNSSObservationProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer converted to the base type, which may differ in address; this class
  /// keeps the original for its own native calls.
  /// </summary>
  internal IGeoidUndulationObservationProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeGnss.CSharp_IGeoidUndulationObservationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(IGeoidUndulationObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IGeoidUndulationObservationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // swigCMemOwn is the inherited flag, so it is already false when base.Dispose runs
          // below.
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_IGeoidUndulationObservationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IGeoidUndulationObservationProxy) {
      // Compares this class's own pointer, not the upcast base pointer.
      equal = (swigCPtr.Handle.ToInt64() == ((IGeoidUndulationObservationProxy)obj).swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual double getDeviation() {
    double ret = NativeGnss.CSharp_IGeoidUndulationObservationProxy_getDeviation(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
