/*
 * Bridges tracking-state-change callbacks from native code to managed subclasses. The
 * parameterless constructor creates the native listener, then InitMethodListener uses reflection
 * to check for an override of trackingStateChanged. If one exists, the constructor stores a weak
 * handle in a static dictionary keyed by the native pointer and connects the static
 * trackingStateChangedDelegate. Native calls then reach methodListener_trackingStateChanged, which
 * looks up the instance and invokes its override. Dispose deletes an owned native listener and
 * then drops the dictionary entry.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Reflection;
using AutolockCalibration;

public class ITrackingStateChangedListenerProxy : IDisposable {
  /// <summary>
  /// Native listener pointer; zeroed by Dispose, so later GetHandleRef calls return a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Weak handle placed in the shared dictionary, so registration does not by itself keep this
  /// object from collection.
  /// </summary>
  private GCHandle gch;

  internal ITrackingStateChangedListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(ITrackingStateChangedListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITrackingStateChangedListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigBootstrap.delete_ITrackingStateChangedListenerProxy(swigCPtr);
          // The pointer is still set at this point and is zeroed only afterwards, so Remove uses
          // the right key; for an instance that was never registered it has no effect.
          DeInitMethodListener();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
	ITrackingStateChangedListenerProxy i = obj as ITrackingStateChangedListenerProxy;
	  if (i == null)
		  return false;
	  return swigCPtr.Handle.ToInt64() == ((ITrackingStateChangedListenerProxy)obj).swigCPtr.Handle.ToInt64();
  }

  public override int GetHashCode() {
	  return (int) swigCPtr.Handle.ToInt64();    
  }

  public virtual void trackingStateChanged(TrackingStateChangedEventProxy arg0) {
    // Default behaviour passes the event's native pointer from GetCPtr to the native listener
    // method.
    SwigBootstrap.ITrackingStateChangedListenerProxy_trackingStateChanged(swigCPtr, TrackingStateChangedEventProxy.GetCPtr(arg0));
    // If PendingException.IsSafe reports true after the native call, the recorded exception is
    // taken and rethrown in managed code.
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  public ITrackingStateChangedListenerProxy() : this(SwigBootstrap.new_ITrackingStateChangedListenerProxy(), true) {
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    // Must follow creation of the native object, whose pointer becomes the dictionary key.
    InitMethodListener();
  }

  private void InitMethodListener() {
    gch = GCHandle.Alloc(this, GCHandleType.Weak);

    // Only a subclass overriding the trackingStateChanged method taking exactly one
    // TrackingStateChangedEventProxy is added to the callback dictionary and connected.
    if (HasMethod("trackingStateChanged", trackingStateChangedSignature))
    {
        lock (_intPtrToGCHandleDict)
        {
            _intPtrToGCHandleDict.Add(swigCPtr.Handle, gch);
        }
    }
    // Passing null when no override exists leaves this instance without the managed callback
    // connected.
    SwigBootstrap.ITrackingStateChangedListenerProxy_TrackingStateChangedSetDirectorEventHandler(swigCPtr, HasMethod("trackingStateChanged", trackingStateChangedSignature) ? trackingStateChangedDelegate : null);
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
      // Checks public and non-public instance methods, inherited ones included, and keeps the
      // first whose name matches and whose parameter types match one by one. A subclass declaring
      // trackingStateChanged(TrackingStateChangedEventProxy) yields a match declared on that
      // subclass, so the check returns true.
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
      // The base class's own trackingStateChanged fails IsSubclassOf, so a plain instance is never
      // registered.
      return (method != null) && method.DeclaringType.IsSubclassOf(typeof(ITrackingStateChangedListenerProxy));
  }

  public delegate void SwigDelegateITrackingStateChangedListenerProxy_0(IntPtr intPtr, IntPtr arg0);
  /// <summary>
  /// The static field keeps the delegate given to native code reachable for as long as the class is
  /// loaded.
  /// </summary>
  private static SwigDelegateITrackingStateChangedListenerProxy_0 trackingStateChangedDelegate = new SwigDelegateITrackingStateChangedListenerProxy_0(methodListener_trackingStateChanged);
  private static Type[] trackingStateChangedSignature = new Type[] { typeof(TrackingStateChangedEventProxy) };
  /// <summary>
  /// Shared across all instances and locked on itself; Add throws if a native pointer is registered
  /// twice.
  /// </summary>
  private static Dictionary<IntPtr, GCHandle> _intPtrToGCHandleDict = new Dictionary<IntPtr, GCHandle>();

  private static void methodListener_trackingStateChanged(IntPtr intPtr, IntPtr arg0) {
    GCHandle gcHandle;
    lock (_intPtrToGCHandleDict)
    {
        // An unregistered pointer makes the indexer throw. The override runs while the lock is
        // held, on a new event wrapper created with false as its ownership flag.
        gcHandle = _intPtrToGCHandleDict[intPtr];
        ((ITrackingStateChangedListenerProxy)gcHandle.Target).trackingStateChanged(new TrackingStateChangedEventProxy(arg0, false));
    }
  }
}

}
