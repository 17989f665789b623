namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Sends raw byte commands, each tagged with an id and a response id, through the native
/// diagnostics object.
/// </summary>
public class ISsiDiagnosticsProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ISsiDiagnosticsProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ISsiDiagnosticsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiDiagnosticsProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    // lock(this) keeps an explicit Dispose and the finalizer thread from deleting the native
    // object twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ISsiDiagnosticsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual void sendSetCommand(byte id, byte[] command, byte responseId) {
    BrimetoSsiCommonPINVOKE.ISsiDiagnosticsProxy_sendSetCommand(swigCPtr, id, command, responseId);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual byte[] sendGetCommand(byte id, byte[] command, byte responseId) {
    BrimetoSsiCommonPINVOKE.ArrayAndSizeBundle bundle = BrimetoSsiCommonPINVOKE.ISsiDiagnosticsProxy_sendGetCommand(swigCPtr, id, command, responseId);
    // The pending error is checked before the copy, so a failed call never reads the returned
    // buffer.
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    // The native size is cast to int. A size of 4 gives a 4-byte managed copy of bundle._array,
    // and a size of 0 gives an empty array.
    byte[] ret = new byte[(int)bundle._size];
    Marshal.Copy(bundle._array, ret, 0, (int)bundle._size);
    return ret;
  }

  public virtual void addRawMessageListener(IRawMessageListenerProxy listener) {
    BrimetoSsiCommonPINVOKE.ISsiDiagnosticsProxy_addRawMessageListener(swigCPtr, IRawMessageListenerProxy.getCPtr(listener));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removeRawMessageListener(IRawMessageListenerProxy listener) {
    BrimetoSsiCommonPINVOKE.ISsiDiagnosticsProxy_removeRawMessageListener(swigCPtr, IRawMessageListenerProxy.getCPtr(listener));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public static ISsiDiagnosticsProxy getSsiDiagnostics(ISsiInterfaceProxy ssiInterface) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ISsiDiagnosticsProxy_getSsiDiagnostics(ISsiInterfaceProxy.getCPtr(ssiInterface));
    // Null when the interface offers no diagnostics object. The wrapper never owns it.
    ISsiDiagnosticsProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiDiagnosticsProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
