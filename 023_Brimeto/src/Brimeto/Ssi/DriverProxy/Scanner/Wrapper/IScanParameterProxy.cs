/*
 * Wraps a native scan parameter object. It gets and sets resolution, frame, point format and scan
 * file path, lists the available types, creates resolutions and frames, and requests a scan
 * estimate. Every call passes the stored native pointer, then rethrows any pending native
 * exception. Calls that return one object map a zero pointer to null. They return non-owning
 * wrappers, except estimateScan, whose wrapper owns and later deletes the estimate. The three list
 * methods return vectors created with ownership. Enum values cross the native boundary as int.
 */
namespace Brimeto.Ssi.DriverProxy.Scanner.Wrapper {
using System;
using System.Runtime.InteropServices;
using App.ScanResolution;

public class IScanParameterProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object, and the flag is cleared before deletion so that
  /// a repeated Dispose deletes nothing.
  /// </summary>
  protected bool swigCMemOwn;

  internal IScanParameterProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(IScanParameterProxy obj) {
    // A null wrapper is passed to native code as a zero pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IScanParameterProxy() {
    Dispose();
  }

  /// <summary>
  /// Runs from the finalizer too, and non-owning wrappers just forget their pointer.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        NativeBindings.CSharp_delete_IScanParameterProxy(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    if (ReferenceEquals(this, obj)) return true;
    IScanParameterProxy other = obj as IScanParameterProxy;
    if (other == null) return false;
    // Equality is by native address, so two wrappers from separate getResolution calls can be
    // equal.
    return this.swigCPtr.Handle == other.swigCPtr.Handle;
  }
  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual IScanResolutionProxy getResolution() {
  IntPtr cPtr = NativeBindings.CSharp_IScanParameterProxy_getResolution(swigCPtr);
  // Non-owning, so disposing the returned wrapper leaves the native resolution in place.
  IScanResolutionProxy ret = (cPtr == IntPtr.Zero) ? null : new IScanResolutionProxy(cPtr, false);
    if (NativeBindings.PendingExceptions.HasPendingException) throw NativeBindings.PendingExceptions.TakePendingException();
    return ret;
  }

  public virtual void setResolution(IScanResolutionProxy resolution) {
    NativeBindings.CSharp_IScanParameterProxy_setResolution(swigCPtr, IScanResolutionProxy.GetNativeHandle(resolution));
    if (NativeBindings.PendingExceptions.HasPendingException) throw NativeBindings.PendingExceptions.TakePendingException();
  }

  public virtual Brimeto.Ssi.DriverProxy.Common.Wrapper.IFrameProxy getFrame() {
  IntPtr cPtr = NativeBindings.CSharp_IScanParameterProxy_getFrame(swigCPtr);
  Brimeto.Ssi.DriverProxy.Common.Wrapper.IFrameProxy ret = (cPtr == IntPtr.Zero) ? null : new Brimeto.Ssi.DriverProxy.Common.Wrapper.IFrameProxy(cPtr, false);
    if (NativeBindings.PendingExceptions.HasPendingException) throw NativeBindings.PendingExceptions.TakePendingException();
    return ret;
  }

  public virtual void setFrame(Brimeto.Ssi.DriverProxy.Common.Wrapper.IFrameProxy frame) {
    NativeBindings.CSharp_IScanParameterProxy_setFrame(swigCPtr, Brimeto.Ssi.DriverProxy.Common.Wrapper.IFrameProxy.getCPtr(frame));
    if (NativeBindings.PendingExceptions.HasPendingException) throw NativeBindings.PendingExceptions.TakePendingException();
  }

  public virtual PointFormatTypeProxy getPointFormatType() {
    // The native int is cast to the enum, and C# accepts values that match no named member.
    int ret = NativeBindings.CSharp_IScanParameterProxy_getPointFormatType(swigCPtr);
    if (NativeBindings.PendingExceptions.HasPendingException) throw NativeBindings.PendingExceptions.TakePendingException();
    return (PointFormatTypeProxy)ret;
  }

  public virtual void setPointFormatType(PointFormatTypeProxy pointFormatType) {
    NativeBindings.CSharp_IScanParameterProxy_setPointFormatType(swigCPtr, (int)pointFormatType);
    if (NativeBindings.PendingExceptions.HasPendingException) throw NativeBindings.PendingExceptions.TakePendingException();
  }

  public virtual string getScanFilePath() {
    string ret = NativeBindings.CSharp_IScanParameterProxy_getScanFilePath(swigCPtr);
    if (NativeBindings.PendingExceptions.HasPendingException) throw NativeBindings.PendingExceptions.TakePendingException();
    return ret;
  }

  public virtual void setScanFilePath(string scanFilePath) {
    NativeBindings.CSharp_IScanParameterProxy_setScanFilePath(swigCPtr, scanFilePath);
    if (NativeBindings.PendingExceptions.HasPendingException) throw NativeBindings.PendingExceptions.TakePendingException();
  }

  public virtual ResolutionTypeVector listAllScanResolutionTypes() {
    // Created with ownership, unlike the single-object getters, so disposing the vector frees its
    // native storage.
    ResolutionTypeVector ret = new ResolutionTypeVector(NativeBindings.CSharp_IScanParameterProxy_listAllScanResolutionTypes(swigCPtr), true);
    if (NativeBindings.PendingExceptions.HasPendingException) throw NativeBindings.PendingExceptions.TakePendingException();
    return ret;
  }

  public virtual IScanResolutionProxy createScanResolution(ResolutionTypeProxy resolutionType) {
  // The requested type goes over as its int value, and a zero result, meaning native code created
  // nothing, becomes null.
  IntPtr cPtr = NativeBindings.CSharp_IScanParameterProxy_createScanResolution(swigCPtr, (int)resolutionType);
  IScanResolutionProxy ret = (cPtr == IntPtr.Zero) ? null : new IScanResolutionProxy(cPtr, false);
    if (NativeBindings.PendingExceptions.HasPendingException) throw NativeBindings.PendingExceptions.TakePendingException();
    return ret;
  }

  public virtual FrameTypeVectorScanner listAllFrameTypes() {
    FrameTypeVectorScanner ret = new FrameTypeVectorScanner(NativeBindings.CSharp_IScanParameterProxy_listAllFrameTypes(swigCPtr), true);
    if (NativeBindings.PendingExceptions.HasPendingException) throw NativeBindings.PendingExceptions.TakePendingException();
    return ret;
  }

  public virtual Brimeto.Ssi.DriverProxy.Common.Wrapper.IFrameProxy createScanFrame(Brimeto.Ssi.DriverProxy.Common.Wrapper.FrameTypeProxy scanFrameType) {
  // Same pattern as createScanResolution: the type goes over as an int, a zero pointer yields
  // null, and the frame is wrapped without ownership.
  IntPtr cPtr = NativeBindings.CSharp_IScanParameterProxy_createScanFrame(swigCPtr, (int)scanFrameType);
  Brimeto.Ssi.DriverProxy.Common.Wrapper.IFrameProxy ret = (cPtr == IntPtr.Zero) ? null : new Brimeto.Ssi.DriverProxy.Common.Wrapper.IFrameProxy(cPtr, false);
    if (NativeBindings.PendingExceptions.HasPendingException) throw NativeBindings.PendingExceptions.TakePendingException();
    return ret;
  }

  public virtual PointFormatTypeVector listAllPointFormatTypes() {
    PointFormatTypeVector ret = new PointFormatTypeVector(NativeBindings.CSharp_IScanParameterProxy_listAllPointFormatTypes(swigCPtr), true);
    if (NativeBindings.PendingExceptions.HasPendingException) throw NativeBindings.PendingExceptions.TakePendingException();
    return ret;
  }

  public virtual IScanEstimateProxy estimateScan() {
  IntPtr cPtr = NativeBindings.CSharp_IScanParameterProxy_estimateScan(swigCPtr);
  // Owning, so the estimate's Dispose or finalizer deletes it. The wrapper is built before the
  // exception check, and if an exception is thrown, the unreturned wrapper is left to its
  // finalizer.
  IScanEstimateProxy ret = (cPtr == IntPtr.Zero) ? null : new IScanEstimateProxy(cPtr, true);
    if (NativeBindings.PendingExceptions.HasPendingException) throw NativeBindings.PendingExceptions.TakePendingException();
    return ret;
  }

  public virtual IScanResolutionProxy getDefaultResolution() {
  IntPtr cPtr = NativeBindings.CSharp_IScanParameterProxy_getDefaultResolution(swigCPtr);
  // Same pattern as getResolution: a zero pointer yields null, and the wrapper does not own the
  // native default.
  IScanResolutionProxy ret = (cPtr == IntPtr.Zero) ? null : new IScanResolutionProxy(cPtr, false);
    if (NativeBindings.PendingExceptions.HasPendingException) throw NativeBindings.PendingExceptions.TakePendingException();
    return ret;
  }

  public virtual Brimeto.Ssi.DriverProxy.Common.Wrapper.IFrameProxy getDefaultFrame() {
  IntPtr cPtr = NativeBindings.CSharp_IScanParameterProxy_getDefaultFrame(swigCPtr);
  // Non-owning like getFrame, so disposing the returned frame does not free the native default.
  Brimeto.Ssi.DriverProxy.Common.Wrapper.IFrameProxy ret = (cPtr == IntPtr.Zero) ? null : new Brimeto.Ssi.DriverProxy.Common.Wrapper.IFrameProxy(cPtr, false);
    if (NativeBindings.PendingExceptions.HasPendingException) throw NativeBindings.PendingExceptions.TakePendingException();
    return ret;
  }
}

}
