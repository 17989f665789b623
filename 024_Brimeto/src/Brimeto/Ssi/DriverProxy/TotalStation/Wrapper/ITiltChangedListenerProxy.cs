/*
 * Wraps a native tilt-changed listener so that managed subclasses can receive its callbacks. The
 * public constructor creates a native object that this wrapper owns, then uses reflection to check
 * whether the runtime type overrides tiltChanged. If it does, the wrapper stores a weak GCHandle
 * in a static dictionary keyed by the native pointer and hands native code a static delegate. When
 * native code fires that delegate, the static callback looks up the managed object by pointer and
 * calls its tiltChanged with a non-owning event wrapper. Dispose deletes the owned native object
 * and removes the dictionary entry.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using AutolockCalibration;

public class ITiltChangedListenerProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for deleting the native object; Dispose sets it to
  /// false before deleting, so the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal ITiltChangedListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer rather than a
  /// NullReferenceException being raised here.
  /// </summary>
  internal static HandleRef getCPtr(ITiltChangedListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITiltChangedListenerProxy() {
    Dispose();
  }

  /// <summary>
  /// Runs under a lock on this object and zeroes the handle afterwards, so a second call or the
  /// later finalizer does nothing; the registry entry is removed only on the owning path.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigBootstrap.delete_ITiltChangedListenerProxy(swigCPtr);
          RemoveHandleFromStaticRegistry();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ITiltChangedListenerProxy)
      equal = (((ITiltChangedListenerProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }
  
  public override int GetHashCode() {
    // Equal handles give equal hash codes, which matches Equals; the 64-bit handle value is cast
    // down to int.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// A weak handle, so being in the static registry does not keep the listener alive for the
  /// garbage collector.
  /// </summary>
  private GCHandle swigDelegateGCHandle;
  
  public delegate void SwigDelegateITiltChangedListenerProxy_0(IntPtr intPtr, IntPtr tiltChangedEvent);
  
  /// <summary>
  /// Calls the native implementation; the native side reaches a subclass override through the
  /// static callback below.
  /// </summary>
  public virtual void tiltChanged(TiltChangedEventProxy tiltChangedEvent) {
    SwigBootstrap.ITiltChangedListenerProxy_tiltChanged(swigCPtr, TiltChangedEventProxy.GetCPtr(tiltChangedEvent));
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  /// <summary>
  /// The pending-exception check runs before SwigDirectorConnect, so a failed native construction
  /// never registers the object.
  /// </summary>
  public ITiltChangedListenerProxy() : this(SwigBootstrap.new_ITiltChangedListenerProxy(), true) {
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    swigDelegateGCHandle = GCHandle.Alloc(this, GCHandleType.Weak);
    // Registers only when a subclass declares a tiltChanged with exactly these parameter types.
    if (SwigDerivedClassHasMethod("tiltChanged", swigMethodTypes0))
      AddHandleToStaticRegistry();
    // Hands the static delegate to native code only for a registered listener.
    SwigBootstrap.ITiltChangedListenerProxy_director_connect(swigCPtr, SwigDerivedClassHasMethod("tiltChanged", swigMethodTypes0) ? swigDelegate0 : null);
  }

  private void AddHandleToStaticRegistry() {
    lock(StaticHandleRegistry)
      StaticHandleRegistry.Add(swigCPtr.Handle, swigDelegateGCHandle) ;
  }

  private void RemoveHandleFromStaticRegistry() {
    lock(StaticHandleRegistry)
      StaticHandleRegistry.Remove(swigCPtr.Handle);
  }

  /// <summary>
  /// Returns true only if a method with this name and exactly these parameter types is declared
  /// below this class; for a plain ITiltChangedListenerProxy the match is declared by the class
  /// itself, so the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = null;
    System.Reflection.MethodInfo[] methods = this.GetType().GetMethods(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
    
    for (int i = 0; i < methods.Length; i++){
      if ((methods[i].Name == methodName)){
        System.Reflection.ParameterInfo[] methodParameters = methods[i].GetParameters();
        if ((methodParameters != null && methodParameters.Length == methodTypes.Length)){
          bool parametersMatch = true;
          
          for (int j = 0; j < methodParameters.Length; j++){
            if ((methodParameters[j].ParameterType != methodTypes[j])){
              parametersMatch = false;
              break;
            }
          }
          
          if (parametersMatch) {
            methodInfo = methods[i];
            break;
          }
        }
      }
    }
    
    if ((methodInfo != null)) {
      return methodInfo.DeclaringType.IsSubclassOf(typeof(ITiltChangedListenerProxy));
    }
    return false;
  }

  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(TiltChangedEventProxy) };
  /// <summary>
  /// Maps a native pointer to the weak handle of its managed wrapper, and is locked for every add,
  /// remove and lookup.
  /// </summary>
  private static System.Collections.Generic.Dictionary<IntPtr, GCHandle> StaticHandleRegistry = new System.Collections.Generic.Dictionary<System.IntPtr, GCHandle>();
  /// <summary>
  /// Native code calls this for registered listeners; the indexer throws KeyNotFoundException if
  /// cptr was never added.
  /// </summary>
  private static void SwigDirectorITiltChangedListenerProxy_tiltChanged(IntPtr cptr, IntPtr tiltChangedEvent) {
    GCHandle gch;
    lock(StaticHandleRegistry) {
      gch = StaticHandleRegistry[cptr];
      ((ITiltChangedListenerProxy)gch.Target).tiltChanged(new TiltChangedEventProxy(tiltChangedEvent, false));
    }
  }
  
  /// <summary>
  /// Being stored in a static field keeps the delegate given to native code reachable for as long
  /// as the type is loaded.
  /// </summary>
  private static SwigDelegateITiltChangedListenerProxy_0 swigDelegate0 = new SwigDelegateITiltChangedListenerProxy_0(SwigDirectorITiltChangedListenerProxy_tiltChanged);

}

}
