namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

/// <summary>
/// Rate variant of the positioning parameter: it lists supported rates and reads or writes the
/// current one.
/// </summary>
public class IPositioningParameterRateProxy : IPositioningParameterProxy {
  private HandleRef swigCPtr;

  internal IPositioningParameterRateProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeGnss.CSharp_IPositioningParameterRateProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IPositioningParameterRateProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IPositioningParameterRateProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_IPositioningParameterRateProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Null when no pointer comes back. The vector is non-owning, so disposing it never frees the
  /// native list.
  /// </summary>
  public virtual PositionRateVector listSupportedPositionRates() {
    IntPtr cPtr = NativeGnss.CSharp_IPositioningParameterRateProxy_listSupportedPositionRates(swigCPtr);
    PositionRateVector ret = (cPtr == IntPtr.Zero) ? null : new PositionRateVector(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual PositionRateProxy getRate() {
    PositionRateProxy ret = (PositionRateProxy)NativeGnss.CSharp_IPositioningParameterRateProxy_getRate(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Cast to int for the native call. A rate taken from listSupportedPositionRates is one the
  /// native side reports as supported.
  /// </summary>
  public virtual void setRate(PositionRateProxy rate) {
    NativeGnss.CSharp_IPositioningParameterRateProxy_setRate(swigCPtr, (int)rate);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }
}

}
