using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Reflection;
using Camera.Features;

namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

/// <summary>
/// Wraps a native panorama image listener so a subclass can receive onPanoramaUpdate from
/// native code. Disposing releases the native object only when swigCMemOwn is set.
/// </summary>
public class IPanoramaImageListenerProxy : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  private GCHandle gcHandle;
  public IPanoramaImageListenerProxy(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(IPanoramaImageListenerProxy obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs the same Dispose path, so a listener that is never disposed still frees its
  /// native object when collected.
  /// </summary>
  ~IPanoramaImageListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so a second Dispose call, or the
          // finalizer after Dispose, never deletes twice.
          swigCMemOwn = false;
		  global::Camera.Features.VisionNative.DeleteIPanoramaImageListenerProxy(swigCPtr);
          SwigDeregisterWeakGCHandle();
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public delegate void PanoramaUpdateCallback(global::System.IntPtr intPtr, global::System.IntPtr panoramaUpdate);

  private static PanoramaUpdateCallback swigDelegate0 = new PanoramaUpdateCallback(SwigDirectorMethodonPanoramaUpdate);
  private static readonly Type[] onPanoramaUpdateSwigDelegateTypes = new Type[] { typeof(PanoramaUpdateEventProxy) };

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IPanoramaImageListenerProxy)
      equal = (((IPanoramaImageListenerProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    // The 64-bit pointer is truncated to int. Equal handles still give equal hashes, which keeps
    // this consistent with Equals.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public IPanoramaImageListenerProxy() : this(VisionNative.NewIPanoramaImageListenerProxy(), true) {
    // A native failure during construction is rethrown here, before any callback is connected.
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    SwigDirectorConnect();
  }

  public virtual void onPanoramaUpdate(PanoramaUpdateEventProxy panoramaUpdate) {
    VisionNative.IPanoramaImageListenerProxyOnPanoramaUpdate(swigCPtr, PanoramaUpdateEventProxy.getCPtr(panoramaUpdate));
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
  }
  
  private void SwigDirectorConnect() {
	IPanoramaImageListenerProxy obj = this;
	  // The handle is weak, so the static dictionary does not keep this listener alive.
	  gcHandle = GCHandle.Alloc(obj,GCHandleType.Weak);  
	if (SwigDerivedClassHasMethod("onPanoramaUpdate", onPanoramaUpdateSwigDelegateTypes)) {
	  lock (swigDelegateDictionary) {
	    swigDelegateDictionary.Add(swigCPtr.Handle,gcHandle);
	  }
	}
    VisionNative.IPanoramaImageListenerProxyDirectorConnect(swigCPtr, SwigDerivedClassHasMethod("onPanoramaUpdate", onPanoramaUpdateSwigDelegateTypes) ? swigDelegate0 : null);
  }
  
  private void SwigDeregisterWeakGCHandle() {
    lock (swigDelegateDictionary) {
      swigDelegateDictionary.Remove(swigCPtr.Handle);
    }
  }
  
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
    return methodInfo == null ? false : methodInfo.DeclaringType.IsSubclassOf(typeof(IPanoramaImageListenerProxy));
  }
  
	/// <summary>
	/// Keyed by native pointer and shared by all instances. Every access takes its lock.
	/// </summary>
	private static Dictionary<IntPtr, GCHandle> swigDelegateDictionary = new Dictionary<IntPtr, GCHandle>();	
		
	private static void SwigDirectorMethodonPanoramaUpdate(global::System.IntPtr intPtr, global::System.IntPtr panoramaUpdate) 
	{
		GCHandle instance;

		lock (swigDelegateDictionary) 
		{
			// The pointer must have been added in SwigDirectorConnect. An unregistered pointer
			// throws KeyNotFoundException.
			instance = swigDelegateDictionary[intPtr];

			((IPanoramaImageListenerProxy)instance.Target).onPanoramaUpdate(new PanoramaUpdateEventProxy(panoramaUpdate, false));
		}
	}

}

}
