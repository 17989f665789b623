namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

/// <summary>
/// Keeps a derived pointer alongside the base's upcast pointer. Ownership lives in the shared
/// swigCMemOwn flag.
/// </summary>
public class IReceiverIdPropertyProxy : IIntegerSensorProperty {
  private HandleRef swigCPtr;

  internal IReceiverIdPropertyProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeGnss.CSharp_IReceiverIdPropertyProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IReceiverIdPropertyProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IReceiverIdPropertyProxy() {
    Dispose();
  }

  /// <summary>
  /// The derived delete runs before base.Dispose. Clearing the flag stops the base from freeing the
  /// same object again.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_IReceiverIdPropertyProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Converts a generic sensor property to this kind. A zero native result gives null, and the
  /// returned wrapper never owns or frees the object.
  /// </summary>
  public static IReceiverIdPropertyProxy getReceiverIdProperty(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISensorPropertyProxy property) {
    IntPtr cPtr = NativeGnss.CSharp_IReceiverIdPropertyProxy_getReceiverIdProperty(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISensorPropertyProxy.getCPtr(property));
    IReceiverIdPropertyProxy ret = (cPtr == IntPtr.Zero) ? null : new IReceiverIdPropertyProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }
}

}
