namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

public class DatumRtcmGridResidualsUpdateProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal DatumRtcmGridResidualsUpdateProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DatumRtcmGridResidualsUpdateProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DatumRtcmGridResidualsUpdateProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_DatumRtcmGridResidualsUpdateProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The returned wrapper does not own the native residuals, so disposing it leaves them intact. A
  /// zero pointer from the native side comes back as null rather than as an empty wrapper.
  /// </summary>
  public virtual DatumRtcmGridResidualsProxy getDatumRTCMGridResiduals() {
    IntPtr cPtr = NativeGnss.CSharp_DatumRtcmGridResidualsUpdateProxy_getDatumRTCMGridResiduals(swigCPtr);
    DatumRtcmGridResidualsProxy ret = (cPtr == IntPtr.Zero) ? null : new DatumRtcmGridResidualsProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }
}

}
