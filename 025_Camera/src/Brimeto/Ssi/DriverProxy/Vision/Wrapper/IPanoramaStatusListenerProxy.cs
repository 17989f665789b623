/*
 * Wraps a native panorama-status listener whose callbacks reach managed overrides of
 * onPanoramaStatusChange. After native creation and the pending-exception check, the constructor
 * allocates a weak handle to itself, registers it under the native pointer only when a subclass
 * overrides the callback, and passes the static delegate to native code. The static trampoline
 * uses the pointer that native code supplies to find the instance in the shared dictionary and
 * invoke its override. Dispose deletes an owned native object, drops the dictionary entry and
 * clears the pointer.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Reflection;
using Camera.Features;

namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

public class IPanoramaStatusListenerProxy : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag; Dispose deletes the native object only while this is true, and sets it to
  /// false first.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Weak handle created during director connection and stored in the dictionary when an override
  /// exists.
  /// </summary>
  private GCHandle gcHandle;
  public IPanoramaStatusListenerProxy(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null becomes a zero-pointer HandleRef, so native calls receive IntPtr.Zero for a missing
  /// listener.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(IPanoramaStatusListenerProxy obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~IPanoramaStatusListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // After the first Dispose the handle is zero, so the delete and the deregistration are
      // skipped.
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
		  global::Camera.Features.VisionNative.DeleteIPanoramaStatusListenerProxy(swigCPtr);
          // Runs before swigCPtr is reset, because the dictionary key is the pointer swigCPtr
          // still holds.
          SwigDeregisterWeakGCHandle();
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public delegate void SwigDelegateIPanoramaStatusListenerProxy_0(global::System.IntPtr intPtr, global::System.IntPtr panoramaStatusUpdate);

  /// <summary>
  /// Kept in a static field so that the delegate passed to native code stays referenced.
  /// </summary>
  private static SwigDelegateIPanoramaStatusListenerProxy_0 swigDelegate0 = new SwigDelegateIPanoramaStatusListenerProxy_0(SwigDirectorMethodonPanoramaStatusChange);
  /// <summary>
  /// Parameter types an override must have to count as onPanoramaStatusChange.
  /// </summary>
  private static readonly Type[] onPanoramaStatusChangeSwigDelegateTypes = new Type[] { typeof(PanoramaStatusUpdateEventProxy) };

  /// <summary>
  /// Equality compares native addresses, not managed identity.
  /// </summary>
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IPanoramaStatusListenerProxy)
      equal = (((IPanoramaStatusListenerProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    // Truncates the pointer to 32 bits; equal pointers still hash alike, matching Equals.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public IPanoramaStatusListenerProxy() : this(VisionNative.NewIPanoramaStatusListenerProxy(), true) {
    // Any native failure during construction is thrown before the director is connected.
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    SwigDirectorConnect();
  }

  public virtual void onPanoramaStatusChange(PanoramaStatusUpdateEventProxy panoramaStatusUpdate) {
    VisionNative.IPanoramaStatusListenerProxyOnPanoramaStatusChange(swigCPtr, PanoramaStatusUpdateEventProxy.getCPtr(panoramaStatusUpdate));
    // Rethrows an exception the native call left pending.
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
  }
  
  private void SwigDirectorConnect() {
	IPanoramaStatusListenerProxy obj = this;
	  gcHandle = GCHandle.Alloc(obj,GCHandleType.Weak);  
	// Registration depends on finding an override declared on a subclass.
	if (SwigDerivedClassHasMethod("onPanoramaStatusChange", onPanoramaStatusChangeSwigDelegateTypes)) {
	  lock (swigDelegateDictionary) {
	    // Add throws if an entry already exists for this native pointer.
	    swigDelegateDictionary.Add(swigCPtr.Handle,gcHandle);
	  }
	}
    // The delegate is passed to native code whether or not an override was found; only the
    // dictionary registration depends on the check above.
    VisionNative.IPanoramaStatusListenerProxyDirectorConnect(swigCPtr, swigDelegate0);
  }
  
  private void SwigDeregisterWeakGCHandle() {
    lock (swigDelegateDictionary) {
      swigDelegateDictionary.Remove(swigCPtr.Handle);
    }
  }
  
  /// <summary>
  /// Returns the first method with the given name whose parameter types match exactly, then tests
  /// where it was declared.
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

    // A match declared on IPanoramaStatusListenerProxy itself gives false, since that type is
    // assignable from itself; a match declared on a subclass cannot take the base type, so it
    // gives true.
    return methodInfo == null ? false : (methodInfo.DeclaringType.IsAssignableFrom(typeof(IPanoramaStatusListenerProxy)) ? false : true);
  }
  
	/// <summary>
	/// Maps native listener pointers to weak handles; every access locks on this object.
	/// </summary>
	private static Dictionary<IntPtr, GCHandle> swigDelegateDictionary = new Dictionary<IntPtr, GCHandle>();	
		
	/// <summary>
	/// Native callback target; it finds the wrapper by intPtr and wraps the event without taking
	/// ownership of it.
	/// </summary>
	private static void SwigDirectorMethodonPanoramaStatusChange(global::System.IntPtr intPtr, global::System.IntPtr panoramaStatusUpdate) 
	{
		GCHandle instance;

		lock (swigDelegateDictionary) 
		{
			// The lookup holds the lock, so it cannot overlap an Add or Remove from another
			// thread.
			instance = swigDelegateDictionary[intPtr];
		}

		((IPanoramaStatusListenerProxy)instance.Target).onPanoramaStatusChange(new PanoramaStatusUpdateEventProxy(panoramaStatusUpdate, false));
	}

}

}
