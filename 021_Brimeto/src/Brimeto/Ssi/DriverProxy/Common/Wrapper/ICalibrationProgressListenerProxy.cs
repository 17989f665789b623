/*
 * Wraps a native calibration-progress listener in a .NET proxy and lets a C# subclass receive
 * progress callbacks from native code. The proxy either owns the native pointer or only borrows
 * it. The default constructor creates and owns a native object, then connects it. Connecting
 * registers a weak handle to this proxy in a static map keyed by the native pointer, and hands
 * native code a static delegate, but only when a subclass overrides onCalibrationProgressUpdate.
 * Native calls come in through SwigDirectorupdate, which finds the proxy by pointer and calls its
 * override. Dispose deletes an owned native object and removes the map entry.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

public class ICalibrationProgressListenerProxy : IDisposable {
  /// <summary>
  /// The HandleRef keeps this proxy reachable during each P/Invoke call; Dispose sets it to a zero
  /// pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object; it is cleared before deletion so a second
  /// Dispose or the finalizer cannot delete twice.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// A weak handle, so the map entry does not keep the proxy alive.
  /// </summary>
  private GCHandle swigDelegate0;

  public delegate void SwigDelegateICalibrationProgressListenerProxy_0(IntPtr intPtr, IntPtr calibrationProgress);

  public ICalibrationProgressListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ICalibrationProgressListenerProxy obj) {
    // A null wrapper becomes a zero pointer for native calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICalibrationProgressListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    // The finalizer and explicit calls both come here; the instance lock serializes them, and the
    // zeroed pointer turns later calls into no-ops.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ICalibrationProgressListenerProxy(swigCPtr);
          // swigReleaseProxy reads swigCPtr.Handle, so it must run before the pointer is zeroed
          // below.
          swigReleaseProxy();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(System.Object obj) {
    bool equal = false;
    // Equality and the hash depend only on the native address, so two wrappers of one native
    // object are equal.
    if (obj is ICalibrationProgressListenerProxy)
      equal = (swigCPtr.Handle.ToInt64() == ((ICalibrationProgressListenerProxy)obj).swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual void onCalibrationProgressUpdate(CalibrationProgressProxy calibrationProgress) {
    // If the native call records an error, the pending-exception check rethrows it on the managed
    // side.
    BrimetoSsiCommonPINVOKE.ICalibrationProgressListenerProxy_onCalibrationProgressUpdate(swigCPtr, CalibrationProgressProxy.getCPtr(calibrationProgress));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Connecting must follow creation, because it registers the new native pointer.
  /// </summary>
  public ICalibrationProgressListenerProxy() : this(BrimetoSsiCommonPINVOKE.new_ICalibrationProgressListenerProxy(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    swigDelegate0 = GCHandle.Alloc(this, GCHandleType.Weak);
    // Without a derived override, no map entry is made and native code receives a null delegate.
    if (SwigDerivedClassHasMethod("onCalibrationProgressUpdate", swigMethodTypes0)) {
      lock(swigDelegateobjectRefMap) {
        // Dictionary.Add throws ArgumentException if this pointer is already registered.
        swigDelegateobjectRefMap.Add(swigCPtr.Handle, swigDelegate0);
      }
    }
    BrimetoSsiCommonPINVOKE.ICalibrationProgressListenerProxy_director_connect(swigCPtr, SwigDerivedClassHasMethod("onCalibrationProgressUpdate", swigMethodTypes0) ? swigDelegateICalibrationProgressListenerProxy_0 : null);
  }

  private void swigReleaseProxy() {
    lock(swigDelegateobjectRefMap) {
      swigDelegateobjectRefMap.Remove(swigCPtr.Handle);
    }
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = null;
    System.Reflection.MethodInfo[] methodInfoArray = GetType().GetMethods(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
    for (int classMethodIndex = 0; classMethodIndex < methodInfoArray.Length; classMethodIndex++) {
      System.Reflection.MethodInfo methodInfoMember = methodInfoArray[classMethodIndex];
      // Check if the method name matches first before comparing types
      if (methodInfoMember.Name == methodName) {
        System.Reflection.ParameterInfo[] methodParameterInfo = methodInfoMember.GetParameters();
        if ((methodParameterInfo != null) && (methodParameterInfo.Length == methodTypes.Length)) {
          bool parametersMatch = true;
          for (int methodParameterIndex = 0; methodParameterIndex < methodParameterInfo.Length; methodParameterIndex++) {
            if (methodParameterInfo[methodParameterIndex].ParameterType != methodTypes[methodParameterIndex]) {
              parametersMatch = false;
              break;
            }
          }
          if (parametersMatch) {
            methodInfo = methodInfoMember;
            break;
          }
        }
      }
    }
    // Only a declaration in a derived class passes; the base-class declaration does not count as an
    // override. Name and exact parameter types decide which method is found.
    return (methodInfo != null) && methodInfo.DeclaringType.IsSubclassOf(typeof(ICalibrationProgressListenerProxy));
  }

  /// <summary>
  /// Native code calls this static entry point with the native listener's pointer, which selects
  /// the proxy.
  /// </summary>
  private static void SwigDirectorupdate(IntPtr intPtr, IntPtr calibrationProgress) {
    GCHandle swigDelegate;
    // The override runs under the map lock, so a concurrent Dispose waits for it to return; the
    // progress wrapper is non-owning and never deletes the native progress object.
    lock(swigDelegateobjectRefMap) {
      // Throws KeyNotFoundException when the native pointer is not registered.
      swigDelegate = swigDelegateobjectRefMap[intPtr];
      ((ICalibrationProgressListenerProxy)swigDelegate.Target).onCalibrationProgressUpdate(new CalibrationProgressProxy(calibrationProgress, false));
    }
  }

  /// <summary>
  /// Held in a static field so the delegate passed to native code stays reachable and is not
  /// collected.
  /// </summary>
  private static SwigDelegateICalibrationProgressListenerProxy_0 swigDelegateICalibrationProgressListenerProxy_0 = new SwigDelegateICalibrationProgressListenerProxy_0(SwigDirectorupdate);
  /// <summary>
  /// The exact parameter list an override must have to be detected.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(CalibrationProgressProxy) };
  /// <summary>
  /// Shared by all instances and guarded by locking on the dictionary itself.
  /// </summary>
  private static System.Collections.Generic.Dictionary<IntPtr, GCHandle> swigDelegateobjectRefMap = new System.Collections.Generic.Dictionary<IntPtr, GCHandle>();
}

}
