/*
 * Wraps a native calibration progress object that holds one int. getProgress and setProgress read
 * and write that value through BrimetoSsiCommonPINVOKE, and after each call they rethrow any
 * exception the native side left pending. The int constructor creates and owns a new native
 * object, while the pointer constructor adopts an existing one with the ownership it is given.
 * Dispose deletes the native object only when it is owned.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class CalibrationProgressProxy : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public CalibrationProgressProxy(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(CalibrationProgressProxy obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~CalibrationProgressProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Checking ownership and a non-zero handle makes a second Dispose, or the finalizer after
      // Dispose, skip the delete.
      if(swigCPtr.Handle != global::System.IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BrimetoSsiCommonPINVOKE.delete_CalibrationProgressProxy(swigCPtr);
      }
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      global::System.GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is CalibrationProgressProxy) {
      CalibrationProgressProxy other = (CalibrationProgressProxy) obj;
      // Equality is identity of the native pointer, so two wrappers of one native object are
      // equal; after Dispose both handles are zero, so two disposed wrappers also compare equal.
      equal = (swigCPtr.Handle == other.swigCPtr.Handle);
    }
    return equal;
  }

  public override int GetHashCode() {
    // Derived from the same pointer as Equals, so equal wrappers hash alike; the cast keeps only
    // the low 32 bits of a 64-bit pointer.
    return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// Creates a native object seeded with progress and takes ownership of it.
  /// </summary>
  public CalibrationProgressProxy(int progress) : this(BrimetoSsiCommonPINVOKE.new_CalibrationProgressProxy(progress), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public int getProgress() {
    int ret = BrimetoSsiCommonPINVOKE.CalibrationProgressProxy_getProgress(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setProgress(int progress) {
    BrimetoSsiCommonPINVOKE.CalibrationProgressProxy_setProgress(swigCPtr, progress);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
