/*
 * Wraps a native correction-age observation so managed code can read its age. Construction stores
 * this level's pointer and passes the upcast one to the base. getAge reads through this level's
 * pointer, and Dispose releases the native object before chaining to the base.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

public class ICorrectionAgeObservationProxy : IGNSSObservationProxy {
  private HandleRef swigCPtr;

  internal ICorrectionAgeObservationProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeGnss.CSharp_ICorrectionAgeObservationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICorrectionAgeObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICorrectionAgeObservationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared before the delete, and it is the inherited one, so a base Dispose
        // that checks it afterwards sees false and does not delete the same object again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_ICorrectionAgeObservationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

    public override bool Equals(object obj) {
      bool equal = false;
      if (obj is ICorrectionAgeObservationProxy) {
        ICorrectionAgeObservationProxy pp = (ICorrectionAgeObservationProxy)obj;
        equal = (pp.swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
      }
      return equal;
    }

    public override int GetHashCode() {
  return (int)swigCPtr.Handle.ToInt64();
}

  public virtual double getAge() {
    double ret = NativeGnss.CSharp_ICorrectionAgeObservationProxy_getAge(swigCPtr);
    // A native error is held rather than thrown across the boundary. It is rethrown here, and the
    // age just read is discarded.
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
