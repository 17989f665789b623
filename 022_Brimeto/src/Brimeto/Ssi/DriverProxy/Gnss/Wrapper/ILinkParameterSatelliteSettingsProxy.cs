namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

/// <summary>
/// Satellite link parameter wrapper. It only manages pointer lifetime on top of
/// ILinkParameterProxy.
/// </summary>
public class ILinkParameterSatelliteSettingsProxy : ILinkParameterProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// Upcast pointer for the base, and the typed pointer kept here.
  /// </summary>
  internal ILinkParameterSatelliteSettingsProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeGnss.CSharp_ILinkParameterSatelliteSettingsProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ILinkParameterSatelliteSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILinkParameterSatelliteSettingsProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_ILinkParameterSatelliteSettingsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // Ownership is already false, so base cleanup does not delete again.
      base.Dispose();
    }
  }
}

}
