/*
 * Wraps a native internal Bluetooth link parameter on top of ILinkParameterProxy and adds no
 * operations of its own. It keeps the derived native pointer while the base class gets the upcast
 * one. Dispose deletes an owned native object once, then runs the base cleanup. Equality and
 * hashing use the derived native address.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

public class ILinkParameterInternalBluetoothSettingsProxy : ILinkParameterProxy {
  private HandleRef swigCPtr;
  internal ILinkParameterInternalBluetoothSettingsProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeGnss.CSharp_ILinkParameterInternalBluetoothSettingsProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(ILinkParameterInternalBluetoothSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILinkParameterInternalBluetoothSettingsProxy() {
    Dispose();
  }

  /// <summary>
  /// Ownership is cleared before the delete, so the finalizer calling this again does nothing
  /// native.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_ILinkParameterInternalBluetoothSettingsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    if(ReferenceEquals(this, obj)) {
      return true;
    }

    ILinkParameterInternalBluetoothSettingsProxy other = obj as ILinkParameterInternalBluetoothSettingsProxy;
    // Equality compares the derived native addresses of two wrappers of this type.
    return other != null && swigCPtr.Handle.ToInt64() == ((ILinkParameterInternalBluetoothSettingsProxy)obj).swigCPtr.Handle.ToInt64();
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

}

}
