/*
 * Lets .NET code receive turn-to state changes from native code. The public constructor creates a
 * native listener that this wrapper owns, then connects it. When a derived class overrides
 * turnToStateChanged, a weak GCHandle is stored under the native pointer and a static delegate is
 * passed to native code. That delegate gets the native pointer back and looks it up in the shared
 * dictionary to reach the managed override. Dispose removes the entry and deletes the native
 * object when it is owned.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using AutolockCalibration;

public class ITurnToStateChangedListenerProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private GCHandle swigGCHandle;
  /// <summary>
  /// This constructor only wraps an existing pointer and never calls SwigDirectorConnect, so no
  /// native callback is wired to a derived override.
  /// </summary>
  internal ITurnToStateChangedListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPointer(ITurnToStateChangedListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITurnToStateChangedListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigBootstrap.delete_ITurnToStateChangedListenerProxy(swigCPtr);
          swigReleaseGCHandle();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    ITurnToStateChangedListenerProxy other = obj as ITurnToStateChangedListenerProxy;
    if (other == null)
      return false;

    return swigCPtr.Handle.ToInt64() == other.swigCPtr.Handle.ToInt64();
  }

  public override int GetHashCode()
  {
      return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual void turnToStateChanged(TurnToStateChangedEventProxy turnToStateChangedEvent) {
    SwigBootstrap.ITurnToStateChangedListenerProxy_turnToStateChanged(swigCPtr, TurnToStateChangedEventProxy.GetHandleRef(turnToStateChangedEvent));
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  public ITurnToStateChangedListenerProxy() : this(AutolockCalibration.SwigBootstrap.new_ITurnToStateChangedListenerProxy(), true) {
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    SwigDirectorConnect();
  }

   private void SwigDirectorConnect() {
     // The handle is weak, so the dictionary entry alone does not keep this object alive.
     swigGCHandle = GCHandle.Alloc(this, GCHandleType.Weak);
     // Registers and connects only when a derived class overrides turnToStateChanged; the base
     // version is found by the same name but declared on this class.
     if(SwigDerivedClassHasMethod("turnToStateChanged", swigMethodTypes0)) {
       lock (swigDirectorRefs) {
         swigDirectorRefs.Add(swigCPtr.Handle, swigGCHandle);
       }
     }
     // The same reflection check picks either the delegate or null, so a listener without an
     // override gives native code no callback.
     SwigBootstrap.ITurnToStateChangedListenerProxy_director_connect(swigCPtr, SwigDerivedClassHasMethod("turnToStateChanged", swigMethodTypes0) ? swigDelegate0 : null);
   }

  private void swigReleaseGCHandle() {
    lock (swigDirectorRefs) {
      swigDirectorRefs.Remove(swigCPtr.Handle);
    }
  }

   private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = null;
    // The runtime type is searched rather than this class, so an override declared in a derived
    // class is visible.
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo mInfo in methodInfos)
      if (mInfo.Name == methodName) {
        System.Reflection.ParameterInfo[] parameters = mInfo.GetParameters();
        // The parameter count and each parameter type must match swigMethodTypes0 exactly, and the
        // first method that matches is used.
        if (parameters != null && parameters.Length == methodTypes.Length) {
          bool parametersMatch = true;
          for (int i = 0; i < parameters.Length; ++i)
            if (parameters[i].ParameterType != methodTypes[i])
              parametersMatch = false;
          if (parametersMatch)
          {
            methodInfo = mInfo;
            break;
          }
        }
      }
    // The declaring type must be a subclass of this class, which excludes the base version and
    // unrelated methods that share the name.
    return (methodInfo != null) && methodInfo.DeclaringType.IsSubclassOf(typeof(ITurnToStateChangedListenerProxy));
  }

  public delegate void TurnToStateChangedNativeCallback(IntPtr intPtr, IntPtr turnToStateChangedEvent);

  /// <summary>
  /// Kept in a static field, so the delegate handed to native code stays reachable for the life of
  /// the type.
  /// </summary>
  private static TurnToStateChangedNativeCallback swigDelegate0 = new TurnToStateChangedNativeCallback(SwigDirectorturnToStateChanged);

  private static Type[] swigMethodTypes0 = new Type[] { typeof(TurnToStateChangedEventProxy) };

  /// <summary>
  /// Shared by all instances and keyed by native pointer, and every access takes a lock on it.
  /// </summary>
  private static Dictionary<IntPtr, GCHandle> swigDirectorRefs = new Dictionary<IntPtr, GCHandle>();

   private static void SwigDirectorturnToStateChanged(IntPtr intPtr, IntPtr turnToStateChangedEvent) {
     GCHandle gch;
     lock (swigDirectorRefs) {
       // The dictionary indexer throws KeyNotFoundException when no entry exists for the pointer,
       // for example after swigReleaseGCHandle removed it. The event wrapper is created with
       // ownership false, so disposing it does not delete the native event.
       gch = swigDirectorRefs[intPtr];
       ((ITurnToStateChangedListenerProxy)gch.Target).turnToStateChanged(new TurnToStateChangedEventProxy(turnToStateChangedEvent, false));
     }
   }

}

}
