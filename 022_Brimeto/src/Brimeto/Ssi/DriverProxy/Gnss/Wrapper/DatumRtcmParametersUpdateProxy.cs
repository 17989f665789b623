namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

public class DatumRtcmParametersUpdateProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal DatumRtcmParametersUpdateProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DatumRtcmParametersUpdateProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DatumRtcmParametersUpdateProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_DatumRtcmParametersUpdateProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The returned wrapper is created without ownership, so disposing it never deletes the native
  /// parameters. A zero native pointer yields null, which callers must check before reading fields.
  /// </summary>
  public virtual DatumRtcmParametersProxy getDatumRTCMParameters() {
    IntPtr cPtr = NativeGnss.CSharp_DatumRtcmParametersUpdateProxy_getDatumRTCMParameters(swigCPtr);
    DatumRtcmParametersProxy ret = (cPtr == IntPtr.Zero) ? null : new DatumRtcmParametersProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }
}

}
