namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Unlike the serial and USB settings, this derives straight from IConnectionParameterProxy.
/// </summary>
public class IConnectionParameterTCPIPSettingsProxy : IConnectionParameterProxy {
  private HandleRef swigCPtr;

  public IConnectionParameterTCPIPSettingsProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.IConnectionParameterTCPIPSettingsProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IConnectionParameterTCPIPSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IConnectionParameterTCPIPSettingsProxy() {
    Dispose();
  }

  public override void Dispose() {
    // The lock serializes this with the finalizer thread; a second call finds the zero handle and
    // deletes nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IConnectionParameterTCPIPSettingsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual string getIPV4Address() {
    string ret = BrimetoSsiCommonPINVOKE.IConnectionParameterTCPIPSettingsProxy_getIPV4Address(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setIPV4Address(string ipAddress) {
    // The address text goes to the native setter as given; any failure there comes back as the
    // pending exception below.
    BrimetoSsiCommonPINVOKE.IConnectionParameterTCPIPSettingsProxy_setIPV4Address(swigCPtr, ipAddress);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int getTCPIPPort() {
    int ret = BrimetoSsiCommonPINVOKE.IConnectionParameterTCPIPSettingsProxy_getTCPIPPort(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setTCPIPPort(int port) {
    BrimetoSsiCommonPINVOKE.IConnectionParameterTCPIPSettingsProxy_setTCPIPPort(swigCPtr, port);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
