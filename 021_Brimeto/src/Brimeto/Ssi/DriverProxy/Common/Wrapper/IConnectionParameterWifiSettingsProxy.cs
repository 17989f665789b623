/*
 * Wraps a native Wi-Fi connection-parameter object so managed code can read and set its IPv4
 * address and TCP/IP port through P/Invoke calls. The constructor gives the base class the pointer
 * returned by the upcast function and keeps the original pointer for this class's own native
 * calls. Each accessor passes the stored handle to a native function, then rethrows any exception
 * the native side left pending. Dispose deletes the native object at most once, only when this
 * wrapper owns it, and then calls the base Dispose.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IConnectionParameterWifiSettingsProxy : IConnectionParameterExternalSettingsProxy {
  private HandleRef swigCPtr;

  public IConnectionParameterWifiSettingsProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.IConnectionParameterWifiSettingsProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IConnectionParameterWifiSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IConnectionParameterWifiSettingsProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the native delete, so a second Dispose, or the
          // finalizer after an explicit Dispose, does not delete the same object again.
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IConnectionParameterWifiSettingsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IConnectionParameterWifiSettingsProxy) {
      IConnectionParameterWifiSettingsProxy p = (IConnectionParameterWifiSettingsProxy)obj;
      // Two wrappers are equal when they hold the same native address, even if they are different
      // managed objects.
      equal = (p.swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    // In the default unchecked context the cast keeps only the low 32 bits; a handle of
    // 0x100000010 hashes to 16, so different addresses can share a hash.
    return (int) this.swigCPtr.Handle.ToInt64();
  }

  public override ConnectionParameterTypeProxy getConnectionParameterType() {
    int ret = BrimetoSsiCommonPINVOKE.IConnectionParameterWifiSettingsProxy_getConnectionParameterType(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    // An enum cast does not check the value, so an integer with no matching member is returned
    // unchanged.
    return (ConnectionParameterTypeProxy)ret;
  }

  public virtual string getIPV4Address() {
    string ret = BrimetoSsiCommonPINVOKE.IConnectionParameterWifiSettingsProxy_getIPV4Address(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int getTCPIPPort() {
    int ret = BrimetoSsiCommonPINVOKE.IConnectionParameterWifiSettingsProxy_getTCPIPPort(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setIPV4Address(string ipAddress) {
    BrimetoSsiCommonPINVOKE.IConnectionParameterWifiSettingsProxy_setIPV4Address(swigCPtr, ipAddress);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setTCPIPPort(int port) {
    BrimetoSsiCommonPINVOKE.IConnectionParameterWifiSettingsProxy_setTCPIPPort(swigCPtr, port);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
