namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Read-only driver details; instances from getDriverInformation are wrapped without ownership, so
/// Dispose never deletes the native object there.
/// </summary>
public class IDriverInformationProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IDriverInformationProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IDriverInformationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs the same Dispose, so an undisposed owning wrapper still frees its native
  /// object, on the finalizer thread.
  /// </summary>
  ~IDriverInformationProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IDriverInformationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual string getLicenseName() {
    // The string is read before the pending-exception check; if an error was recorded, it is
    // discarded and the exception thrown instead.
    string ret = BrimetoSsiCommonPINVOKE.IDriverInformationProxy_getLicenseName(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getCopyright() {
    string ret = BrimetoSsiCommonPINVOKE.IDriverInformationProxy_getCopyright(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getVersion() {
    string ret = BrimetoSsiCommonPINVOKE.IDriverInformationProxy_getVersion(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getDisplayName() {
    string ret = BrimetoSsiCommonPINVOKE.IDriverInformationProxy_getDisplayName(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getUniqueId() {
    string ret = BrimetoSsiCommonPINVOKE.IDriverInformationProxy_getUniqueId(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
