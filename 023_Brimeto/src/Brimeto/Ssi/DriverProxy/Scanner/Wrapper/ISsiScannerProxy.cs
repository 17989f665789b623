/*
 * Wraps a native scanner object so managed code can register listeners, start, stop, suspend and
 * resume scans, read the scan state and create scan parameters. Each scanner call passes the held
 * native pointer to a NativeBindings entry point. It then checks NativeBindings.PendingExceptions
 * and throws any exception the native call left pending, so native failures surface only after the
 * call returns. Instances come from getSsiScanner, which converts a generic interface proxy, or
 * from the internal constructor with an ownership flag. Dispose, called directly or from the
 * finalizer, deletes the native object only when this wrapper owns it, then zeroes the pointer and
 * hands on to the base class.
 */
using System;
using System.Runtime.InteropServices;
using App.ScanResolution;

namespace Brimeto.Ssi.DriverProxy.Scanner.Wrapper {
public class ISsiScannerProxy : Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy {
  /// <summary>
  /// Native pointer as a scanner; the base class is given the pointer after the upcast binding, so
  /// the two values can differ.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer while swigCPtr keeps the one passed in; with cMemoryOwn
  /// false, Dispose never deletes the native object.
  /// </summary>
  internal ISsiScannerProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeBindings.CSharp_ISsiScannerProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle so callers can pass it straight to native code; HandleRef
  /// also keeps the wrapper reachable for the length of the native call.
  /// </summary>
  internal static HandleRef GetHandle(ISsiScannerProxy obj) {
    return ((object)obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiScannerProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // Deletion needs both a live pointer and ownership; the flag is cleared first, so a second
      // Dispose, or the base Dispose below, finds it already false.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        NativeBindings.CSharp_delete_ISsiScannerProxy(swigCPtr);
      }
      // The pointer is zeroed even when nothing was deleted, so any later call on this wrapper
      // hands native code a zero handle.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Equality is by native address, so two wrappers around the same scanner are equal; after
  /// Dispose every wrapper holds zero and equals every other disposed one.
  /// </summary>
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ISsiScannerProxy)
      equal = (((ISsiScannerProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    // The 64-bit address is truncated to int, which keeps equal handles at equal hashes while
    // distinct addresses may collide.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The check must follow the native call, because that call is where native failures are
  /// recorded.
  /// </summary>
  public virtual void addScanDataListener(IScanDataListenerProxy listener) {
    NativeBindings.CSharp_ISsiScannerProxy_addScanDataListener(swigCPtr, IScanDataListenerProxy.GetCPtr(listener));
    if (NativeBindings.PendingExceptions.HasPendingException) throw NativeBindings.PendingExceptions.TakePendingException();
  }

  public virtual void removeScanDataListener(IScanDataListenerProxy listener) {
    NativeBindings.CSharp_ISsiScannerProxy_removeScanDataListener(swigCPtr, IScanDataListenerProxy.GetCPtr(listener));
    if (NativeBindings.PendingExceptions.HasPendingException) throw NativeBindings.PendingExceptions.TakePendingException();
  }

  /// <summary>
  /// Progress and state listeners are converted with GetNativeHandle instead of GetCPtr; the call
  /// and exception check otherwise follow the same pattern.
  /// </summary>
  public virtual void addScanProgressListener(IScanProgressListenerProxy listener) {
    NativeBindings.CSharp_ISsiScannerProxy_addScanProgressListener(swigCPtr, IScanProgressListenerProxy.GetNativeHandle(listener));
    if (NativeBindings.PendingExceptions.HasPendingException) throw NativeBindings.PendingExceptions.TakePendingException();
  }

  public virtual void removeScanProgressListener(IScanProgressListenerProxy listener) {
    NativeBindings.CSharp_ISsiScannerProxy_removeScanProgressListener(swigCPtr, IScanProgressListenerProxy.GetNativeHandle(listener));
    if (NativeBindings.PendingExceptions.HasPendingException) throw NativeBindings.PendingExceptions.TakePendingException();
  }

  public virtual void addScanStateListener(IScanStateListenerProxy listener) {
    NativeBindings.CSharp_ISsiScannerProxy_addScanStateListener(swigCPtr, IScanStateListenerProxy.GetNativeHandle(listener));
    if (NativeBindings.PendingExceptions.HasPendingException) throw NativeBindings.PendingExceptions.TakePendingException();
  }

  public virtual void removeScanStateListener(IScanStateListenerProxy listener) {
    NativeBindings.CSharp_ISsiScannerProxy_removeScanStateListener(swigCPtr, IScanStateListenerProxy.GetNativeHandle(listener));
    if (NativeBindings.PendingExceptions.HasPendingException) throw NativeBindings.PendingExceptions.TakePendingException();
  }

  public virtual ScanStateProxy getScanningState() {
    int ret = NativeBindings.CSharp_ISsiScannerProxy_getScanningState(swigCPtr);
    if (NativeBindings.PendingExceptions.HasPendingException) throw NativeBindings.PendingExceptions.TakePendingException();
    // The int is cast without a range check, so an unknown native value becomes an undefined
    // ScanStateProxy value rather than an error.
    return (ScanStateProxy)ret;
  }

  public virtual void startScan(IScanParameterProxy scanParameter) {
    NativeBindings.CSharp_ISsiScannerProxy_startScan(swigCPtr, IScanParameterProxy.GetCPtr(scanParameter));
    if (NativeBindings.PendingExceptions.HasPendingException) throw NativeBindings.PendingExceptions.TakePendingException();
  }

  public virtual void stopScan() {
    NativeBindings.CSharp_ISsiScannerProxy_stopScan(swigCPtr);
    if (NativeBindings.PendingExceptions.HasPendingException) throw NativeBindings.PendingExceptions.TakePendingException();
  }

  public virtual void suspendScan() {
    NativeBindings.CSharp_ISsiScannerProxy_suspendScan(swigCPtr);
    if (NativeBindings.PendingExceptions.HasPendingException) throw NativeBindings.PendingExceptions.TakePendingException();
  }

  public virtual void resumeScan() {
    NativeBindings.CSharp_ISsiScannerProxy_resumeScan(swigCPtr);
    if (NativeBindings.PendingExceptions.HasPendingException) throw NativeBindings.PendingExceptions.TakePendingException();
  }

  public virtual IScanParameterProxy createScanParameter() {
    IntPtr cPtr = NativeBindings.CSharp_ISsiScannerProxy_createScanParameter(swigCPtr);
    // A zero pointer gives null; otherwise the proxy is built with ownership true. It is created
    // before the exception check, so on a pending exception it is left to the garbage collector.
    IScanParameterProxy ret = (cPtr == IntPtr.Zero) ? null : new IScanParameterProxy(cPtr, true);
    if (NativeBindings.PendingExceptions.HasPendingException) throw NativeBindings.PendingExceptions.TakePendingException();
    return ret;
  }

  public static ISsiScannerProxy getSsiScanner(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy iObj) {
    IntPtr cPtr = NativeBindings.CSharp_ISsiScannerProxy_getSsiScanner(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy.getCPtr(iObj));
    // Wrapped with ownership false, so disposing the returned scanner never deletes the native
    // object; a zero pointer from the conversion gives null.
    ISsiScannerProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiScannerProxy(cPtr, false);
    if (NativeBindings.PendingExceptions.HasPendingException) throw NativeBindings.PendingExceptions.TakePendingException();
    return ret;
  }

}

}
