/*
 * Wraps a native internet-settings link parameter that extends the ILinkParameterProxy wrapper.
 * The constructor gives the base class a pointer converted by the native upcast and keeps the
 * original pointer for this class's own calls. Each method forwards to native code with that
 * pointer and then rethrows any pending native error. Listeners and communicators are passed as
 * their native pointers, and Dispose deletes an owned native object before delegating to
 * base.Dispose.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

public class ILinkParameterControllerInternetSettingsProxy : ILinkParameterProxy {
  private HandleRef swigCPtr;
  /// <summary>
  /// The base class receives the upcast pointer, while swigCPtr keeps the derived pointer that the
  /// native calls below expect.
  /// </summary>
  internal ILinkParameterControllerInternetSettingsProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeGnss.CSharp_ILinkParameterControllerInternetSettingsProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(ILinkParameterControllerInternetSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILinkParameterControllerInternetSettingsProxy() {
    Dispose();
  }

  /// <summary>
  /// Clears the ownership flag before deleting, so a repeated call does not delete again, then
  /// always lets the base class run its own cleanup.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_ILinkParameterControllerInternetSettingsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    if(ReferenceEquals(this, obj)) {
      return true;
    }

    ILinkParameterControllerInternetSettingsProxy other = obj as ILinkParameterControllerInternetSettingsProxy;
    return other != null && swigCPtr.Handle.ToInt64() == ((ILinkParameterControllerInternetSettingsProxy)obj).swigCPtr.Handle.ToInt64();
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }


  public virtual void addLinkErrorListener(ILinkErrorListenerProxy listener) {
    // A null listener is sent as a zero pointer.
    NativeGnss.CSharp_ILinkParameterControllerInternetSettingsProxy_addLinkErrorListener(swigCPtr, ILinkErrorListenerProxy.GetCPtr(listener));
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual void removeLinkErrorListener(ILinkErrorListenerProxy listener) {
    NativeGnss.CSharp_ILinkParameterControllerInternetSettingsProxy_removeLinkErrorListener(swigCPtr, ILinkErrorListenerProxy.GetCPtr(listener));
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual void setCommunicator(ITCPCommunicatorProxy communicator) {
    // The communicator's native pointer is obtained through its own getCPtr helper.
    NativeGnss.CSharp_ILinkParameterControllerInternetSettingsProxy_setCommunicator(swigCPtr, ITCPCommunicatorProxy.getCPtr(communicator));
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual ITCPCommunicatorProxy getCommunicator() {
    IntPtr cPtr = NativeGnss.CSharp_ILinkParameterControllerInternetSettingsProxy_getCommunicator(swigCPtr);
    // A zero pointer yields null; otherwise the wrapper is created with ownership false, so the
    // caller does not take ownership of the native communicator.
    ITCPCommunicatorProxy ret = (cPtr == IntPtr.Zero) ? null : new ITCPCommunicatorProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void reconnectLink() {
    NativeGnss.CSharp_ILinkParameterControllerInternetSettingsProxy_reconnectLink(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

}

}
