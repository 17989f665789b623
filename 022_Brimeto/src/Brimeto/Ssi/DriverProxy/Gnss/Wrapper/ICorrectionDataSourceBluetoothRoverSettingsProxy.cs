namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

/// <summary>
/// Rover-side Bluetooth settings. They add reconnect, address and base-station index on top of the
/// Bluetooth settings layer.
/// </summary>
public class ICorrectionDataSourceBluetoothRoverSettingsProxy : ICorrectionDataSourceBluetoothSettingsProxy {
  private HandleRef swigCPtr;

  internal ICorrectionDataSourceBluetoothRoverSettingsProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeGnss.CSharp_ICorrectionDataSourceBluetoothRoverSettingsProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICorrectionDataSourceBluetoothRoverSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICorrectionDataSourceBluetoothRoverSettingsProxy() {
    Dispose();
  }

  /// <summary>
  /// This deletes through the most derived native destructor entry and clears the shared flag. The
  /// base chain then finds the flag false and only zeroes its own handles.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_ICorrectionDataSourceBluetoothRoverSettingsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual void reconnectBluetoothDevice() {
    NativeGnss.CSharp_ICorrectionDataSourceBluetoothRoverSettingsProxy_reconnectBluetoothDevice(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual string getBluetoothAddress() {
    string ret = NativeGnss.CSharp_ICorrectionDataSourceBluetoothRoverSettingsProxy_getBluetoothAddress(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void setBluetoothAddress(string bluetoothAddress) {
    NativeGnss.CSharp_ICorrectionDataSourceBluetoothRoverSettingsProxy_setBluetoothAddress(swigCPtr, bluetoothAddress);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  /// <summary>
  /// The index travels as a short, so it is limited to -32768..32767. No further check happens
  /// here.
  /// </summary>
  public virtual short getBaseStationIndex() {
    short ret = NativeGnss.CSharp_ICorrectionDataSourceBluetoothRoverSettingsProxy_getBaseStationIndex(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  /// <summary>
  /// The value goes to native unchanged. Any range rule beyond the short type lives on the native
  /// side.
  /// </summary>
  public virtual void setBaseStationIndex(short baseStationIndex) {
    NativeGnss.CSharp_ICorrectionDataSourceBluetoothRoverSettingsProxy_setBaseStationIndex(swigCPtr, baseStationIndex);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }
}

}
