/*
 * Wraps a native video-streaming update listener so a managed subclass can receive its callbacks.
 * The parameterless constructor creates and owns the native object, then SetupCallbacks uses
 * reflection to check whether the runtime type overrides videoStreamigUpdate. If it does, a weak
 * handle to the instance is stored in a static registry keyed by the native pointer, and a static
 * delegate is connected to the native side; otherwise null is connected. Native events arrive at
 * SwigDerivedPtrVideoStreamigUpdate, which finds the instance by pointer and calls its override.
 * Dispose deletes an owned native object and removes its registry entry.
 */
using Camera.Features;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {
public class IVideoStreamingUpdateListenerProxy : global::System.IDisposable {
  /// <summary>
  /// Native address of the listener. HandleRef keeps this wrapper reachable during native calls,
  /// and the address becomes zero after Dispose.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. Dispose clears it before deleting, so
  /// deletion happens at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Weak, so the registry entry never keeps this wrapper alive.
  /// </summary>
  private GCHandle gch;

  public IVideoStreamingUpdateListenerProxy(System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(IVideoStreamingUpdateListenerProxy obj) {
    // A null wrapper becomes a zero handle, so the native side receives a null pointer.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~IVideoStreamingUpdateListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock stops Dispose and the finalizer from both deleting the same native object.
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          VisionNative.DeleteIVideoStreamingUpdateListenerProxy(swigCPtr);
          // This must run before the next statement clears swigCPtr, because the old address is
          // the registry key.
          ResetCallbacks();
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equals = false;
    if (obj is IVideoStreamingUpdateListenerProxy) 
      equals = (((IVideoStreamingUpdateListenerProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equals;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual void videoStreamigUpdate(VideoStreamingUpdateEventProxy arg0) {
    // After the native call, any exception recorded by the native side is rethrown here.
    VisionNative.IVideoStreamingUpdateListenerProxyVideoStreamigUpdate(swigCPtr, VideoStreamingUpdateEventProxy.getCPtr(arg0));
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
  }

  public IVideoStreamingUpdateListenerProxy(): this(VisionNative.NewIVideoStreamingUpdateListenerProxy(), true)
   {
    // If native construction reported an exception, it is thrown before any callback is
    // registered.
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    SetupCallbacks();
  }

#region SWIG callback infrastructure

  /// <summary>
  /// The first pointer identifies the native listener and is the registry key. The second is the
  /// native event.
  /// </summary>
  public delegate void SwigDelegateIVideoStreamingUpdateListenerProxy_0(System.IntPtr intPtr, System.IntPtr arg0);

  private void SetupCallbacks() {
    gch = GCHandle.Alloc(this, GCHandleType.Weak);
    // Only subclasses that declare an override are registered and connected.
    if(ReflectionHelper("videoStreamigUpdate", VideoStreamigUpdateMethodTypes)) {      
      lock(registry) {
      	registry.Add(swigCPtr.Handle, gch);
      }
    }    
    // A null delegate tells the native side that no override exists.
    VisionNative.IVideoStreamingUpdateListenerProxyDirectorConnect(swigCPtr, ReflectionHelper("videoStreamigUpdate", VideoStreamigUpdateMethodTypes) ? SwigDerivedPtrVideoStreamigUpdateDelegate : null);
  }

  private void ResetCallbacks() {
  	lock(registry) {
      registry.Remove(swigCPtr.Handle);
   	}
  }

  private bool ReflectionHelper(string methodName, Type[] methodTypes) {
    MethodInfo[] methods = GetType().GetMethods(BindingFlags.NonPublic|BindingFlags.Public|BindingFlags.Instance);
    MethodInfo upCast = null;
    foreach (MethodInfo method in methods) {
      if (method.Name == methodName) {
        ParameterInfo[] parms = method.GetParameters();
        if(parms != null && parms.Length == methodTypes.Length ) {
          bool localmatch = true;
          for(int i=0; i<parms.Length; i++) {
            // Parameter types must match exactly, so an overload taking a base or derived event
            // type does not count.
            if (parms[i].ParameterType != methodTypes[i]) localmatch = false;             
          }
          if (localmatch) {
            upCast = method;
            break;
          }
        }
      } 
    }
    // The method must be declared by a subclass to count as a match.
    return ((upCast != null)  && upCast.DeclaringType.IsSubclassOf(typeof(IVideoStreamingUpdateListenerProxy)));
  }

  private static void SwigDerivedPtrVideoStreamigUpdate(System.IntPtr intPtr, System.IntPtr arg0) {
  	GCHandle gch;
  	lock(registry) {
  		// The indexer throws if the pointer is not registered. The delegate is only connected for
  		// instances that were registered.
  		gch = registry[intPtr];
  		((IVideoStreamingUpdateListenerProxy)gch.Target).videoStreamigUpdate(new VideoStreamingUpdateEventProxy(arg0, false));
  	}
  }

  /// <summary>
  /// Kept in a static field so the delegate handed to native code is not collected while the type
  /// is loaded.
  /// </summary>
  private static SwigDelegateIVideoStreamingUpdateListenerProxy_0 SwigDerivedPtrVideoStreamigUpdateDelegate = new SwigDelegateIVideoStreamingUpdateListenerProxy_0(SwigDerivedPtrVideoStreamigUpdate);

  private static Type[] VideoStreamigUpdateMethodTypes = new Type[] {typeof(VideoStreamingUpdateEventProxy)};

  /// <summary>
  /// Shared by all instances, and every access locks it.
  /// </summary>
  private static Dictionary<System.IntPtr, GCHandle> registry = new Dictionary<System.IntPtr, GCHandle>();

#endregion
}

}
