namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

/// <summary>
/// Radio rover settings wrapper. It adds the base station index to the advanced correction data
/// source.
/// </summary>
public class ICorrectionDataSourceRadioRoverSettingsProxy : ICorrectionDataSourceAdvancedProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer, and this level keeps the pointer for its own native type.
  /// </summary>
  internal ICorrectionDataSourceRadioRoverSettingsProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeGnss.CSharp_ICorrectionDataSourceRadioRoverSettingsProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICorrectionDataSourceRadioRoverSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICorrectionDataSourceRadioRoverSettingsProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_ICorrectionDataSourceRadioRoverSettingsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // Base cleanup runs last. Ownership is already cleared here, so only one delete is ever
      // issued.
      base.Dispose();
    }
  }

  /// <summary>
  /// A 16-bit value is passed straight through. Its valid range is decided by the native side.
  /// </summary>
  public virtual short getBaseStationIndex() {
    short ret = NativeGnss.CSharp_ICorrectionDataSourceRadioRoverSettingsProxy_getBaseStationIndex(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  /// <summary>
  /// A native rejection surfaces only as the pending exception thrown after the call.
  /// </summary>
  public virtual void setBaseStationIndex(short baseStationIndex) {
    NativeGnss.CSharp_ICorrectionDataSourceRadioRoverSettingsProxy_setBaseStationIndex(swigCPtr, baseStationIndex);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }
}

}
