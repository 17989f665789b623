/*
 * Wraps a native update that carries a received byte count, set once in the constructor and read
 * back through getReceivedBytes. The wrapper owns the native object it creates and deletes it
 * through Dispose or the finalizer. Equality and hashing go by native address.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {
using System;
using System.Runtime.InteropServices;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.Common;
using Brimeto.Ssi;
using AntennaBridge;

public class CorrectionDataReceivedUpdateProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CorrectionDataReceivedUpdateProxy(IntPtr cPtr,
                                             bool cMemoryOwn)
  {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(CorrectionDataReceivedUpdateProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CorrectionDataReceivedUpdateProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    // Deletes at most once: the flag is cleared before the delete and the handle is zeroed after
    // it.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_CorrectionDataReceivedUpdate(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(Object obj) {
    bool equals = false;
    if (obj != null && (obj is CorrectionDataReceivedUpdateProxy))
    {
      // Two updates with the same byte count are unequal unless they wrap the same native object.
      equals = (this.swigCPtr.Handle.ToInt64() == ((CorrectionDataReceivedUpdateProxy)obj).swigCPtr.Handle.ToInt64());
    }
    return equals;
  }

  public override int GetHashCode()
  {
    // The address is truncated to int, which is still consistent with Equals.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// receivedBytes is a uint, so the count cannot be negative and is capped at uint.MaxValue.
  /// </summary>
  public CorrectionDataReceivedUpdateProxy(uint receivedBytes) : 
    this(NativeGnss.CSharp_new_CorrectionDataReceivedUpdate(receivedBytes), true) {
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public uint getReceivedBytes() {
    uint ret = NativeGnss.CSharp_CorrectionDataReceivedUpdate_getReceivedBytes(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }
}
}
