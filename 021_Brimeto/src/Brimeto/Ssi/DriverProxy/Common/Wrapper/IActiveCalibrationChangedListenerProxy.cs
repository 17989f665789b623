/*
 * Lets managed code receive native active-calibration-change callbacks by subclassing this
 * listener and overriding activeCalibrationTypeChanged. The constructor creates an owned native
 * listener and then connects it. If the runtime type overrides the callback, a weak handle to this
 * object goes into a static map keyed by its native pointer, and a static delegate is handed to
 * native code. That delegate looks the listener up by pointer and calls the override, and Dispose
 * deletes the native listener and drops the map entry.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

public class IActiveCalibrationChangedListenerProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private GCHandle swigGCHandle;

  public IActiveCalibrationChangedListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IActiveCalibrationChangedListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IActiveCalibrationChangedListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IActiveCalibrationChangedListenerProxy(swigCPtr);
          // Runs before the handle is zeroed below, because the map entry is found by
          // swigCPtr.Handle.
          SwigReleaseReference();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IActiveCalibrationChangedListenerProxy) {
      equal = (((IActiveCalibrationChangedListenerProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public IActiveCalibrationChangedListenerProxy() : this(BrimetoSsiCommonPINVOKE.new_IActiveCalibrationChangedListenerProxy(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    // Connecting needs the native pointer, so it follows the delegated constructor that sets
    // swigCPtr.
    SwigDirectorConnect();
  }

  public virtual void activeCalibrationTypeChanged(CalibrationTypeEventProxy calibrationTypeEvent) {
    // Forwards to the native method on this listener; subclasses override it to receive events.
    BrimetoSsiCommonPINVOKE.IActiveCalibrationChangedListenerProxy_activeCalibrationTypeChanged(swigCPtr, CalibrationTypeEventProxy.getCPtr(calibrationTypeEvent));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  private void SwigDirectorConnect() {
    // The handle is weak, so the map does not keep the listener alive; callers must hold their own
    // reference for callbacks to reach it.
    swigGCHandle = GCHandle.Alloc(this, GCHandleType.Weak);
    // Only subclasses that override the callback are added to the map and connected.
    if (SwigDerivedClassHasMethod("activeCalibrationTypeChanged", swigMethodTypes)) {
      lock(swigDerivedReferenceMap) {
        // Add throws if the same native pointer is already registered.
        swigDerivedReferenceMap.Add(swigCPtr.Handle, swigGCHandle);
      }
    }
    // When there is no override, native code gets a null delegate.
    BrimetoSsiCommonPINVOKE.IActiveCalibrationChangedListenerProxy_director_connect(swigCPtr, SwigDerivedClassHasMethod("activeCalibrationTypeChanged", swigMethodTypes) ? swigDelegate0 : null);
  }

  private void SwigReleaseReference() {
    lock(swigDerivedReferenceMap) {
      swigDerivedReferenceMap.Remove(swigCPtr.Handle);
    }
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Scans the public and non-public instance methods of the runtime type for the first with this
    // name and the exact parameter list.
    int methodIndex = 0; System.Reflection.MethodInfo bestMethodInfo = null; System.Reflection.MethodInfo methodInfo = null; System.Reflection.ParameterInfo[] methodParameters; bool methodExists; int parameterIndex; System.Reflection.MethodInfo[] methods = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance); while (methodIndex < methods.Length) {
      methodInfo = methods[methodIndex];
      if (methodInfo.Name == methodName) {
        methodParameters = methodInfo.GetParameters();
        if(methodParameters != null && methodParameters.Length == methodTypes.Length) {
          methodExists = true;
          for (parameterIndex = 0; parameterIndex < methodParameters.Length; ++parameterIndex) {
            // Types are compared for equality, so a parameter typed as a base or derived class of
            // CalibrationTypeEventProxy does not match.
            if (methodParameters[parameterIndex].ParameterType != methodTypes[parameterIndex]) {
              methodExists = false;
            }
            if (!methodExists) {
              break;
            }
          }
          if (methodExists) {
            bestMethodInfo = methodInfo;
            break;
          }
        }
      }
      ++methodIndex;
    }
    // The declaring type must be a subclass of this class, so the base method and a same-named
    // method on an unrelated type are ignored.
    return (bestMethodInfo != null) && bestMethodInfo.DeclaringType.IsSubclassOf(typeof(IActiveCalibrationChangedListenerProxy));
  }

  public delegate void SwigDelegateIActiveCalibrationChangedListenerProxy_0(IntPtr intPtr, IntPtr calibrationTypeEvent);

  /// <summary>
  /// Called from native code with the listener's native pointer, which must be in the map; the
  /// event wrapper does not own the native event. The override runs under the map lock, so other
  /// threads creating or disposing listeners wait for it.
  /// </summary>
  private static void SwigDirectorActiveCalibrationTypeChanged(IntPtr intPtr, IntPtr calibrationTypeEvent) {
    GCHandle swigGCHandle; System.Collections.Generic.Dictionary<IntPtr, System.Runtime.InteropServices.GCHandle> dictionary = swigDerivedReferenceMap;
    lock(dictionary) {
      swigGCHandle = swigDerivedReferenceMap[intPtr];
      ((IActiveCalibrationChangedListenerProxy)swigGCHandle.Target).activeCalibrationTypeChanged(new CalibrationTypeEventProxy(calibrationTypeEvent, false));
    }
  }
  /// <summary>
  /// Held in a static field so the delegate given to native code stays reachable for the program's
  /// lifetime.
  /// </summary>
  private static SwigDelegateIActiveCalibrationChangedListenerProxy_0 swigDelegate0 = new SwigDelegateIActiveCalibrationChangedListenerProxy_0(SwigDirectorActiveCalibrationTypeChanged);

  private static Type[] swigMethodTypes = new Type[] { typeof(CalibrationTypeEventProxy) };

  private static System.Collections.Generic.Dictionary<IntPtr, System.Runtime.InteropServices.GCHandle> swigDerivedReferenceMap = new System.Collections.Generic.Dictionary<IntPtr, System.Runtime.InteropServices.GCHandle>();
}

}
