/*
 * Wraps a native list of session log infos in a managed class that owns or borrows it by a flag.
 * Owned objects are deleted once, on Dispose or finalization, and any exception
 * NativeGnss.PendingExceptionState holds is rethrown after each native call. The list can be built
 * empty, from a LogInfoContainerVector, or as a copy of another list. It can then be cleared or
 * extended with addLogInfo, and its contents read back as a vector.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {


using System;
using System.Runtime.InteropServices;
using AntennaBridge;

public class SessionListContainerProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  
  internal SessionListContainerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  internal static HandleRef GetHandleRef(SessionListContainerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  ~SessionListContainerProxy() {  
    Dispose();
  }
  
  /// <summary>
  /// Deletes only when owned, then zeroes the handle so repeat calls do nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_SessionListContainer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
  
  public override bool Equals(object obj)
  {
      // Compares native addresses, so wrappers sharing one native list are equal.
      return obj is SessionListContainerProxy && ((SessionListContainerProxy)obj).swigCPtr.Handle == swigCPtr.Handle;
  }
  
  public override int GetHashCode()
  {
      return (int)swigCPtr.Handle.ToInt64();
  }
  
  /// <summary>
  /// Passes only the vector's native pointer, obtained through GetCPointer, to build the list.
  /// </summary>
  public SessionListContainerProxy(LogInfoContainerVector sessionInfoList) : this(NativeGnss.CSharp_new_SessionListContainer__SWIG_0(LogInfoContainerVector.GetCPointer(sessionInfoList)), true) {
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }
  
  public SessionListContainerProxy() : this(NativeGnss.CSharp_new_SessionListContainer__SWIG_1(), true) {
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }
  
  public LogInfoContainerVector getSessionInfo() {
    // The returned vector is marked as owned, so disposing or finalizing it deletes that native
    // vector.
    LogInfoContainerVector ret = new LogInfoContainerVector(NativeGnss.CSharp_SessionListContainer_getSessionInfo(swigCPtr), true);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }
  
  /// <summary>
  /// A null copyMe reaches native code as a zero pointer through GetHandleRef.
  /// </summary>
  public SessionListContainerProxy(SessionListContainerProxy copyMe) : this(NativeGnss.CSharp_new_SessionListContainer__SWIG_2(SessionListContainerProxy.GetHandleRef(copyMe)), true) {
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }
  
  public void clearList() {
    NativeGnss.CSharp_SessionListContainer_clearList(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }
  
  /// <summary>
  /// Only the log info's native pointer is passed; the managed logInfo keeps its own ownership
  /// flag.
  /// </summary>
  public void addLogInfo(LogInfoContainerProxy logInfo) {
    NativeGnss.CSharp_SessionListContainer_addLogInfo(swigCPtr, LogInfoContainerProxy.GetCPointer(logInfo));
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }
}
}
