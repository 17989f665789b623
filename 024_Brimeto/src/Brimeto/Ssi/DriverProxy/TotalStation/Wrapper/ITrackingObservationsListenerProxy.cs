/*
 * Lets managed code receive tracking-observation callbacks from native code. A subclass overrides
 * observationTracked, and the parameterless constructor creates a native listener and then runs
 * InitMethodListener, which registers the instance and connects a static delegate. When native
 * code fires, methodListener_observationTracked finds the managed instance by native pointer in a
 * static dictionary shared by all instances and calls its override. Dispose deletes an owned
 * native listener and removes its dictionary entry.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Reflection;
using AutolockCalibration;

public class ITrackingObservationsListenerProxy : IDisposable {
  /// <summary>
  /// Holds the native listener pointer; it is zeroed on Dispose, after which GetHandleRef returns a
  /// zero handle for this instance.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Weak handle to this instance, stored in the static dictionary so that the entry alone does not
  /// keep the listener alive.
  /// </summary>
  private GCHandle gch;

  internal ITrackingObservationsListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(ITrackingObservationsListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITrackingObservationsListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigBootstrap.delete_ITrackingObservationsListenerProxy(swigCPtr);
          // This runs before swigCPtr is zeroed, so the removal key is still the real pointer;
          // removing a pointer that was never added, as happens when there is no override, does
          // nothing.
          DeInitMethodListener();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
	ITrackingObservationsListenerProxy i = obj as ITrackingObservationsListenerProxy;
	  if (i == null)
		  return false;
	  return swigCPtr.Handle.ToInt64() == ((ITrackingObservationsListenerProxy)obj).swigCPtr.Handle.ToInt64();
  }

  public override int GetHashCode() {
	  return (int) swigCPtr.Handle.ToInt64();    
  }

  public virtual void observationTracked(TrackingObservationsEventProxy arg0) {
    // The base version forwards the event's native pointer, taken with GetCPtr, to the native
    // listener method.
    SwigBootstrap.ITrackingObservationsListenerProxy_observationTracked(swigCPtr, TrackingObservationsEventProxy.GetCPtr(arg0));
    // When PendingException.IsSafe is true after the native call, the stored exception is taken
    // and thrown here on the managed side.
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  public ITrackingObservationsListenerProxy() : this(SwigBootstrap.new_ITrackingObservationsListenerProxy(), true) {
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    // Registration has to run after the native listener exists, because the dictionary key is its
    // pointer.
    InitMethodListener();
  }

  private void InitMethodListener() {
    gch = GCHandle.Alloc(this, GCHandleType.Weak);

    // Registered and connected only when a subclass overrides the observationTracked method taking
    // one TrackingObservationsEventProxy.
    if (HasMethod("observationTracked", observationTrackedSignature))
    {
        lock (_intPtrToGCHandleDict)
        {
            _intPtrToGCHandleDict.Add(swigCPtr.Handle, gch);
        }
    }
    // When there is no override, null is passed, so the static delegate is not connected for this
    // instance.
    SwigBootstrap.ITrackingObservationsListenerProxy_ObservationTrackedSetDirectorEventHandler(swigCPtr, HasMethod("observationTracked", observationTrackedSignature) ? observationTrackedDelegate : null);
  }

  private void DeInitMethodListener()
  {
      lock (_intPtrToGCHandleDict)
      {
          _intPtrToGCHandleDict.Remove(swigCPtr.Handle);
      }
  }

  private bool HasMethod(string methodName, Type[] methodTypes)
  {
      // Searches public and non-public instance methods of the runtime type, including inherited
      // ones, and takes the first with this name and exactly these parameter types. For a subclass
      // that overrides observationTracked(TrackingObservationsEventProxy), the match is declared
      // on that subclass, so the result is true.
      MethodInfo[] methods = GetType().GetMethods(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
      MethodInfo method = null;
      foreach (MethodInfo m in methods)
      {
          if (m.Name == methodName)
          {
              System.Reflection.ParameterInfo[] pi = m.GetParameters();
              if (pi !=null && pi.Length == methodTypes.Length)
              {
                  bool methodMatches = true;
                  for (int i = 0; i < pi.Length; ++i)
                  {
                      if (pi[i].ParameterType != methodTypes[i])
                      {
                          methodMatches = false;
                          break;
                      }
                  }
                  if (methodMatches)
                  {
                      method = m;
                      break;
                  }
              }
          }
      }
      // The matched method must be declared on a subclass; the base version and a same-named method
      // from elsewhere are rejected.
      return (method != null) && method.DeclaringType.IsSubclassOf(typeof(ITrackingObservationsListenerProxy));
  }

  public delegate void SwigDelegateITrackingObservationsListenerProxy_0(IntPtr intPtr, IntPtr arg0);
  /// <summary>
  /// Kept in a static field so the delegate handed to native code stays reachable for as long as
  /// the class is loaded.
  /// </summary>
  private static SwigDelegateITrackingObservationsListenerProxy_0 observationTrackedDelegate = new SwigDelegateITrackingObservationsListenerProxy_0(methodListener_observationTracked);
  private static Type[] observationTrackedSignature = new Type[] { typeof(TrackingObservationsEventProxy) };
  /// <summary>
  /// Maps native listener pointers to weak handles. Every access locks on the dictionary itself,
  /// and Add throws if a pointer is already present.
  /// </summary>
  private static Dictionary<IntPtr, GCHandle> _intPtrToGCHandleDict = new Dictionary<IntPtr, GCHandle>();

  private static void methodListener_observationTracked(IntPtr intPtr, IntPtr arg0) {
    GCHandle gcHandle;
    lock (_intPtrToGCHandleDict)
    {
        // The indexer throws for an unknown pointer. Entries exist only for instances whose
        // handler InitMethodListener connected, and the event wrapper is built with false as its
        // ownership flag.
        gcHandle = _intPtrToGCHandleDict[intPtr];
        ((ITrackingObservationsListenerProxy)gcHandle.Target).observationTracked(new TrackingObservationsEventProxy(arg0, false));
    }
  }
}

}
