/*
 * Wraps a native optical collimation error object, adding to ICollimationErrorProxy only its own
 * handle, disposal and identity. The constructor gives the base an upcast pointer from
 * AutolockCalibration.SwigBootstrap and keeps the original pointer here. Dispose deletes the
 * native object through this type's own delete call when swigCMemOwn is set, and then lets the
 * base dispose.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
using System;
using System.Runtime.InteropServices;

public class IOpticalCollimationErrorProxy : ICollimationErrorProxy {
  HandleRef swigCPtr;
  internal IOpticalCollimationErrorProxy(IntPtr cPtr, bool cMemoryOwn) : base(AutolockCalibration.SwigBootstrap.IOpticalCollimationErrorProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  internal static HandleRef GetCPtr(IOpticalCollimationErrorProxy obj) {
    if (obj != null) {
      return obj.swigCPtr;
    }
    return new HandleRef(null, IntPtr.Zero);
  }
  ~IOpticalCollimationErrorProxy() {
    Dispose();
  }
  public override void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            AutolockCalibration.SwigBootstrap.delete_IOpticalCollimationErrorProxy(swigCPtr);
          }
          swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
        base.Dispose();
      }
  }

  /// <summary>
  /// Two wrappers are equal when they hold the same native address, so separate proxies around one
  /// native object compare equal.
  /// </summary>
  public override bool Equals(object obj) {
      bool equal = false;
      if (obj is IOpticalCollimationErrorProxy)
         equal = (((IOpticalCollimationErrorProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    // Hashes the native address cut to an int, so wrappers that Equals counts as equal get the
    // same hash.
    return (int)swigCPtr.Handle.ToInt64();
  }

}

}
