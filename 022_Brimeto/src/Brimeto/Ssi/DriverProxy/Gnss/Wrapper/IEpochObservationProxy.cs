/*
 * Exposes a native epoch observation through the observation proxy chain. getEpoch reads the
 * integer epoch with one native call and rethrows any exception the native side left pending.
 * Disposal frees the native object only if this wrapper owns it, then defers to the base class.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {
    
using System;
using System.Runtime.InteropServices;
using AntennaBridge;

public class IEpochObservationProxy : IGNSSObservationProxy {
  private HandleRef swigCPtr;

  internal IEpochObservationProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeGnss.CSharp_IEpochObservationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(IEpochObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IEpochObservationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        NativeGnss.CSharp_delete_IEpochObservationProxy(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IEpochObservationProxy)
      equal = (((IEpochObservationProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    // The 64-bit handle is cast to int, so in a 64-bit process only the low 32 bits count; for
    // example, 0x100000010 hashes to 16. Equal handles still give equal hashes, which keeps this
    // consistent with Equals.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual int getEpoch() {
    int ret = NativeGnss.CSharp_IEpochObservationProxy_getEpoch(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
