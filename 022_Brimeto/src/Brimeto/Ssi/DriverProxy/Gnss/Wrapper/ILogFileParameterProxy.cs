/*
 * Wraps a native log file parameter object whose file path and file name can be read and set as
 * strings. Each accessor passes the stored handle, and any string argument, to a NativeGnss call,
 * then rethrows any exception the native side left pending, so a native failure surfaces before a
 * returned string is used.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

public class ILogFileParameterProxy : ILogParameterProxy {
  private HandleRef swigCPtr;

  internal ILogFileParameterProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeGnss.CSharp_ILogFileParameterProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef ToFileParameterHandleRef(ILogFileParameterProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILogFileParameterProxy() { 
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_ILogFileParameterProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(System.Object obj) {
    bool equal = false;
    if (obj is ILogFileParameterProxy) {
      ILogFileParameterProxy other = (ILogFileParameterProxy)obj;
      // Equality is by native address only, so two wrapper instances around the same native object
      // are equal, and so are any two disposed wrappers, whose handles are both zero.
      equal = (this.swigCPtr.Handle.ToInt64() == other.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    // The cast keeps the low 32 bits of the address: a handle of 0x100000010 gives 4294967312 from
    // ToInt64 and 16 as the hash.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual string getFilePath() {
    string ret = NativeGnss.CSharp_ILogFileParameterProxy_getFilePath(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void setFilePath(string filePath) {
    NativeGnss.CSharp_ILogFileParameterProxy_setFilePath(swigCPtr, filePath);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual string getFileName() {
    string ret = NativeGnss.CSharp_ILogFileParameterProxy_getFileName(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void setFileName(string fileName) {
    NativeGnss.CSharp_ILogFileParameterProxy_setFileName(swigCPtr, fileName);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

}

}
