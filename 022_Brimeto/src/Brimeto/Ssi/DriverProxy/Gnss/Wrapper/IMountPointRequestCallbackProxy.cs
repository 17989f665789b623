/*
 * Lets managed code answer native requests to choose a mount point: a subclass overrides
 * selectMountPointList and the native object calls back into it. The public constructor creates
 * the native object, registers a weak handle to this instance in a static map keyed by the native
 * pointer, and passes native code a static delegate, but only when an override exists. On a
 * callback, the static dispatcher looks the instance up by pointer and calls its override. Dispose
 * deletes the native object and removes the map entry.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Reflection;
using AntennaBridge;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

public class IMountPointRequestCallbackProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// A weak handle to this instance stored in the map; being weak, it does not keep the object
  /// alive.
  /// </summary>
  private GCHandle gch;

  internal IMountPointRequestCallbackProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(IMountPointRequestCallbackProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IMountPointRequestCallbackProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_IMountPointRequestCallbackProxy(swigCPtr);
          Destroy();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool isEqual = false;
    if (obj is IMountPointRequestCallbackProxy) {
      isEqual = (((IMountPointRequestCallbackProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    }
    return isEqual;
  }

  public override int GetHashCode() {
    return (int)(swigCPtr.Handle).ToInt64();
  }

  public virtual string selectMountPointList(MountPointListProxy mountPointList) {
    // The base implementation forwards to the native method; a null list is sent as a zero
    // pointer.
    string ret = NativeGnss.CSharp_IMountPointRequestCallbackProxy_selectMountPointList(swigCPtr, MountPointListProxy.GetCPtr(mountPointList));
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }


  public IMountPointRequestCallbackProxy() : this(NativeGnss.CSharp_new_IMountPointRequestCallbackProxy(), true) {
    // Checking for a pending native error before connecting keeps a failed construction out of the
    // delegate map.
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    GCHandle thisHandle = GCHandle.Alloc(this, GCHandleType.Weak);
    gch = thisHandle;
    // Without an override, nothing is registered and null is passed, so no managed callback is
    // wired for this instance.
    if (SwigDerivedClassHasMethod("selectMountPointList", swigMethodTypes0)) {
      lock(swigDelegatesMap) {
        // Dictionary.Add throws if the same native pointer is already registered.
        swigDelegatesMap.Add(swigCPtr.Handle, gch);
      }
    }
    NativeGnss.CSharp_IMountPointRequestCallbackProxy_director_connect(swigCPtr, SwigDerivedClassHasMethod("selectMountPointList", swigMethodTypes0) ? swigDelegate0 : null);
  }

  private void Destroy() {
    lock(swigDelegatesMap) {
      // This runs only when this instance owned the native object; afterwards, a callback for that
      // pointer fails the map lookup.
      swigDelegatesMap.Remove(swigCPtr.Handle);
    }
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    MethodInfo[] methodInfos = GetType().GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
    MethodInfo methodInfo = null;
    foreach (MethodInfo candidate in methodInfos) {
      if (candidate.Name != methodName) continue;
      ParameterInfo[] parameters = candidate.GetParameters();
      if (parameters == null || parameters.Length != methodTypes.Length) continue;
      bool typesMatch = true;
      for (int i = 0; i < parameters.Length; i++) {
        if (parameters[i].ParameterType != methodTypes[i]) {
          typesMatch = false;
          break;
        }
      }
      if (typesMatch) {
        methodInfo = candidate;
        break;
      }
    }
    // The declaring type must be a subclass of this class; otherwise matching methods are not
    // treated as overrides.
    bool hasDerivedMethod = methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(IMountPointRequestCallbackProxy));
    return hasDerivedMethod;
  }

  private static string SwigDirectorSelectMountPointList(IntPtr intPtr, IntPtr mountPointList) {
    GCHandle thisHandle;
    lock(swigDelegatesMap) {
      // Throws KeyNotFoundException when the pointer was never registered or has already been
      // removed.
      thisHandle = swigDelegatesMap[intPtr];
    }
    // The list wrapper does not own its pointer, so the native list is never freed from managed
    // code. The call runs after the map lock is released.
    return ((IMountPointRequestCallbackProxy)thisHandle.Target).selectMountPointList(new MountPointListProxy(mountPointList, false));
  }

  public delegate string SwigDelegateIMountPointRequestCallbackProxy_0(IntPtr intPtr, IntPtr mountPointList);

  /// <summary>
  /// As a static field, the delegate stays reachable for the life of the program, so the callback
  /// handed to native code keeps working.
  /// </summary>
  private static SwigDelegateIMountPointRequestCallbackProxy_0 swigDelegate0 = new SwigDelegateIMountPointRequestCallbackProxy_0(SwigDirectorSelectMountPointList);
  private static Type[] swigMethodTypes0 = new Type[] { typeof(MountPointListProxy) };
  /// <summary>
  /// Shared by all instances; every read and write locks on the map itself.
  /// </summary>
  private static Dictionary<IntPtr,GCHandle> swigDelegatesMap = new Dictionary<IntPtr,GCHandle>();
}

}
