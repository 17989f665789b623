/*
 * Wraps a Bluetooth base-station correction source. It adds no calls of its own, only the
 * lifecycle and identity members each wrapper level has, and every settings call comes from the
 * Bluetooth settings wrapper it derives from. Construction passes the upcast pointer to that base
 * and keeps cPtr here.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

public class ICorrectionDataSourceBluetoothBaseSettingsProxy : ICorrectionDataSourceBluetoothSettingsProxy {
  private HandleRef swigCPtr;

  internal ICorrectionDataSourceBluetoothBaseSettingsProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeGnss.CSharp_ICorrectionDataSourceBluetoothBaseSettingsProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICorrectionDataSourceBluetoothBaseSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICorrectionDataSourceBluetoothBaseSettingsProxy() {
    Dispose();
  }

  /// <summary>
  /// Disposing clears the inherited ownership flag before the delete, so a base Dispose that checks
  /// the same flag does not delete again.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_ICorrectionDataSourceBluetoothBaseSettingsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

    public override bool Equals(object obj) {
      bool equal = false;
      if (obj is ICorrectionDataSourceBluetoothBaseSettingsProxy) {
        ICorrectionDataSourceBluetoothBaseSettingsProxy pp = (ICorrectionDataSourceBluetoothBaseSettingsProxy)obj;
        // Compares raw addresses, so two wrappers around one native object are equal even when
        // they were created separately.
        equal = (pp.swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
      }
      return equal;
    }

    public override int GetHashCode() {
  // Keeps only the low 32 bits, so address 0x2_0000_0008 hashes to 8.
  return (int)swigCPtr.Handle.ToInt64();
}
}

}
