/*
 * Wraps a native file-import progress listener so that native code can call back into a managed
 * subclass. The public constructor creates and owns the native object, then connects a director.
 * Connecting stores a weak handle in a static map keyed by the native address and passes a static
 * delegate to native code. When native code reports progress, the static trampoline finds the
 * instance by that address and calls the virtual onFileImportProgressUpdate. Dispose deletes the
 * native object and removes the map entry.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using AntennaBridge;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public partial class IFileImportProgressListenerProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; it is cleared before deletion so a later
  /// Dispose or finalizer run deletes nothing.
  /// </summary>
  protected bool swigCMemOwn;
  private GCHandle swigGCHandle;

  internal IFileImportProgressListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(IFileImportProgressListenerProxy obj) {
    // A null wrapper becomes a zero handle, so native calls receive a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IFileImportProgressListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_IFileImportProgressListenerProxy(swigCPtr);
          SwigDirectorDisconnect();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IFileImportProgressListenerProxy) {
      // Identity is the native address, so two disposed wrappers (both zero) compare equal.
      equal = (swigCPtr.Handle.ToInt64() == ((IFileImportProgressListenerProxy)obj).swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    // Truncates the address to int; equal addresses still give equal hashes, matching Equals.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual void onFileImportProgressUpdate(FileImportProgressProxy fileImportProgress) {
    NativeGnss.CSharp_IFileImportProgressListenerProxy_onFileImportProgressUpdate(swigCPtr, FileImportProgressProxy.GetCPtr(fileImportProgress));
    // A native exception captured during the call is rethrown here as a managed exception.
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public IFileImportProgressListenerProxy() : this(NativeGnss.CSharp_new_IFileImportProgressListenerProxy(), true) {
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    // Runs after the native object exists, because the map is keyed by its address.
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    // A weak handle does not keep the wrapper alive; once collected, the trampoline finds a null
    // target and returns.
    swigGCHandle = GCHandle.Alloc(this, GCHandleType.Weak);
    // Registers, and connects the callback, only when a subclass overrides
    // onFileImportProgressUpdate.
    if (SwigDerivedClassHasMethod("onFileImportProgressUpdate", swigMethodTypes0)) {
      lock(swigGCHandleMap)
      {
        swigGCHandleMap.Add(swigCPtr.Handle, swigGCHandle);
      }
    }
    NativeGnss.CSharp_IFileImportProgressListenerProxy_director_connect(swigCPtr, SwigDerivedClassHasMethod("onFileImportProgressUpdate", swigMethodTypes0) ? swigDelegate0 : null);
  }

  private void SwigDirectorDisconnect() {
    lock(swigGCHandleMap)
    {
      swigGCHandleMap.Remove(swigCPtr.Handle);
    }
  }

  private static Type[] swigMethodTypes0 = new Type[] { typeof(FileImportProgressProxy) };

  /// <summary>
  /// The static field keeps the delegate reachable, so the function pointer handed to native code
  /// stays valid.
  /// </summary>
  private static ProgressUpdateDelegate swigDelegate0 = new ProgressUpdateDelegate(SwigDirectoronFileImportProgressUpdate);
  private static Dictionary<IntPtr, GCHandle> swigGCHandleMap = new Dictionary<IntPtr, GCHandle>();

  public
  delegate void ProgressUpdateDelegate(IntPtr intPtr, IntPtr fileImportProgress);

  private static void SwigDirectoronFileImportProgressUpdate(IntPtr intPtr, IntPtr fileImportProgress) {
    GCHandle swigGCHandleMapEntryTarget;
    lock(swigGCHandleMap)
    {
      swigGCHandleMapEntryTarget = swigGCHandleMap[intPtr];
      IFileImportProgressListenerProxy swigTarget = (IFileImportProgressListenerProxy)swigGCHandleMapEntryTarget.Target;
      if (swigTarget == null) return;
      // The progress object is wrapped with cMemoryOwn false, so disposing it does not delete the
      // native progress data.
      swigTarget.onFileImportProgressUpdate(new FileImportProgressProxy(fileImportProgress, false));
    }
  }

}

}
