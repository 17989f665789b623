/*
 * Wraps a native scheduled static single survey log session as a subclass of
 * IStaticSingleSurveyLogSessionProxy and adds no operations of its own. It stores its own pointer
 * alongside the upcast one held by the base. Disposal deletes through this class's entry point and
 * then hands off to the base.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {
using System;
using System.Runtime.InteropServices;

public class IScheduledStaticSingleSurveyLogSessionProxy : IStaticSingleSurveyLogSessionProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base is built from the upcast pointer, and this class keeps the original pointer.
  /// </summary>
  internal IScheduledStaticSingleSurveyLogSessionProxy(IntPtr cPtr, bool cMemoryOwn) : base(AntennaBridge.NativeGnss.CSharp_IScheduledStaticSingleSurveyLogSessionProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hides any same-named GetCPtr in the base. Which one runs depends on the static type at the
  /// call site.
  /// </summary>
  internal static new HandleRef GetCPtr(IScheduledStaticSingleSurveyLogSessionProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IScheduledStaticSingleSurveyLogSessionProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AntennaBridge.NativeGnss.CSharp_delete_IScheduledStaticSingleSurveyLogSessionProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // The base runs after the inherited ownership flag is cleared, so it sees the flag as false.
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    // Equality looks only at this level's pointer, not at the base's upcast pointer.
    return (obj is IScheduledStaticSingleSurveyLogSessionProxy) && ((IScheduledStaticSingleSurveyLogSessionProxy)obj).swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64();
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

}

}
