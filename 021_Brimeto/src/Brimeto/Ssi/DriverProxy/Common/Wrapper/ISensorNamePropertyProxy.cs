/*
 * Puts a native object behind IStringSensorProperty, adding only lifetime management and identity
 * by native address. Construction splits the pointer: the base receives the upcast value, while
 * this class stores the original for the delete done in Dispose.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ISensorNamePropertyProxy : IStringSensorProperty {
  private HandleRef swigCPtr;

  /// <summary>
  /// cPtr is stored unchanged here, and only its upcast form goes to the base.
  /// </summary>
  public ISensorNamePropertyProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.ISensorNamePropertyProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ISensorNamePropertyProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// A finalizer call follows the same guarded path as an explicit Dispose.
  /// </summary>
  ~ISensorNamePropertyProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is reset before deletion, so a later Dispose on the same wrapper skips the
          // native delete.
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ISensorNamePropertyProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      // The base is disposed last, after this class's pointer is zeroed.
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool result = false;
    if (!(obj is ISensorNamePropertyProxy)) {
      return result;
    }

    // Equal only when both wrappers point at the same native address.
    return (((ISensorNamePropertyProxy)obj).swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64());
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

}

} // namespace Brimeto.Ssi.DriverProxy.Common.Wrapper
