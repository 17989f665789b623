namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

/// <summary>
/// NTRIP settings extended with a position, held as a coordinates object.
/// </summary>
public class ICorrectionDataSourceNTRIPWithVRSPositionSettingsProxy : ICorrectionDataSourceNTRIPSettingsProxy {
  private HandleRef swigCPtr;

  internal ICorrectionDataSourceNTRIPWithVRSPositionSettingsProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeGnss.CSharp_ICorrectionDataSourceNTRIPWithVRSPositionSettingsProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICorrectionDataSourceNTRIPWithVRSPositionSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICorrectionDataSourceNTRIPWithVRSPositionSettingsProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_ICorrectionDataSourceNTRIPWithVRSPositionSettingsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Returns a non-owning wrapper, or null for a zero pointer. Disposing it never frees the native
  /// coordinates.
  /// </summary>
  public virtual CoordinatesProxy getCoordinates() {
    IntPtr cPtr = NativeGnss.CSharp_ICorrectionDataSourceNTRIPWithVRSPositionSettingsProxy_getCoordinates(swigCPtr);
    CoordinatesProxy ret = (cPtr == IntPtr.Zero) ? null : new CoordinatesProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void setCoordinates(CoordinatesProxy coordinates) {
    // Passes the coordinates' native pointer. The wrapper object itself is not stored here.
    NativeGnss.CSharp_ICorrectionDataSourceNTRIPWithVRSPositionSettingsProxy_setCoordinates(swigCPtr, CoordinatesProxy.GetCPtr(coordinates));
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }
}

}
