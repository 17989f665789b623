namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

/// <summary>
/// Wraps a native session object. The base class gets the pointer converted by the upcast call,
/// while swigCPtr keeps the unconverted one for this class's own calls.
/// </summary>
public class IStaticSingleSurveyLogSessionProxy : ISurveyLogSessionProxy {
  private HandleRef swigCPtr;

  internal IStaticSingleSurveyLogSessionProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeGnss.CSharp_IStaticSingleSurveyLogSessionProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(IStaticSingleSurveyLogSessionProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IStaticSingleSurveyLogSessionProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // The ownership flag is cleared before the delete, so a repeated Dispose or the later
          // finalizer skips it and the object is freed at most once.
          NativeGnss.CSharp_delete_IStaticSingleSurveyLogSessionProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
}

}
