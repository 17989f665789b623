/*
 * Adds data-format control to a correction data source wrapper: callers can list the formats the
 * native source supports, read the current format and set a new one. Every call goes through this
 * level's handle, and a pending native error is rethrown as a managed exception right after the
 * call. Dispose deletes the native object once and then chains to the base.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

public class ICorrectionDataSourceAdvancedProxy : ICorrectionDataSourceProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast pointer can differ from cPtr, so the base gets the converted address while this
  /// level keeps the original for its own native calls.
  /// </summary>
  internal ICorrectionDataSourceAdvancedProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeGnss.CSharp_ICorrectionDataSourceAdvancedProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef ties the pointer to this wrapper, so the wrapper cannot be collected while a
    // native call that uses the pointer is running.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICorrectionDataSourceAdvancedProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICorrectionDataSourceAdvancedProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_ICorrectionDataSourceAdvancedProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

    public override bool Equals(object obj) {
      bool equal = false;
      // Equality is by native address, so two wrappers around the same object are equal, and an
      // instance of a derived wrapper also passes this type test.
      if (obj is ICorrectionDataSourceAdvancedProxy) {
        ICorrectionDataSourceAdvancedProxy pp = (ICorrectionDataSourceAdvancedProxy)obj;
        equal = (pp.swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
      }
      return equal;
    }

    public override int GetHashCode() {
  return (int)swigCPtr.Handle.ToInt64();
}

  public virtual CorrectionDataFormatVector listSupportedCorrectionDataFormats() {
    // The returned vector wrapper owns its native list, so disposing it frees that list.
    CorrectionDataFormatVector ret = new CorrectionDataFormatVector(NativeGnss.CSharp_ICorrectionDataSourceAdvancedProxy_listSupportedCorrectionDataFormats(swigCPtr), true);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual CorrectionDataFormatProxy getDataFormat() {
    int ret = NativeGnss.CSharp_ICorrectionDataSourceAdvancedProxy_getDataFormat(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    // The native int is cast without a range check, so a value the enum does not name comes back
    // as an unnamed enum value.
    return (CorrectionDataFormatProxy)ret;
  }

  public virtual void setDataFormat(CorrectionDataFormatProxy correctionDataFormat) {
    NativeGnss.CSharp_ICorrectionDataSourceAdvancedProxy_setDataFormat(swigCPtr, (int)correctionDataFormat);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

}

}
