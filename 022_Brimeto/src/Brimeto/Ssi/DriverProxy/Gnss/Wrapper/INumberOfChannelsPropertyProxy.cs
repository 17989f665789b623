namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

public class INumberOfChannelsPropertyProxy : IIntegerSensorProperty {
  private HandleRef swigCPtr;

  internal INumberOfChannelsPropertyProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeGnss.CSharp_INumberOfChannelsPropertyProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(INumberOfChannelsPropertyProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~INumberOfChannelsPropertyProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_INumberOfChannelsPropertyProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Native downcast of a generic sensor property. A zero pointer yields null. The returned wrapper
  /// is non-owning, so the native object's lifetime is not tied to this wrapper.
  /// </summary>
  public static INumberOfChannelsPropertyProxy getNumberOfChannelsProperty(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISensorPropertyProxy property) {
    IntPtr cPtr = NativeGnss.CSharp_INumberOfChannelsPropertyProxy_getNumberOfChannelsProperty(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISensorPropertyProxy.getCPtr(property));
    INumberOfChannelsPropertyProxy ret = (cPtr == IntPtr.Zero) ? null : new INumberOfChannelsPropertyProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }
}

}
