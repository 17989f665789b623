/*
 * Lets managed subclasses receive calibration-result callbacks from native code. The parameterless
 * constructor creates and owns a native listener, then connects it. If the runtime type overrides
 * calibrationResults, a weak GCHandle is stored in a static map keyed by the native pointer, and a
 * shared static delegate is handed to native code. On a callback, SwigDirectorCalibrationResults
 * looks up the handle by that pointer and, if the object is still alive, calls its override.
 * Dispose deletes the owned native listener and drops the map entry, and equality and hashing
 * follow the native pointer.
 */
using global::System;

using global::System.Reflection;

using global::System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {
  public class ICalibrationResultsListenerProxy : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    /// <summary>
    /// The handle is weak, so the static map does not keep the listener alive, and the callback
    /// finds a null target once the listener is collected.
    /// </summary>
    private GCHandle swigGCHandle;

    public delegate void SwigDelegateICalibrationResultsListenerProxy_0(IntPtr intPtr, IntPtr arg0);

    /// <summary>
    /// Holding the delegate in a static field keeps it reachable for as long as native code may
    /// call through its function pointer.
    /// </summary>
    private static SwigDelegateICalibrationResultsListenerProxy_0 swigDelegate0 = new SwigDelegateICalibrationResultsListenerProxy_0(SwigDirectorCalibrationResults);

    /// <summary>
    /// This is the exact parameter list used to detect, by reflection, whether a subclass overrides
    /// calibrationResults.
    /// </summary>
    private static Type[] swigMethodTypes0 = new Type[1] { typeof(CalibrationResultsEventProxy) };

    /// <summary>
    /// The map is shared by every instance and guarded by locking on the dictionary itself.
    /// </summary>
    private static global::System.Collections.Generic.Dictionary<IntPtr, GCHandle> directorHandles = new global::System.Collections.Generic.Dictionary<IntPtr, GCHandle>();

    public ICalibrationResultsListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
      this.swigCMemOwn = cMemoryOwn;
      this.swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(ICalibrationResultsListenerProxy obj) {
      HandleRef result;
      if (obj != null)
        result = obj.swigCPtr;
      else
        result = new HandleRef((object) null, IntPtr.Zero);
      return result;
    }

    ~ICalibrationResultsListenerProxy() {
      Dispose();
    }

    public virtual void Dispose() {
      checked {
        lock (this) {
          if (this.swigCPtr.Handle != IntPtr.Zero) {
            if (this.swigCMemOwn) {
              this.swigCMemOwn = false;
              BrimetoSsiCommonPINVOKE.delete_ICalibrationResultsListenerProxy(this.swigCPtr);
              // Only the parameterless constructor registers a map entry, and it always owns the
              // native object, so removal tied to ownership covers every entry that was added.
              SwigRemoveDirector();
            }
            this.swigCPtr = new HandleRef((object) null, IntPtr.Zero);
          }
          GC.SuppressFinalize((object) this);
        }
      }
    }

    public override bool Equals(object obj) {
      int result;
      if (!(obj is ICalibrationResultsListenerProxy))
        result = 0;
      else
        result = (((ICalibrationResultsListenerProxy) obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64()) ? 1 : 0;
      return (byte) result != 0;
    }

    public override int GetHashCode() {
      // Keeps only the low 32 bits of the pointer; equal wrappers share a pointer, so they hash
      // alike.
      return unchecked ((int) this.swigCPtr.Handle.ToInt64());
    }

    public virtual void calibrationResults(CalibrationResultsEventProxy arg0) {
      checked {
        BrimetoSsiCommonPINVOKE.ICalibrationResultsListenerProxy_calibrationResults(this.swigCPtr, CalibrationResultsEventProxy.getCPtr(arg0));
        if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending)
          throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
      }
    }

    public ICalibrationResultsListenerProxy() : this(BrimetoSsiCommonPINVOKE.new_ICalibrationResultsListenerProxy(), true) {
      if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending)
        throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
      // Connecting comes after the pending-exception check, so a failed native construction throws
      // before any map entry is added.
      SwigDirectorConnect();
    }

    private void SwigDirectorConnect() {
      this.swigGCHandle = GCHandle.Alloc((object) this, GCHandleType.Weak);
      // Only types that override calibrationResults are registered and connected.
      if (SwigDerivedClassHasMethod("calibrationResults", swigMethodTypes0)) {
        checked {
          lock (directorHandles) {
            // Add throws if this native pointer is already registered.
            directorHandles.Add(this.swigCPtr.Handle, this.swigGCHandle);
          }
        }
      }
      // Passing null when there is no override means native code gets no managed callback for this
      // listener.
      BrimetoSsiCommonPINVOKE.ICalibrationResultsListenerProxy_director_connect(this.swigCPtr, SwigDerivedClassHasMethod("calibrationResults", swigMethodTypes0) ? swigDelegate0 : null);
    }

    private void SwigRemoveDirector() {
      checked {
        lock (directorHandles) {
          directorHandles.Remove(this.swigCPtr.Handle);
        }
      }
    }

    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      // Searches public and non-public instance methods of the runtime type, including inherited
      // ones.
      MethodInfo[] methods = this.GetType().GetMethods(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);
      MethodInfo methodInfo = null;
      foreach (MethodInfo candidate in methods) {
        if (candidate.Name != methodName)
          continue;
        ParameterInfo[] parameters = candidate.GetParameters();
        if (parameters == null || parameters.Length != methodTypes.Length)
          continue;
        bool matches = true;
        for (int index = 0; index < parameters.Length; index++) {
          // Types must match exactly; a parameter of a base or derived type does not count as a
          // match.
          if (parameters[index].ParameterType != methodTypes[index]) {
            matches = false;
            break;
          }
        }
        if (matches) {
          methodInfo = candidate;
          break;
        }
      }
      // The match must be declared on a subclass; the base virtual itself does not count.
      return methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(ICalibrationResultsListenerProxy));
    }

    private static void SwigDirectorCalibrationResults(IntPtr intPtr, IntPtr arg0) {
      checked {
        GCHandle gCHandle;
        lock (directorHandles) {
          // The dictionary indexer throws KeyNotFoundException when the pointer has no entry, for
          // example after Dispose has removed it.
          gCHandle = directorHandles[intPtr];
          ICalibrationResultsListenerProxy target = (ICalibrationResultsListenerProxy) gCHandle.Target;
          // The event wrapper does not own arg0. The call runs while the lock is held, so
          // connects, removals and other callbacks wait until it returns.
          if (target != null)
            target.calibrationResults(new CalibrationResultsEventProxy(arg0, false));
        }
      }
    }
  }
}
