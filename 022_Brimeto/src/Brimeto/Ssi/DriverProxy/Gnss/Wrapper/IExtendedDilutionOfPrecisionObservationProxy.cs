/*
 * Adds TDOP and GDOP values to the dilution-of-precision proxy it extends, which gives a
 * three-level wrapper chain down to the observation base. Each constructor in turn upcasts the
 * pointer for its base. On disposal, only the most derived wrapper that owns the object deletes
 * it, and then the bases clear their handles.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {
    
using System;
using System.Runtime.InteropServices;
using AntennaBridge;

public class IExtendedDilutionOfPrecisionObservationProxy : IDilutionOfPrecisionObservationProxy {
  private HandleRef swigCPtr;

  internal IExtendedDilutionOfPrecisionObservationProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeGnss.CSharp_IExtendedDilutionOfPrecisionObservationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(IExtendedDilutionOfPrecisionObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IExtendedDilutionOfPrecisionObservationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        // Clearing the shared ownership flag here makes every base Dispose skip its own delete, so
        // the native object is freed once, through this class's delete function.
        swigCMemOwn = false;
        NativeGnss.CSharp_delete_IExtendedDilutionOfPrecisionObservationProxy(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    // Equality holds only against another proxy of this type whose derived pointer matches; once
    // disposed, instances all compare equal because their handles are zero.
    bool equal = false;
    if (obj is IExtendedDilutionOfPrecisionObservationProxy)
      equal = (((IExtendedDilutionOfPrecisionObservationProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual double getTDOP() {
    double ret = NativeGnss.CSharp_IExtendedDilutionOfPrecisionObservationProxy_getTDOP(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual double getGDOP() {
    double ret = NativeGnss.CSharp_IExtendedDilutionOfPrecisionObservationProxy_getGDOP(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
