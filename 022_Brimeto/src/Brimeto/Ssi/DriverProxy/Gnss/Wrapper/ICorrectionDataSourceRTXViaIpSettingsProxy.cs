namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

/// <summary>
/// Extends the TCP settings wrapper. Each level keeps a pointer typed for its own native class, and
/// the base levels get the upcast pointer.
/// </summary>
public class ICorrectionDataSourceRTXViaIpSettingsProxy : ICorrectionDataSourceTCPSettingsProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast address because a native base-class pointer need not equal the
  /// derived one. Passing cPtr unchanged would make base calls use the wrong address.
  /// </summary>
  internal ICorrectionDataSourceRTXViaIpSettingsProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeGnss.CSharp_ICorrectionDataSourceRTXViaIpSettingsProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICorrectionDataSourceRTXViaIpSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICorrectionDataSourceRTXViaIpSettingsProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_ICorrectionDataSourceRTXViaIpSettingsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // Runs after this level's cleanup. The shared ownership flag is already false by then, so
      // the base does not delete the native object a second time.
      base.Dispose();
    }
  }

  public virtual RTXDataStreamVector listSupportedRTXDataStreams() {
    IntPtr cPtr = NativeGnss.CSharp_ICorrectionDataSourceRTXViaIpSettingsProxy_listSupportedRTXDataStreams(swigCPtr);
    // The vector wrapper is non-owning, so disposing it leaves the native list alone.
    RTXDataStreamVector ret = (cPtr == IntPtr.Zero) ? null : new RTXDataStreamVector(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual RTXDataStreamProxy getStream() {
    // The native int is cast without a range check. A value outside RTXDataStreamProxy comes back
    // as an undefined enum value, not an error.
    RTXDataStreamProxy ret = (RTXDataStreamProxy)NativeGnss.CSharp_ICorrectionDataSourceRTXViaIpSettingsProxy_getStream(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void setStream(RTXDataStreamProxy stream) {
    // The enum crosses to native code as its int value.
    NativeGnss.CSharp_ICorrectionDataSourceRTXViaIpSettingsProxy_setStream(swigCPtr, (int)stream);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }
}

}
