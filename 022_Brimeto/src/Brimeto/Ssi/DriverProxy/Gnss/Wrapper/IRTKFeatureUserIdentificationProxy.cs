namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

/// <summary>
/// Feature holding a user ID string that is read and written through native code.
/// </summary>
public class IRTKFeatureUserIdentificationProxy : IRTKFeatureProxy {
  private HandleRef swigCPtr;

  internal IRTKFeatureUserIdentificationProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeGnss.CSharp_IRTKFeatureUserIdentificationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IRTKFeatureUserIdentificationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRTKFeatureUserIdentificationProxy() {
    Dispose();
  }

  /// <summary>
  /// This class's handle is released first, then base.Dispose clears the base handle. Both run
  /// under the same lock on this.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_IRTKFeatureUserIdentificationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual string getUserId() {
    string ret = NativeGnss.CSharp_IRTKFeatureUserIdentificationProxy_getUserId(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  /// <summary>
  /// An error raised natively by the set is rethrown here.
  /// </summary>
  public virtual void setUserId(string userId) {
    NativeGnss.CSharp_IRTKFeatureUserIdentificationProxy_setUserId(swigCPtr, userId);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }
}

}
