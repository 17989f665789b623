/*
 * Gives a native object a managed IStringSensorProperty face and adds only lifetime and identity
 * handling. The base gets the upcast pointer, while this class keeps the original for its own
 * delete. Equality compares native addresses.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ISensorFirmwarePropertyProxy : IStringSensorProperty {
  private HandleRef swigCPtr;

  /// <summary>
  /// swigCPtr keeps cPtr as given, while the base works with the upcast result.
  /// </summary>
  public ISensorFirmwarePropertyProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.ISensorFirmwarePropertyProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ISensorFirmwarePropertyProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISensorFirmwarePropertyProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing ownership first means a repeated Dispose, including the finalizer's, skips
          // the native delete.
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ISensorFirmwarePropertyProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      // The base disposes only after this class's pointer is released and zeroed.
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool result = false;
    if (!(obj is ISensorFirmwarePropertyProxy)) {
      return result;
    }

    // Wrappers over the same native address are equal regardless of managed identity.
    return (((ISensorFirmwarePropertyProxy)obj).swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64());
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

}

} // namespace Brimeto.Ssi.DriverProxy.Common.Wrapper
