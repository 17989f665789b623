/*
 * Wraps a native panorama-state listener so that managed code can call it and receive its
 * callbacks. The parameterless constructor creates the native object, rethrows any pending native
 * exception, then connects the director. If a subclass overrides onPanoramaStateChange, a weak
 * handle to this instance is stored in a static dictionary keyed by the native pointer, and the
 * static callback delegate is passed to native code. When native code calls back, the static
 * trampoline looks the instance up by that pointer and calls the managed override. Dispose deletes
 * an owned native object and removes the dictionary entry, and the finalizer calls Dispose.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Reflection;
using Camera.Features;

namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

public class IPanoramaStateListenerProxy : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; Dispose clears it before deleting, so
  /// the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Weak handle to this instance, allocated in SwigDirectorConnect; being weak, it does not keep
  /// the wrapper alive.
  /// </summary>
  private GCHandle gcHandle;
  public IPanoramaStateListenerProxy(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero pointer, so a null argument can still be passed to native calls.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(IPanoramaStateListenerProxy obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~IPanoramaStateListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zero handle means the wrapper is already disposed, so later Dispose calls only suppress
      // finalization again.
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
		  global::Camera.Features.VisionNative.DeleteIPanoramaStateListenerProxy(swigCPtr);
          // This runs while swigCPtr still holds the pointer used as the dictionary key; clearing
          // swigCPtr first would make Remove look up IntPtr.Zero and leave the real entry behind.
          SwigDeregisterWeakGCHandle();
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public delegate void SwigDelegateIPanoramaStateListenerProxy_0(global::System.IntPtr intPtr, global::System.IntPtr panoramaStateUpdate);

  /// <summary>
  /// The static field keeps this delegate referenced for as long as native code may hold it.
  /// </summary>
  private static SwigDelegateIPanoramaStateListenerProxy_0 swigDelegate0 = new SwigDelegateIPanoramaStateListenerProxy_0(SwigDirectorMethodonPanoramaStateChange);
  /// <summary>
  /// Parameter signature used to find an override of onPanoramaStateChange by reflection.
  /// </summary>
  private static readonly Type[] onPanoramaStateChangeSwigDelegateTypes = new Type[] { typeof(PanoramaStateUpdateEventProxy) };

  /// <summary>
  /// Two wrappers are equal when they wrap the same native address, even if they are different
  /// managed instances.
  /// </summary>
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IPanoramaStateListenerProxy)
      equal = (((IPanoramaStateListenerProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    // With 64-bit pointers the cast keeps only the low 32 bits; equal pointers still give equal
    // hashes, which matches Equals.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public IPanoramaStateListenerProxy() : this(VisionNative.NewIPanoramaStateListenerProxy(), true) {
    // The check comes before SwigDirectorConnect, so a failed native construction throws before
    // any handle is registered.
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    SwigDirectorConnect();
  }

  public virtual void onPanoramaStateChange(PanoramaStateUpdateEventProxy panoramaStateUpdate) {
    VisionNative.IPanoramaStateListenerProxyOnPanoramaStateChange(swigCPtr, PanoramaStateUpdateEventProxy.getCPtr(panoramaStateUpdate));
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
  }
  
  private void SwigDirectorConnect() {
	IPanoramaStateListenerProxy obj = this;
	  gcHandle = GCHandle.Alloc(obj,GCHandleType.Weak);  
	// Only overriding subclasses are registered, so a plain instance of this class never appears
	// in the dictionary.
	if (SwigDerivedClassHasMethod("onPanoramaStateChange", onPanoramaStateChangeSwigDelegateTypes)) {
	  lock (swigDelegateDictionary) {
	    // The key is the native pointer that the trampoline later receives as intPtr; Add throws
	    // if that pointer is already registered.
	    swigDelegateDictionary.Add(swigCPtr.Handle,gcHandle);
	  }
	}
    // When there is no override, null is passed and native code gets no managed callback for this
    // listener.
    VisionNative.IPanoramaStateListenerProxyDirectorConnect(swigCPtr, SwigDerivedClassHasMethod("onPanoramaStateChange", onPanoramaStateChangeSwigDelegateTypes) ? swigDelegate0 : null);
  }
  
  private void SwigDeregisterWeakGCHandle() {
    lock (swigDelegateDictionary) {
      swigDelegateDictionary.Remove(swigCPtr.Handle);
    }
  }
  
  /// <summary>
  /// Scans the runtime type's public and non-public instance methods for the first one with this
  /// name and exactly these parameter types; for example, a subclass that overrides
  /// onPanoramaStateChange(PanoramaStateUpdateEventProxy) makes the match declared on that
  /// subclass.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    MethodInfo methodInfo = null;
	    MethodInfo[] methods = this.GetType().GetMethods(
		    BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
		foreach (var mi in methods) 
		{
			if (mi.Name == methodName)
			{
				ParameterInfo[] parameters = mi.GetParameters();
		
				if (parameters != null && parameters.Length == methodTypes.Length) 
				{
						bool parametersMatch = true;
						for (int i = 0; i < parameters.Length; i++) 
						{
							if (parameters[i].ParameterType != methodTypes[i]) 
							{
								parametersMatch = false;
								break;
							}
						}
						if (parametersMatch)
						{
							methodInfo = mi;
							break;
						}
	
				}
			}
		}

    // Only a match declared on a subclass counts, so the handle is registered only when the method
    // is overridden.
    return methodInfo == null ? false : methodInfo.DeclaringType.IsSubclassOf(typeof(IPanoramaStateListenerProxy));
  }
  
	/// <summary>
	/// Shared by all instances; every add, remove and lookup locks on the dictionary itself.
	/// </summary>
	private static Dictionary<IntPtr, GCHandle> swigDelegateDictionary = new Dictionary<IntPtr, GCHandle>();	
		
	/// <summary>
	/// Static entry point called from native code; intPtr names the native listener and is mapped
	/// back to its managed wrapper.
	/// </summary>
	private static void SwigDirectorMethodonPanoramaStateChange(global::System.IntPtr intPtr, global::System.IntPtr panoramaStateUpdate) 
	{
		GCHandle instance;

		lock (swigDelegateDictionary) 
		{
			instance = swigDelegateDictionary[intPtr];
		}
		// The call runs after the dictionary lock is released.
		((IPanoramaStateListenerProxy)instance.Target).onPanoramaStateChange(new PanoramaStateUpdateEventProxy(panoramaStateUpdate, false));
	}

}

}
