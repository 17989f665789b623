using System;
using System.Linq;
using System.Runtime.InteropServices;
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

public class IStreamingStateChangedListenerProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object on Dispose.
  /// </summary>
  protected bool swigCMemOwn;
  
  private System.Runtime.InteropServices.GCHandle swigSelfHandle;
  
  public IStreamingStateChangedListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  public static HandleRef getCPtr(IStreamingStateChangedListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  ~IStreamingStateChangedListenerProxy() {
    Dispose();
  }
  
  public virtual void Dispose() {
                // Serializes Dispose between the finalizer and explicit calls.
                lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Reset before deleting, so a second Dispose skips the native delete.
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IStreamingStateChangedListenerProxy(swigCPtr);
          // Drops the registry entry while swigCPtr still holds the key used to add it.
          SwigDirectorDisconnect();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
  
  public override bool Equals(object obj) {
      bool equal = false;
      if (obj is IStreamingStateChangedListenerProxy) 
        equal = (((IStreamingStateChangedListenerProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
      return equal;
  }
  
  public override int GetHashCode() {
    // Truncates the 64-bit pointer to int, e.g. 0x2_0000_0004 hashes to 4.
    return (int)this.swigCPtr.Handle.ToInt64();
  }
  
  public virtual void streamingStateChanged(StreamingStateChangedEventProxy arg0) {
    BrimetoSsiCommonPINVOKE.IStreamingStateChangedListenerProxy_streamingStateChanged(swigCPtr, StreamingStateChangedEventProxy.getCPtr(arg0));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }
  
  /// <summary>
  /// Allocates a native listener owned by this wrapper, then checks for a pending native exception
  /// before connecting callbacks.
  /// </summary>
  public IStreamingStateChangedListenerProxy() : this(BrimetoSsiCommonPINVOKE.new_IStreamingStateChangedListenerProxy(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  public delegate void SwigDelegateIStreamingStateChangedListenerProxy_0(IntPtr intPtr, IntPtr arg0);

  private void SwigDirectorConnect() {
    // The handle is weak, so registration alone does not prevent garbage collection.
    swigSelfHandle = System.Runtime.InteropServices.GCHandle.Alloc(this, System.Runtime.InteropServices.GCHandleType.Weak);
    // Without an overriding subclass, no registry entry is made and native code handles the call
    // itself.
    if (SwigDerivedClassHasMethod("streamingStateChanged", swigMethodTypes0)) {
      lock (swigCSharpDelegateHandles) {
        swigCSharpDelegateHandles.Add(swigCPtr.Handle, swigSelfHandle);
      }
    }
    BrimetoSsiCommonPINVOKE.IStreamingStateChangedListenerProxy_director_connect(swigCPtr, SwigDerivedClassHasMethod("streamingStateChanged", swigMethodTypes0) ? swigDelegate0 : null);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Matches by name and exact parameter types, including non-public overrides.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethods(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic).FirstOrDefault(m => m.Name == methodName && m.GetParameters().Select(k => k.ParameterType).SequenceEqual(methodTypes));
    // True only when the match is declared by a subclass, not by this class itself.
    return methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(IStreamingStateChangedListenerProxy));
  }
  
  // Callback for IStreamingStateChangedListenerProxy.streamingStateChanged
  private static void SwigDirectorstreamingStateChanged(IntPtr intPtr, IntPtr arg0) {
    System.Runtime.InteropServices.GCHandle gch;
    lock (swigCSharpDelegateHandles) {
      // Throws KeyNotFoundException if the pointer was never registered or was already removed.
      gch = swigCSharpDelegateHandles[intPtr];
      ((IStreamingStateChangedListenerProxy)gch.Target).streamingStateChanged(new StreamingStateChangedEventProxy(arg0, false));
    }
  }
  
  /// <summary>
  /// Static field keeps the delegate from being collected while native code holds it.
  /// </summary>
  private static SwigDelegateIStreamingStateChangedListenerProxy_0 swigDelegate0 = new SwigDelegateIStreamingStateChangedListenerProxy_0(SwigDirectorstreamingStateChanged);
  private static Type[] swigMethodTypes0 = new Type[] { typeof(StreamingStateChangedEventProxy) };
  private static System.Collections.Generic.Dictionary<IntPtr, System.Runtime.InteropServices.GCHandle> swigCSharpDelegateHandles = new System.Collections.Generic.Dictionary<IntPtr,System.Runtime.InteropServices.GCHandle>();

  private void SwigDirectorDisconnect() {
    lock (swigCSharpDelegateHandles) {
      swigCSharpDelegateHandles.Remove(swigCPtr.Handle);
    }
  }

}

}
