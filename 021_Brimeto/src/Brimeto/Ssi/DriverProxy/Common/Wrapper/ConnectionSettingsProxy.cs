/*
 * Wraps native connection settings, which hold a connection type plus parameters looked up by
 * parameter type. Each accessor passes the held pointer to a native call and rethrows any error
 * the native side recorded. Equality and hashing use the native pointer. Dispose or the finalizer
 * deletes the native object at most once, and only when this wrapper owns it.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ConnectionSettingsProxy : global::System.IDisposable {
  /// <summary>
  /// Cleared before the native delete, so the finalizer or a repeated Dispose never deletes the
  /// object twice.
  /// </summary>
  protected bool swigCMemOwn;
  private HandleRef swigCPtr;

  public ConnectionSettingsProxy(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ConnectionSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~ConnectionSettingsProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ConnectionSettingsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if(obj is ConnectionSettingsProxy)
      equal = (((ConnectionSettingsProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    // The hash comes from the same handle that Equals compares, so equal wrappers always hash
    // alike.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public ConnectionSettingsProxy(ConnectionTypeProxy connectionType) : this(BrimetoSsiCommonPINVOKE.new_ConnectionSettingsProxy__SWIG_0((int)connectionType), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null parameter vector reaches the native constructor as a zero pointer by way of getCPtr.
  /// </summary>
  public ConnectionSettingsProxy(ConnectionTypeProxy connectionType, IConnectionParameterVector parameter) : this(BrimetoSsiCommonPINVOKE.new_ConnectionSettingsProxy__SWIG_1((int)connectionType, IConnectionParameterVector.getCPtr(parameter)), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public ConnectionTypeProxy getConnectionType() {
    ConnectionTypeProxy ret = (ConnectionTypeProxy)BrimetoSsiCommonPINVOKE.ConnectionSettingsProxy_getConnectionType(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IConnectionParameterProxy getConnectionParameter(ConnectionParameterTypeProxy connectionParameterType) {
    // The returned wrapper does not own its native object, so disposing or finalizing it never
    // deletes the parameter these settings hold.
    IConnectionParameterProxy ret = new IConnectionParameterProxy(BrimetoSsiCommonPINVOKE.ConnectionSettingsProxy_getConnectionParameter(swigCPtr, (int)connectionParameterType), false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasConnectionParameter(ConnectionParameterTypeProxy connectionParameterType) {
    bool ret = BrimetoSsiCommonPINVOKE.ConnectionSettingsProxy_hasConnectionParameter(swigCPtr, (int)connectionParameterType);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IConnectionParameterVector getConnectionParameters() {
    // Unlike a single parameter, the returned vector wrapper owns its native vector, and disposing
    // it frees that vector.
    IConnectionParameterVector ret = new IConnectionParameterVector(BrimetoSsiCommonPINVOKE.ConnectionSettingsProxy_getConnectionParameters(swigCPtr), true);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
