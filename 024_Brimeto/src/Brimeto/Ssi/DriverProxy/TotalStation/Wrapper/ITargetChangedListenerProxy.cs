/*
 * Wraps a native target-changed listener and lets C# subclasses receive callbacks from native
 * code. The public constructor creates an owned native object and then connects: it allocates a
 * weak GCHandle, records it in a static map keyed by native address when a subclass declares
 * targetChanged, and passes the native side either the static delegate or null. When native code
 * invokes the delegate, SwigDirectorTargetChanged looks up the handle by address and calls the C#
 * targetChanged with a non-owning event wrapper. Dispose deletes the owned native object and then
 * removes the map entry.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using AutolockCalibration;
public class ITargetChangedListenerProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ITargetChangedListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(ITargetChangedListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITargetChangedListenerProxy() {
    Dispose();
  }
  
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigBootstrap.delete_ITargetChangedListenerProxy(swigCPtr);
          // The entry is removed by the address still in swigCPtr, so this must run before the
          // handle is zeroed below.
          swigDirectorDisconnect();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ITargetChangedListenerProxy) {
      equal = ((ITargetChangedListenerProxy)obj).swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64();
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual void targetChanged(TargetChangedEventProxy arg0) {
    // Forwards to the native implementation through the held pointer.
    SwigBootstrap.ITargetChangedListenerProxy_targetChanged(swigCPtr, TargetChangedEventProxy.GetCPtr(arg0));
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  private GCHandle swigGCHandle;

  public ITargetChangedListenerProxy() : 
    this(SwigBootstrap.new_ITargetChangedListenerProxy(), true) {
    // The pending-exception check runs before connecting, so a failed native construction is never
    // registered.
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    // A weak handle keeps the map from holding the listener alive; Target becomes null once the
    // listener is collected.
    swigGCHandle = GCHandle.Alloc(this, GCHandleType.Weak);
    // Registers and connects only when a subclass overrides targetChanged; otherwise no mapping
    // is added for this object.
    if (SwigDerivedClassHasMethod("targetChanged", swigMethodTypes0)) {
      // The map is static and read by the callback, so every access takes its lock.
      lock (swigDirectorHandles) {
        swigDirectorHandles.Add(swigCPtr.Handle, swigGCHandle);
      }
    }
    // With no subclass override, null is passed and no managed callback is supplied.
    SwigBootstrap.ITargetChangedListenerProxy_director_connect(swigCPtr, SwigDerivedClassHasMethod("targetChanged", swigMethodTypes0) ? swigDelegate0 : null);
  }

  private void swigDirectorDisconnect() {
    lock (swigDirectorHandles) {
      swigDirectorHandles.Remove(swigCPtr.Handle);
    }
  }

  /// <summary>
  /// Finds a targetChanged taking exactly one TargetChangedEventProxy, declared on a subclass.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = null;
    // Scans public and non-public instance methods, inherited ones included, and takes the first
    // whose name and exact parameter types match.
    foreach (System.Reflection.MethodInfo method in this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)) {
      if (method.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = method.GetParameters();
      if (parameters == null || parameters.Length != methodTypes.Length)
        continue;
      bool matches = true;
      for (int i = 0; i < parameters.Length; i++) {
        if (parameters[i].ParameterType != methodTypes[i]) {
          matches = false;
          break;
        }
      }
      if (matches) {
        methodInfo = method;
        break;
      }
    }
    // On a plain ITargetChangedListenerProxy the match is declared on this class itself, which is
    // not its own subclass, so the result is false; for a subclass that overrides targetChanged,
    // DeclaringType is that subclass and the result is true.
    return (methodInfo != null) && methodInfo.DeclaringType.IsSubclassOf(typeof(ITargetChangedListenerProxy));
  }

  private static void SwigDirectorTargetChanged(IntPtr intPtr, IntPtr arg0) {
    lock (swigDirectorHandles) {
      // The dictionary indexer throws KeyNotFoundException when the address was never registered
      // or has been removed.
      GCHandle handle = swigDirectorHandles[intPtr];
      ((ITargetChangedListenerProxy)handle.Target).targetChanged(new TargetChangedEventProxy(arg0, false));
    }
  }

  /// <summary>
  /// Held in a static field so the delegate stays referenced while native code may call it.
  /// </summary>
  private static SwigDelegateITargetChangedListenerProxy_0 swigDelegate0 = new SwigDelegateITargetChangedListenerProxy_0(SwigDirectorTargetChanged);

  private static Type[] swigMethodTypes0 = new Type[] { typeof(TargetChangedEventProxy) };

  /// <summary>
  /// Maps native listener addresses to weak handles of their C# wrappers, shared by all instances.
  /// </summary>
  private static Dictionary<IntPtr, GCHandle> swigDirectorHandles = new Dictionary<IntPtr, GCHandle>();

  public delegate void SwigDelegateITargetChangedListenerProxy_0(IntPtr intPtr, IntPtr arg0);

}

}
