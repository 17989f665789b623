 /*
  * Wraps three native scanner-driver interfaces for managed code: a scan-progress listener, a
  * scan-state listener and a scan-resolution object with typed views. Each proxy holds a HandleRef
  * to a native object and a flag saying whether Dispose deletes that object. After each native
  * call, any exception the native side stored in NativeBindings.PendingExceptions is rethrown. A
  * listener subclass that overrides its callback is put in a static dictionary keyed by its native
  * pointer, and a static delegate is handed to native code. When native code calls that delegate,
  * it finds the managed instance and runs the override; Dispose unregisters the listener before
  * deleting the native object.
  */
 using System; 	
using System.Runtime.InteropServices;   
using System.Reflection;   
using System.Collections.Generic; 
using App.ScanResolution;

namespace Brimeto.Ssi.DriverProxy.Scanner.Wrapper {

using System;
using System.Runtime.InteropServices;

public partial class IScanProgressListenerProxy : global::System.IDisposable {
  /// <summary>
  /// Native listener pointer; the HandleRef keeps this proxy reachable during a P/Invoke that uses
  /// it, and it becomes zero after Dispose.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native object; the public constructor always sets it.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Weak handle stored in swigObjDict so the static callback can reach this instance without
  /// keeping it alive.
  /// </summary>
  private GCHandle swigGCHandle;

  /// <summary>
  /// Wraps an existing pointer without connecting the director, so native callbacks never reach an
  /// instance built this way.
  /// </summary>
  internal IScanProgressListenerProxy(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null proxy maps to a zero handle, so native code receives a null pointer instead of the call
  /// throwing here.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef GetNativeHandle(IScanProgressListenerProxy obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Lets an owned native object be freed even when the caller never disposes.
  /// </summary>
  ~IScanProgressListenerProxy() {
    Dispose();
  }

  /// <summary>
  /// Safe to call repeatedly: the zero-handle check and the cleared ownership flag make the delete
  /// run at most once.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Unregisters first, so the dictionary no longer maps the pointer that is about to be
          // freed.
          swigDirectorDisconnect();
          NativeBindings.CSharp_delete_IScanProgressListenerProxy(swigCPtr);
        }
        // Cleared even for non-owning proxies, so later calls on this proxy pass a null pointer.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
 /// <summary>
 /// Equality is by native address, so two managed proxies over the same native listener compare
 /// equal.
 /// </summary>
 public override bool Equals(object obj) { 
	 bool ret = false; 
	 if(obj as IScanProgressListenerProxy != null){ 
		 if(((IScanProgressListenerProxy)obj).swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64()) { 
			 ret = true; 
		 } 
	 } 
	 return ret; 
 } 
  
  public override int GetHashCode() {
	  // The 64-bit address is truncated to 32 bits; equal addresses still give equal hashes, as
	  // Equals requires.
	  return (int)swigCPtr.Handle.ToInt64();
  } 

  /// <summary>
  /// Called from SwigDirectoronScanProgress on a connected subclass, so the subclass override runs;
  /// a base instance forwards to the native method.
  /// </summary>
  public virtual void onScanProgress(ScanProgressUpdateProxy scanProgressUpdate) {
    NativeBindings.CSharp_IScanProgressListenerProxy_onScanProgress(swigCPtr, ScanProgressUpdateProxy.GetNativeHandle(scanProgressUpdate));
if (NativeBindings.PendingExceptions.HasPendingException) throw NativeBindings.PendingExceptions.TakePendingException();
  }

  /// <summary>
  /// Parameter list used to find an override of onScanProgress(ScanProgressUpdateProxy).
  /// </summary>
  private static Type[] SwigmethodTypes0 = new Type[]{typeof(ScanProgressUpdateProxy)};
  /// <summary>
  /// Native code passes its own listener pointer first, which is the swigObjDict key, then the
  /// update pointer.
  /// </summary>
  public delegate void SwigDelegateIScanProgressListenerProxy_0(global::System.IntPtr intPtr, global::System.IntPtr scanProgressUpdate);
  /// <summary>
  /// Held in a static field so the delegate is not collected while native code keeps a function
  /// pointer to it.
  /// </summary>
  private static SwigDelegateIScanProgressListenerProxy_0 SwigDirectorOnScanProgress = new SwigDelegateIScanProgressListenerProxy_0(SwigDirectoronScanProgress);
  /// <summary>
  /// Shared by all instances of this class; every access is under a lock on the dictionary itself.
  /// </summary>
  private static Dictionary<IntPtr, GCHandle> swigObjDict = new Dictionary<IntPtr, GCHandle>(); 

  /// <summary>
  /// The exception check comes before SwigDirectorConnect, so a failed native construction is never
  /// registered or connected.
  /// </summary>
  public IScanProgressListenerProxy() : this(NativeBindings.CSharp_new_IScanProgressListenerProxy(), true) {
    if (NativeBindings.PendingExceptions.HasPendingException) throw NativeBindings.PendingExceptions.TakePendingException();
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    this.swigGCHandle = GCHandle.Alloc(this, GCHandleType.Weak);
    // Registration and connection happen only when a derived type overrides onScanProgress. The
    // dictionary is keyed by the native pointer passed back as intPtr.
    if (swigIsSelfDerived("onScanProgress", SwigmethodTypes0)) {
      lock (swigObjDict) {
        swigObjDict.Add(this.swigCPtr.Handle, this.swigGCHandle);
      }
    }
    // Without an override, null is passed, and no delegate will look this instance up.
    NativeBindings.CSharp_IScanProgressListenerProxy_director_connect(swigCPtr, swigIsSelfDerived("onScanProgress", SwigmethodTypes0) ? SwigDirectorOnScanProgress : null);
  }

  /// <summary>
  /// Remove does nothing for a pointer that was never added, such as a listener without an
  /// override.
  /// </summary>
  private void swigDirectorDisconnect() {
    lock (swigObjDict) {
        swigObjDict.Remove(this.swigCPtr.Handle);
    }
  }

  /// <summary>
  /// The indexer throws KeyNotFoundException for a pointer that is not registered. The update is
  /// wrapped as non-owning, so disposing the wrapper leaves the native update alone.
  /// </summary>
  private static void SwigDirectoronScanProgress(global::System.IntPtr intPtr, global::System.IntPtr scanProgressUpdate) {
    GCHandle gch;
    lock (swigObjDict) {
       gch = swigObjDict[intPtr];
       IScanProgressListenerProxy obj = (IScanProgressListenerProxy)gch.Target;
       // The override runs with swigObjDict locked, so constructing or disposing listeners of this
       // class on other threads waits until it returns.
       obj.onScanProgress(new ScanProgressUpdateProxy(scanProgressUpdate, false));
    }
  }
}

}
namespace Brimeto.Ssi.DriverProxy.Scanner.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Proxy for a native scan resolution; its static getters return typed views of the same native
/// object.
/// </summary>
public class IScanResolutionProxy : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Set by the internal constructor; clone results own their copy, and the view getters' results
  /// do not.
  /// </summary>
  protected bool swigCMemOwn;

  internal IScanResolutionProxy(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef GetNativeHandle(IScanResolutionProxy obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~IScanResolutionProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // No director or dictionary entry exists for this class, so deletion is the only
          // cleanup.
          NativeBindings.CSharp_delete_IScanResolutionProxy(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
 public override bool Equals(object obj) { 
	 bool ret = false; 
	 if(obj as IScanResolutionProxy != null){ 
		 if(((IScanResolutionProxy)obj).swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64()) { 
			 ret = true; 
		 } 
	 } 
	 return ret; 
 } 
  
  public override int GetHashCode() {
	  return (int)swigCPtr.Handle.ToInt64();
  } 

  public virtual ResolutionTypeProxy getResolutionType() {
    // The native result is cast straight to ResolutionTypeProxy, with no range check on the value.
    ResolutionTypeProxy ret = (ResolutionTypeProxy)NativeBindings.CSharp_IScanResolutionProxy_getResolutionType(swigCPtr);
    if (NativeBindings.PendingExceptions.HasPendingException) throw NativeBindings.PendingExceptions.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Returns a new owning proxy that the caller must dispose; a zero native pointer becomes null.
  /// </summary>
  public virtual IScanResolutionProxy clone() {
    IntPtr cPtr = NativeBindings.CSharp_IScanResolutionProxy_clone(swigCPtr);
    IScanResolutionProxy ret = (cPtr == IntPtr.Zero) ? null : new IScanResolutionProxy(cPtr, true);
    if (NativeBindings.PendingExceptions.HasPendingException) throw NativeBindings.PendingExceptions.TakePendingException();
    return ret;
  }

  /// <summary>
  /// The returned view does not own its native object, so disposing it never deletes anything; a
  /// null iObj sends a zero handle.
  /// </summary>
  public static IResolutionAngularProxy getResolutionAngular(IScanResolutionProxy iObj) {
    IntPtr cPtr = NativeBindings.CSharp_IScanResolutionProxy_getResolutionAngular(IScanResolutionProxy.GetNativeHandle(iObj));
    IResolutionAngularProxy ret = (cPtr == IntPtr.Zero) ? null : new IResolutionAngularProxy(cPtr, false);
    if (NativeBindings.PendingExceptions.HasPendingException) throw NativeBindings.PendingExceptions.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Same pattern as getResolutionAngular: non-owning result, and null when native code returns a
  /// zero pointer.
  /// </summary>
  public static IResolutionPresetProxy getResolutionPreset(IScanResolutionProxy iObj) {
    IntPtr cPtr = NativeBindings.CSharp_IScanResolutionProxy_getResolutionPreset(IScanResolutionProxy.GetNativeHandle(iObj));
    IResolutionPresetProxy ret = (cPtr == IntPtr.Zero) ? null : new IResolutionPresetProxy(cPtr, false);
    if (NativeBindings.PendingExceptions.HasPendingException) throw NativeBindings.PendingExceptions.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Non-owning spatial view of iObj, or null for a zero pointer.
  /// </summary>
  public static IResolutionSpatialProxy getResolutionSpatial(IScanResolutionProxy iObj) {
    IntPtr cPtr = NativeBindings.CSharp_IScanResolutionProxy_getResolutionSpatial(IScanResolutionProxy.GetNativeHandle(iObj));
    IResolutionSpatialProxy ret = (cPtr == IntPtr.Zero) ? null : new IResolutionSpatialProxy(cPtr, false);
    if (NativeBindings.PendingExceptions.HasPendingException) throw NativeBindings.PendingExceptions.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Non-owning time-based view of iObj, or null for a zero pointer.
  /// </summary>
  public static IResolutionTimeBasedProxy getResolutionTimeBased(IScanResolutionProxy iObj) {
    IntPtr cPtr = NativeBindings.CSharp_IScanResolutionProxy_getResolutionTimeBased(IScanResolutionProxy.GetNativeHandle(iObj));
    IResolutionTimeBasedProxy ret = (cPtr == IntPtr.Zero) ? null : new IResolutionTimeBasedProxy(cPtr, false);
    if (NativeBindings.PendingExceptions.HasPendingException) throw NativeBindings.PendingExceptions.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Non-owning speed view of iObj, or null for a zero pointer.
  /// </summary>
  public static IResolutionSpeedProxy getResolutionSpeed(IScanResolutionProxy iObj) {
    IntPtr cPtr = NativeBindings.CSharp_IScanResolutionProxy_getResolutionSpeed(IScanResolutionProxy.GetNativeHandle(iObj));
    IResolutionSpeedProxy ret = (cPtr == IntPtr.Zero) ? null : new IResolutionSpeedProxy(cPtr, false);
    if (NativeBindings.PendingExceptions.HasPendingException) throw NativeBindings.PendingExceptions.TakePendingException();
    return ret;
  }

}

}
namespace Brimeto.Ssi.DriverProxy.Scanner.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// State-change counterpart of the progress listener, with the same ownership, registration and
/// callback flow.
/// </summary>
public class IScanStateListenerProxy : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private GCHandle swigGCHandle;

  internal IScanStateListenerProxy(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef GetNativeHandle(IScanStateListenerProxy obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~IScanStateListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Removes the dictionary entry before the native delete, matching the progress
          // listener's order.
          swigDirectorDisconnect();
          NativeBindings.CSharp_delete_IScanStateListenerProxy(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
 public override bool Equals(object obj) { 
	 bool ret = false; 
	 if(obj as IScanStateListenerProxy != null){ 
		 if(((IScanStateListenerProxy)obj).swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64()) { 
			 ret = true; 
		 } 
	 } 
	 return ret; 
 } 
  
  public override int GetHashCode() {
	  return (int)swigCPtr.Handle.ToInt64();
  } 

  /// <summary>
  /// Base-class call forwards to the native listener; on a connected subclass the static callback
  /// runs the override.
  /// </summary>
  public virtual void onScanStateChange(ScanStateUpdateProxy scanStateUpdate) {
    NativeBindings.CSharp_IScanStateListenerProxy_onScanStateChange(swigCPtr, ScanStateUpdateProxy.GetNativeHandle(scanStateUpdate));
if (NativeBindings.PendingExceptions.HasPendingException) throw NativeBindings.PendingExceptions.TakePendingException();
  }

  private static Type[] SwigmethodTypes0 = new Type[]{typeof(ScanStateUpdateProxy)};
  public delegate void SwigDelegateIScanStateListenerProxy_0(global::System.IntPtr intPtr, global::System.IntPtr scanStateUpdate);
  /// <summary>
  /// Static so the delegate outlives any single listener while native code can still call it.
  /// </summary>
  private static SwigDelegateIScanStateListenerProxy_0 SwigDirectorOnScanStateChange = new SwigDelegateIScanStateListenerProxy_0(SwigDirectoronScanStateChange);
  private static Dictionary<IntPtr, GCHandle> swigObjDict = new Dictionary<IntPtr, GCHandle>(); 

  /// <summary>
  /// Owns the new native listener, checks for a native exception, then connects the director.
  /// </summary>
  public IScanStateListenerProxy() : this(NativeBindings.CSharp_new_IScanStateListenerProxy(), true) {
    if (NativeBindings.PendingExceptions.HasPendingException) throw NativeBindings.PendingExceptions.TakePendingException();
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    // The weak handle does not keep the listener alive. Only overriding subclasses are added to
    // the dictionary and connected.
    this.swigGCHandle = GCHandle.Alloc(this, GCHandleType.Weak);
    if (swigIsSelfDerived("onScanStateChange", SwigmethodTypes0)) {
      lock (swigObjDict) {
        swigObjDict.Add(this.swigCPtr.Handle, this.swigGCHandle);
      }
    }
    // The second swigIsSelfDerived call gets the same result as the first, so registration and the
    // delegate passed here always agree.
    NativeBindings.CSharp_IScanStateListenerProxy_director_connect(swigCPtr, swigIsSelfDerived("onScanStateChange", SwigmethodTypes0) ? SwigDirectorOnScanStateChange : null);
  }

  private void swigDirectorDisconnect() {
    lock (swigObjDict) {
        swigObjDict.Remove(this.swigCPtr.Handle);
    }
  }

  /// <summary>
  /// Reflects over the runtime type, finds the method with this name and exact parameter types, and
  /// reports whether a subclass declares it. Example: for class MyListener overriding
  /// onScanStateChange(ScanStateUpdateProxy), the match is declared by MyListener, so the result is
  /// true.
  /// </summary>
  private bool swigIsSelfDerived(string methodName, Type[] methodTypes) {
    // Get all of the possible methods
    MethodInfo[] mInfo =     this.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
    MethodInfo found = null;
    for(int i=0;i<mInfo.Length; i++)
    {
       if (mInfo[i].Name == methodName) {
         if (mInfo[i] != null) {
           ParameterInfo[] parms = mInfo[i].GetParameters();
           if (parms != null) {
             // Parameter types must match exactly and in order; a same-named overload with other
             // types is skipped.
             if (parms.Length == methodTypes.Length) {
               bool methodFound = true;
               for (int j = 0; j < parms.Length; j++) {
                 if (parms[j].ParameterType != methodTypes[j]) {
                   methodFound = false;
                 }
               }
               if (methodFound) {
                 found = mInfo[i];
               }
             }
           }
         }    
       // Stops at the first full match; GetMethods lists the most-derived override for a virtual
       // method.
       if (found != null) {
         // found
         break;
       }
     }
    }
    // IsSubclassOf is false for the same type, so a plain IScanStateListenerProxy instance yields
    // false and is not registered.
    return(found == null) ? false : found.DeclaringType.IsSubclassOf(typeof(IScanStateListenerProxy));
  }


  /// <summary>
  /// Looks up the listener by the native pointer; the weak handle's Target is the managed instance
  /// registered in SwigDirectorConnect.
  /// </summary>
  private static void SwigDirectoronScanStateChange(global::System.IntPtr intPtr, global::System.IntPtr scanStateUpdate) {
    GCHandle gch;
    lock (swigObjDict) {
       gch = swigObjDict[intPtr];
       IScanStateListenerProxy obj = (IScanStateListenerProxy)gch.Target;
       // The update proxy is non-owning, so native code keeps responsibility for freeing the
       // update.
       obj.onScanStateChange(new ScanStateUpdateProxy(scanStateUpdate, false));
    }
  }
}

}
