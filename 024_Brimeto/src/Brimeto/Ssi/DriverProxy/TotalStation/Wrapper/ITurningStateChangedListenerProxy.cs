/*
 * Wraps a native turning-state listener and lets a C# subclass receive its onTurningStateChanged
 * callbacks. The public constructor creates and owns a native listener, then connects it: when a
 * subclass declares onTurningStateChanged, a weak handle to the instance is stored in a static map
 * under the native pointer and the static trampoline delegate is passed to native code. A native
 * callback goes through the trampoline, which finds the instance by pointer and calls its override
 * with a non-owning event proxy. Dispose deletes an owned native listener and removes its map
 * entry; the internal constructor only wraps a pointer and connects nothing.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using AutolockCalibration;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

public class ITurningStateChangedListenerProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Weak handle to this proxy, so the static map does not keep the listener alive by itself.
  /// </summary>
  private GCHandle dataPinner;
  
  internal ITurningStateChangedListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  internal static HandleRef GetHandleRef(ITurningStateChangedListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  ~ITurningStateChangedListenerProxy() {
    Dispose();
  }
  
  public virtual void Dispose() {
    lock(this)
    {
      if(swigCPtr.Handle != IntPtr.Zero)
      {
        if (swigCMemOwn)
        {
          swigCMemOwn = false;
          SwigBootstrap.delete_ITurningStateChangedListenerProxy(swigCPtr);
          ReleaseDataPinner();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
      bool equal = false;
      if (obj is ITurningStateChangedListenerProxy) 
          equal = (((ITurningStateChangedListenerProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
      return equal;
  }

  public override int GetHashCode() {
      return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual void onTurningStateChanged(TurningStateChangedEventProxy turningStateChangedEvent) {
    SwigBootstrap.ITurningStateChangedListenerProxy_onTurningStateChanged(swigCPtr, TurningStateChangedEventProxy.GetHandle(turningStateChangedEvent));
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  public ITurningStateChangedListenerProxy() : this(SwigBootstrap.new_ITurningStateChangedListenerProxy(), true) {
    // The exception check comes before connecting, so a failed native construction never registers
    // a callback.
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    SwigDirectorConnect();
  }

  public delegate void SwigDelegateITurningStateChangedListenerProxy_0(IntPtr intPtr, IntPtr turningStateChangedEvent);

  private void SwigDirectorConnect() {
    dataPinner = GCHandle.Alloc(this, GCHandleType.Weak);
    // The listener is added to the map and connected only when a subclass overrides the method.
    if (SwigDerivedClassHasMethod("onTurningStateChanged", swigMethodTypes0)) {
      lock (directorMap) {
      // Add throws ArgumentException if the same native pointer is already mapped.
      directorMap.Add(swigCPtr.Handle, dataPinner);
      }
    }
    SwigBootstrap.ITurningStateChangedListenerProxy_director_connect(swigCPtr, SwigDerivedClassHasMethod("onTurningStateChanged", swigMethodTypes0) ? swigDelegate0 : null);
  }

  private void ReleaseDataPinner() {
    lock (directorMap) {
      directorMap.Remove(swigCPtr.Handle);
    }
  }
/// <summary>
/// Looks for an instance method, public or not, whose name matches and whose parameter types match
/// exactly and in order. It returns true only if that method is declared by a class derived from
/// this class.
/// </summary>
private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    MethodInfo methodInfo = null;
    MethodInfo[] methods = GetType().GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
    for (int i = 0; i < methods.Length; i++) {
      if (methods[i].Name.Equals(methodName)) {
        ParameterInfo[] parameters = methods[i].GetParameters();
        if (parameters != null && parameters.Length == methodTypes.Length) {
          bool methodFound = true;
          for (int j = 0; j < parameters.Length; j++)
            if (parameters[j].ParameterType != methodTypes[j]) {
              methodFound = false;
              break;
            }
          if (methodFound) {
            methodInfo = methods[i];
            break;
          }
        }
      }
    }
    // For a subclass that overrides onTurningStateChanged(TurningStateChangedEventProxy), the
    // matching method has that subclass as DeclaringType, so the result is true; with no override
    // the match is declared by ITurningStateChangedListenerProxy itself, which IsSubclassOf does
    // not count, so the result is false.
    if (methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(ITurningStateChangedListenerProxy)))
      return true;
    else return false;
}
  
  /// <summary>
  /// Kept in a static field so the delegate handed to native code stays reachable for the lifetime
  /// of the process.
  /// </summary>
  private static SwigDelegateITurningStateChangedListenerProxy_0 swigDelegate0 = new SwigDelegateITurningStateChangedListenerProxy_0(SwigDirectorMethodTrampolineonTurningStateChanged);
  private static Type[] swigMethodTypes0 = new Type[] { typeof(TurningStateChangedEventProxy) };

  private static void SwigDirectorMethodTrampolineonTurningStateChanged(IntPtr intPtr, IntPtr turningStateChangedEvent) {
    GCHandle dataPinner;
    lock(directorMap) {
      // The indexer throws KeyNotFoundException if the pointer was never mapped or has been
      // removed; the override runs while directorMap is locked, so other threads registering or
      // disposing listeners wait until it returns.
      dataPinner = (GCHandle) directorMap[intPtr];
      (((ITurningStateChangedListenerProxy)(dataPinner.Target))).onTurningStateChanged(new TurningStateChangedEventProxy(turningStateChangedEvent, false));
    }
  }

  private static Dictionary<IntPtr, GCHandle> directorMap = new Dictionary<IntPtr, GCHandle>();
}

}
