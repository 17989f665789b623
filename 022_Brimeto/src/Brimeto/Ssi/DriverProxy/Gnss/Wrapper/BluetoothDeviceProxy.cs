namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

public class BluetoothDeviceProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal BluetoothDeviceProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(BluetoothDeviceProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BluetoothDeviceProxy() {
    Dispose();
  }

  /// <summary>
  /// The ownership flag is cleared before the native delete and the handle zeroed after it, so a
  /// second Dispose, explicit or from the finalizer, deletes nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_BluetoothDevice(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
}

}
