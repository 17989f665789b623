namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

public class ReceiverFileListContainerProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ReceiverFileListContainerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null container maps to a zero handle instead of a managed NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(ReceiverFileListContainerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ReceiverFileListContainerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_ReceiverFileListContainer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual ReceiverFileInfoVector getList() {
    IntPtr cPtr = NativeGnss.CSharp_ReceiverFileListContainer_getList(swigCPtr);
    // The returned vector is non-owning: disposing it leaves the native list untouched.
    ReceiverFileInfoVector ret = (cPtr == IntPtr.Zero) ? null : new ReceiverFileInfoVector(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Available memory is a signed 64-bit value, wider than the uint size of a single file entry.
  /// </summary>
  public virtual long getAvailableMemory() {
    long ret = NativeGnss.CSharp_ReceiverFileListContainer_getAvailableMemory(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }
}

}
