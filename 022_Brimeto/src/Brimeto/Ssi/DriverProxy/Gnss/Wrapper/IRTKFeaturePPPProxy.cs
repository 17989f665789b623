namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

/// <summary>
/// Named RTK feature variant, obtained from IRTKFeatureProxy.getRTKFeaturePPP as a non-owning
/// wrapper.
/// </summary>
public class IRTKFeaturePPPProxy : IRTKFeatureProxy {
  private HandleRef swigCPtr;

  internal IRTKFeaturePPPProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeGnss.CSharp_IRTKFeaturePPPProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IRTKFeaturePPPProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRTKFeaturePPPProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_IRTKFeaturePPPProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual string getName() {
    string ret = NativeGnss.CSharp_IRTKFeaturePPPProxy_getName(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  /// <summary>
  /// The string is marshalled to native code on each call. A native error is rethrown after the
  /// call.
  /// </summary>
  public virtual void setName(string name) {
    NativeGnss.CSharp_IRTKFeaturePPPProxy_setName(swigCPtr, name);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }
}

}
