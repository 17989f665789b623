/*
 * Wraps a native scan-data listener so that a managed subclass can receive scan data updates from
 * native code. The public constructor creates and owns the native object, then connects callbacks.
 * It allocates a weak GCHandle to the wrapper, and if the runtime type overrides onScanDataUpdate,
 * it registers that handle in a static dictionary keyed by the native pointer and hands a static
 * delegate to native code. When native code invokes that delegate, the static callback finds the
 * wrapper through the dictionary and dispatches to the virtual method. Dispose, which the
 * finalizer also calls, deletes the owned native object and removes its dictionary entry.
 */
namespace Brimeto.Ssi.DriverProxy.Scanner.Wrapper {
using System;
using System.Runtime.InteropServices;
using App.ScanResolution;

public class IScanDataListenerProxy : IDisposable {
  /// <summary>
  /// Native object address; wrapping it in a HandleRef with this keeps the wrapper reachable for
  /// the duration of each native call, and Dispose resets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object, and it is cleared before deletion so
  /// that a repeated Dispose deletes nothing.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Weak handle, so the dictionary entry does not keep the wrapper alive.
  /// </summary>
  private GCHandle swigGCHandle;

  /// <summary>
  /// Wraps an existing pointer without connecting callbacks, and cMemoryOwn decides whether Dispose
  /// deletes it.
  /// </summary>
  internal IScanDataListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(IScanDataListenerProxy obj) {
    // A null wrapper becomes a zero handle, so native code receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IScanDataListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
          swigCMemOwn = false;
        // Disconnect must run before the pointer is zeroed below, because it uses swigCPtr.Handle
        // as the dictionary key.
        NativeBindings.CSharp_delete_IScanDataListenerProxy(swigCPtr);
        SwigDirectorDisconnect();
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    if (ReferenceEquals(this, obj)) return true;
    IScanDataListenerProxy other = obj as IScanDataListenerProxy;
    if (other == null) return false;
    // Two distinct wrappers over the same native address compare equal.
    return this.swigCPtr.Handle == other.swigCPtr.Handle;
  }
  public override int GetHashCode() {
    // Derived from the same address as Equals, so equal wrappers hash alike.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual void onScanDataUpdate(ScanDataUpdateProxy scanDataUpdate) {
    NativeBindings.CSharp_IScanDataListenerProxy_onScanDataUpdate(swigCPtr, ScanDataUpdateProxy.GetCPtr(scanDataUpdate));
    if (NativeBindings.PendingExceptions.HasPendingException) throw NativeBindings.PendingExceptions.TakePendingException();
  }

  /// <summary>
  /// The pending exception is checked before connecting, so a failed creation never registers
  /// callbacks.
  /// </summary>
  public IScanDataListenerProxy() : this(NativeBindings.CSharp_new_IScanDataListenerProxy(), true) {
    if (NativeBindings.PendingExceptions.HasPendingException) throw NativeBindings.PendingExceptions.TakePendingException();
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    swigGCHandle = GCHandle.Alloc(this, GCHandleType.Weak);
    // The handle is cached and the callback connected only when a subclass overrides
    // onScanDataUpdate, so the lookup in the callback relies on it.
    if (SwigDerivedClassHasMethod("onScanDataUpdate", swigMethodTypes0)) {
      lock (swigDerivedClassHasMethodCache) {
        swigDerivedClassHasMethodCache.Add(swigCPtr.Handle, swigGCHandle);
      }
    }
    // Passing null when there is no override means native code gets no managed callback for this
    // object.
    NativeBindings.CSharp_IScanDataListenerProxy_director_connect(swigCPtr, SwigDerivedClassHasMethod("onScanDataUpdate", swigMethodTypes0) ? swigDelegate0 : null);
  }

  private void SwigDirectorDisconnect() {
    lock (swigDerivedClassHasMethodCache) {
      swigDerivedClassHasMethodCache.Remove(swigCPtr.Handle);
    }
  }

  /// <summary>
  /// Scans the runtime type's public and non-public instance methods for the first one named
  /// methodName with exactly the given parameter types. For an overriding subclass, the method
  /// found is declared by that subclass, so IsSubclassOf returns true. For a plain
  /// IScanDataListenerProxy, it is declared by the class itself, which is not its own subclass, so
  /// the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfo = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    System.Reflection.MethodInfo methodInfoBase = null;
    for (int i = 0; i < methodInfo.Length; i++) {
      if (methodInfo[i].Name == methodName) {
        System.Reflection.ParameterInfo[] parameterInfo = methodInfo[i].GetParameters();
        if ((parameterInfo != null) && (parameterInfo.Length == methodTypes.Length)) {
          bool parametersMatch = true;
          for (int j = 0; j < parameterInfo.Length; j++) {
            if (parameterInfo[j].ParameterType != methodTypes[j]) {
              parametersMatch = false;
              break;
            }
          }
          if (parametersMatch) {
            methodInfoBase = methodInfo[i];
            break;
          }
        }
      }
    }
    return ((methodInfoBase == null) ? false : methodInfoBase.DeclaringType.IsSubclassOf(typeof(IScanDataListenerProxy)));
  }

  public delegate void SwigDelegateIScanDataListenerProxy_0(IntPtr intPtr, IntPtr scanDataUpdate);

  /// <summary>
  /// Held in a static field so the delegate, whose function pointer native code keeps, stays
  /// reachable.
  /// </summary>
  private static SwigDelegateIScanDataListenerProxy_0 swigDelegate0 = new SwigDelegateIScanDataListenerProxy_0(SwigDirectorIScanDataListenerProxy_onScanDataUpdate);
  private static Type[] swigMethodTypes0 = new Type[] { typeof(ScanDataUpdateProxy) };
  private static System.Collections.Generic.Dictionary<IntPtr, GCHandle> swigDerivedClassHasMethodCache = new System.Collections.Generic.Dictionary<IntPtr, GCHandle>();
  /// <summary>
  /// intPtr is the native listener's address and selects the cached handle. The update is wrapped
  /// without ownership, so the wrapper never deletes native data. The lock is held during dispatch,
  /// so connects and disconnects wait until the handler returns.
  /// </summary>
  private static void SwigDirectorIScanDataListenerProxy_onScanDataUpdate(IntPtr intPtr, IntPtr scanDataUpdate) {
    lock (swigDerivedClassHasMethodCache) {
      GCHandle cachedGCHandle = swigDerivedClassHasMethodCache[intPtr];
      ((IScanDataListenerProxy)cachedGCHandle.Target).onScanDataUpdate(new ScanDataUpdateProxy(scanDataUpdate, false));
    }
  }

}

}
