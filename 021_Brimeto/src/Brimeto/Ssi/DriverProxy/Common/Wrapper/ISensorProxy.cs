namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native sensor. All list and create results are built with ownership false, so their
/// wrappers never delete native objects.
/// </summary>
public class ISensorProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ISensorProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ISensorProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISensorProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ISensorProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The enum is passed as its int value. The interface wrapper is non-owning and is null on a zero
  /// pointer.
  /// </summary>
  public virtual ISsiInterfaceProxy getInterface(SsiInterfaceTypeProxy interfaceType) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ISensorProxy_getInterface(swigCPtr, (int)interfaceType);
    ISsiInterfaceProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiInterfaceProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The vector wrapper does not own its native storage.
  /// </summary>
  public virtual SsiInterfaceTypeVector listSupportedInterfaces() {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ISensorProxy_listSupportedInterfaces(swigCPtr);
    SsiInterfaceTypeVector ret = (cPtr == IntPtr.Zero) ? null : new SsiInterfaceTypeVector(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ConnectionTypeVector listSupportedConnectionTypes() {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ISensorProxy_listSupportedConnectionTypes(swigCPtr);
    ConnectionTypeVector ret = (cPtr == IntPtr.Zero) ? null : new ConnectionTypeVector(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// connectionType is sent as an int. The result is null on a zero pointer.
  /// </summary>
  public virtual ConnectionParameterTypeVector listSupportedConnectionParameterTypes(ConnectionTypeProxy connectionType) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ISensorProxy_listSupportedConnectionParameterTypes(swigCPtr, (int)connectionType);
    ConnectionParameterTypeVector ret = (cPtr == IntPtr.Zero) ? null : new ConnectionParameterTypeVector(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual DisconnectModeVector listSupportedDisconnectModes() {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ISensorProxy_listSupportedDisconnectModes(swigCPtr);
    DisconnectModeVector ret = (cPtr == IntPtr.Zero) ? null : new DisconnectModeVector(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The created parameter is wrapped without ownership, so disposing it does not delete the native
  /// object.
  /// </summary>
  public virtual IConnectionParameterProxy createConnectionParameter(ConnectionParameterTypeProxy connectionParameterType) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ISensorProxy_createConnectionParameter(swigCPtr, (int)connectionParameterType);
    IConnectionParameterProxy ret = (cPtr == IntPtr.Zero) ? null : new IConnectionParameterProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null connectionSettings reaches the native side as a zero handle. Native failures are
  /// rethrown below.
  /// </summary>
  public virtual void connect(ConnectionSettingsProxy connectionSettings) {
    BrimetoSsiCommonPINVOKE.ISensorProxy_connect(swigCPtr, ConnectionSettingsProxy.getCPtr(connectionSettings));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void cancelConnect() {
    BrimetoSsiCommonPINVOKE.ISensorProxy_cancelConnect(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The two disconnect overloads call distinct native entry points. This one passes no mode.
  /// </summary>
  public virtual void disconnect() {
    BrimetoSsiCommonPINVOKE.ISensorProxy_disconnect__SWIG_0(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// disconnectMode is sent as its int value.
  /// </summary>
  public virtual void disconnect(DisconnectModeProxy disconnectMode) {
    BrimetoSsiCommonPINVOKE.ISensorProxy_disconnect__SWIG_1(swigCPtr, (int)disconnectMode);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual ConnectionStateProxy getConnectionState() {
    // A native value outside the enum becomes an unnamed enum value, not an error.
    ConnectionStateProxy ret = (ConnectionStateProxy)BrimetoSsiCommonPINVOKE.ISensorProxy_getConnectionState(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the listener's native pointer is passed. Keep the managed listener undisposed until it is
  /// removed.
  /// </summary>
  public virtual void addConnectionStateChangedListener(IConnectionStateChangedListenerProxy listener) {
    BrimetoSsiCommonPINVOKE.ISensorProxy_addConnectionStateChangedListener(swigCPtr, IConnectionStateChangedListenerProxy.getCPtr(listener));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The listener is identified by its native pointer, so pass the instance that was added.
  /// </summary>
  public virtual void removeConnectionStateChangedListener(IConnectionStateChangedListenerProxy listener) {
    BrimetoSsiCommonPINVOKE.ISensorProxy_removeConnectionStateChangedListener(swigCPtr, IConnectionStateChangedListenerProxy.getCPtr(listener));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
