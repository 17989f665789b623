/*
 * Wraps a native tilt-state listener so that a managed subclass can receive tilt-state callbacks
 * from native code. The public constructor creates the native object, then uses reflection to
 * check whether the runtime type overrides tiltStateChanged. If it does, it stores a weak GCHandle
 * in a static map keyed by the native pointer and registers a shared static delegate with the
 * native side. When native code calls back, SwigDirectorTiltStateChanged finds the handle by that
 * pointer and calls the managed override with a non-owning event wrapper. Dispose deletes an owned
 * native object only once and removes its map entry.
 */
using System;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Collections.Generic;
using AutolockCalibration;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

public class ITiltStateChangedListenerProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private GCHandle gch;

  /// <summary>
  /// Wraps an existing pointer without calling setupMethodOverride, so wrappers made this way are
  /// never entered in the callback map.
  /// </summary>
  internal ITiltStateChangedListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(ITiltStateChangedListenerProxy obj) {
    // A null wrapper becomes a zero pointer for native calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITiltStateChangedListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Ownership is cleared before the delete, so a later finalizer run after an explicit Dispose
      // deletes nothing twice.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigBootstrap.delete_ITiltStateChangedListenerProxy(swigCPtr);
          // Removes the map entry by the still-set pointer, so it must run before swigCPtr is
          // zeroed below.
          dispose();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj){
    bool equals = false;
    if (obj is ITiltStateChangedListenerProxy)
      equals = (((ITiltStateChangedListenerProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equals;
  }

  public override int GetHashCode() {
    // The 64-bit pointer is cast to int, which keeps only its low 32 bits.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual void tiltStateChanged(TiltStateChangedEventProxy tiltStateChangedEvent) {
    SwigBootstrap.ITiltStateChangedListenerProxy_tiltStateChanged(swigCPtr, TiltStateChangedEventProxy.GetCPtr(tiltStateChangedEvent));
    // When IsSafe is set after the native call, the result of TakePendingException is thrown.
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  /// <summary>
  /// The native object is created and its exception check runs before setupMethodOverride, which
  /// needs swigCPtr already set.
  /// </summary>
  public ITiltStateChangedListenerProxy() : this(SwigBootstrap.new_ITiltStateChangedListenerProxy(), true) {
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    setupMethodOverride();
  }

  public delegate void TiltStateChangedCallback(IntPtr intPtr, IntPtr tiltStateChangedEvent);
  
  /// <summary>
  /// Held in a static field, so the delegate given to native code stays reachable for as long as
  /// the type is loaded.
  /// </summary>
  static private TiltStateChangedCallback SwigDelegateITiltStateChangedListenerProxy_0Instance = new TiltStateChangedCallback(SwigDirectorTiltStateChanged);
  
  static private Type[] SwigMethodTypesITiltStateChangedListenerProxy_0 = new Type[] { typeof(TiltStateChangedEventProxy) };
  private void setupMethodOverride() { 
    // A weak handle does not keep the listener alive by itself.
    gch = GCHandle.Alloc(this,GCHandleType.Weak);
    // Only subclasses that actually override the callback are entered in the lookup map and
    // connected.
    if(isMethodOverridden("tiltStateChanged", SwigMethodTypesITiltStateChangedListenerProxy_0)) {
      lock ((System.Collections.IDictionary)swigDelegateMapping) {
        swigDelegateMapping.Add(swigCPtr.Handle,gch);
      }
    }
    // Passes the shared delegate when an override exists and null otherwise.
    SwigBootstrap.SwigDirectorregister_director_type_ITiltStateChangedListenerProxy(swigCPtr, isMethodOverridden("tiltStateChanged", SwigMethodTypesITiltStateChangedListenerProxy_0) ? SwigDelegateITiltStateChangedListenerProxy_0Instance : null);
  }

  private void dispose(){
    lock ((System.Collections.IDictionary)swigDelegateMapping) {
      swigDelegateMapping.Remove(swigCPtr.Handle);
    }
  }

  private bool isMethodOverridden(String methodName, Type[] methodTypes) {
    MethodInfo methodInfo = null;
  
    // Takes the first public or non-public instance method whose name matches and whose parameter
    // types match exactly, in order.
    MethodInfo[] methods = GetType().GetMethods(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
    for(int i = 0;i < methods.Length;i++){
      if(methods[i].Name == methodName) {
        ParameterInfo[] parameters = methods[i].GetParameters();
        if(parameters != null && parameters.Length == methodTypes.Length) {
          bool match = true;
          for (int j = 0;j < parameters.Length;j++) {
            if(parameters[j].ParameterType != methodTypes[j]) {
              match = false;
              break;
            }
          }
          if(match) {
            methodInfo = methods[i];
            break;
          }
        }
      }
    }
  
    // True when a method with this name and exact parameter types exists and is declared on a
    // subclass.
    return  (methodInfo != null) && methodInfo.DeclaringType.IsSubclassOf(typeof(ITiltStateChangedListenerProxy));
  }
  
  /// <summary>
  /// Shared by all instances, so every read or write locks it.
  /// </summary>
  private static Dictionary<IntPtr, GCHandle> swigDelegateMapping = new Dictionary<IntPtr, GCHandle>();

  // tiltStateChanged
  private static void SwigDirectorTiltStateChanged(IntPtr intPtr, IntPtr tiltStateChangedEvent) {
    lock ((System.Collections.IDictionary)swigDelegateMapping) {
      // The Dictionary indexer throws KeyNotFoundException for a pointer that was never
      // registered.
      GCHandle theHandle = swigDelegateMapping[intPtr];
    
      ((ITiltStateChangedListenerProxy)theHandle.Target).tiltStateChanged(new TiltStateChangedEventProxy(tiltStateChangedEvent, false));
    }
  }
}

}
