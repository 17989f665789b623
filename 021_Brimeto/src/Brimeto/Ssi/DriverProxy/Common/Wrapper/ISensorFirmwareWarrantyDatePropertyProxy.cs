/*
 * Wraps a native object as an ILongSensorProperty, contributing only ownership, disposal and
 * address-based identity. The base holds the upcast pointer, while this class keeps the original
 * pointer to delete its own native object when it owns it.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ISensorFirmwareWarrantyDatePropertyProxy : ILongSensorProperty {
  private HandleRef swigCPtr;

  /// <summary>
  /// The pointer is upcast before it reaches the base; swigCPtr stores cPtr unchanged.
  /// </summary>
  public ISensorFirmwareWarrantyDatePropertyProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.ISensorFirmwareWarrantyDatePropertyProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ISensorFirmwareWarrantyDatePropertyProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalization reuses Dispose, so the ownership check and the base release apply there too.
  /// </summary>
  ~ISensorFirmwareWarrantyDatePropertyProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is dropped before the delete, so no path deletes the same object twice.
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ISensorFirmwareWarrantyDatePropertyProxy(swigCPtr);
        }
        // Zeroed whether or not it was owned, so a disposed wrapper passes a null handle
        // afterward.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool result = false;
    if (!(obj is ISensorFirmwareWarrantyDatePropertyProxy)) {
      return result;
    }

    // Compares native addresses, so two wrappers of one native object count as equal.
    return (((ISensorFirmwareWarrantyDatePropertyProxy)obj).swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64());
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

}

} // namespace Brimeto.Ssi.DriverProxy.Common.Wrapper
