namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

/// <summary>
/// Wraps the native receiver file interface. Each operation rethrows any pending native error once
/// the call returns.
/// </summary>
public class ISsiReceiverFilesProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ISsiReceiverFilesProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef keeps this wrapper reachable for the duration of each native call that uses the
    // handle.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISsiReceiverFilesProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiReceiverFilesProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    // The instance lock serialises the finalizer and explicit Dispose, so the ownership check and
    // the handle reset happen once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_ISsiReceiverFilesProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public static ISsiReceiverFilesProxy getSsiReceiverFiles(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy ssiInterface) {
    IntPtr cPtr = NativeGnss.CSharp_ISsiReceiverFilesProxy_getSsiReceiverFiles(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy.getCPtr(ssiInterface));
    // This is null when no receiver file interface is available. The wrapper never owns the native
    // object.
    ISsiReceiverFilesProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiReceiverFilesProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void importFile(ReceiverFileInfoProxy fileInfo, string destination) {
    // The destination string is passed straight through, and no path check happens on this side.
    NativeGnss.CSharp_ISsiReceiverFilesProxy_importFile(swigCPtr, ReceiverFileInfoProxy.getCPtr(fileInfo), destination);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual void cancelImport() {
    NativeGnss.CSharp_ISsiReceiverFilesProxy_cancelImport(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual void deleteFile(ReceiverFileInfoProxy fileInfo) {
    NativeGnss.CSharp_ISsiReceiverFilesProxy_deleteFile(swigCPtr, ReceiverFileInfoProxy.getCPtr(fileInfo));
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual ReceiverFileListContainerProxy readFileList() {
    IntPtr cPtr = NativeGnss.CSharp_ISsiReceiverFilesProxy_readFileList(swigCPtr);
    // Each call wraps the returned list in a new non-owning wrapper, and a zero pointer yields
    // null.
    ReceiverFileListContainerProxy ret = (cPtr == IntPtr.Zero) ? null : new ReceiverFileListContainerProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void deleteAllFiles() {
    NativeGnss.CSharp_ISsiReceiverFilesProxy_deleteAllFiles(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual void cancelDeleteAllFiles() {
    NativeGnss.CSharp_ISsiReceiverFilesProxy_cancelDeleteAllFiles(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual void addFileImportProgressListener(IFileImportProgressListenerProxy listener) {
    NativeGnss.CSharp_ISsiReceiverFilesProxy_addFileImportProgressListener(swigCPtr, IFileImportProgressListenerProxy.GetCPtr(listener));
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual void removeFileImportProgressListener(IFileImportProgressListenerProxy listener) {
    NativeGnss.CSharp_ISsiReceiverFilesProxy_removeFileImportProgressListener(swigCPtr, IFileImportProgressListenerProxy.GetCPtr(listener));
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual void addDeleteFilesProgressListener(IDeleteFilesProgressListenerProxy listener) {
    NativeGnss.CSharp_ISsiReceiverFilesProxy_addDeleteFilesProgressListener(swigCPtr, IDeleteFilesProgressListenerProxy.GetCPtr(listener));
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual void removeDeleteFilesProgressListener(IDeleteFilesProgressListenerProxy listener) {
    NativeGnss.CSharp_ISsiReceiverFilesProxy_removeDeleteFilesProgressListener(swigCPtr, IDeleteFilesProgressListenerProxy.GetCPtr(listener));
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }
}

}
