/*
 * Wraps a native calibration-step listener behind a pointer handle and routes native step-change
 * callbacks to a C# subclass. The parameterless constructor creates and owns the native object,
 * then connects the director. Connecting allocates a weak handle to this instance and records it
 * in a static table keyed by the native pointer when a subclass overrides calibrationStepChanged.
 * It then hands native code either the static callback delegate or null. The static callback finds
 * the instance through that table, and Dispose deletes an owned native object and removes its
 * entry.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

public class ICalibrationStepChangedListenerProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  
  private System.Runtime.InteropServices.GCHandle swigSelfHandle;
  
  public ICalibrationStepChangedListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  public static HandleRef getCPtr(ICalibrationStepChangedListenerProxy obj) {
    // A null listener yields a zero pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  ~ICalibrationStepChangedListenerProxy() {
    Dispose();
  }
  
  public virtual void Dispose() {
                lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ICalibrationStepChangedListenerProxy(swigCPtr);
          // Removal uses swigCPtr.Handle, so it must run before the pointer is reset below.
          SwigDirectorDisconnect();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
  
  public override bool Equals(object obj) {
      bool equal = false;
      if (obj is ICalibrationStepChangedListenerProxy) 
        equal = (((ICalibrationStepChangedListenerProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
      return equal;
  }
  
  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }
  
  public virtual void calibrationStepChanged(CalibrationStepChangedEventProxy arg0) {
    BrimetoSsiCommonPINVOKE.ICalibrationStepChangedListenerProxy_calibrationStepChanged(swigCPtr, CalibrationStepChangedEventProxy.getCPtr(arg0));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }
  
  public ICalibrationStepChangedListenerProxy() : this(BrimetoSsiCommonPINVOKE.new_ICalibrationStepChangedListenerProxy(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  public delegate void SwigDelegateICalibrationStepChangedListenerProxy_0(IntPtr intPtr, IntPtr arg0);

  private void SwigDirectorConnect() {
    swigSelfHandle = System.Runtime.InteropServices.GCHandle.Alloc(this, System.Runtime.InteropServices.GCHandleType.Weak);
    if (SwigDerivedClassHasMethod("calibrationStepChanged", swigMethodTypes0)) {
      lock (swigCSharpDelegateHandles) {
        swigCSharpDelegateHandles.Add(swigCPtr.Handle, swigSelfHandle);
      }
    }
    // The check is repeated so the delegate is passed only when the entry above was added. With
    // null, native code has no managed callback to invoke.
    BrimetoSsiCommonPINVOKE.ICalibrationStepChangedListenerProxy_director_connect(swigCPtr, SwigDerivedClassHasMethod("calibrationStepChanged", swigMethodTypes0) ? swigDelegate0 : null);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Searches the public and non-public instance methods of the runtime type for this name with
    // exactly these parameter types, taking the first match. For a plain instance the match is
    // declared by this class, so connect registers nothing and passes null. A subclass override is
    // found with the subclass as its declaring type.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethods(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic).FirstOrDefault(m => m.Name == methodName && m.GetParameters().Select(k => k.ParameterType).SequenceEqual(methodTypes));
    // True only when the match is declared by a subclass, not by this class itself.
    return methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(ICalibrationStepChangedListenerProxy));
  }
  
  // Callback for ICalibrationStepChangedListenerProxy.calibrationStepChanged
  private static void SwigDirectorcalibrationStepChanged(IntPtr intPtr, IntPtr arg0) {
    System.Runtime.InteropServices.GCHandle gch;
    lock (swigCSharpDelegateHandles) {
      // The dictionary indexer throws KeyNotFoundException if the native pointer has no entry
      // here.
      gch = swigCSharpDelegateHandles[intPtr];
      ((ICalibrationStepChangedListenerProxy)gch.Target).calibrationStepChanged(new CalibrationStepChangedEventProxy(arg0, false));
    }
  }
  
  private static SwigDelegateICalibrationStepChangedListenerProxy_0 swigDelegate0 = new SwigDelegateICalibrationStepChangedListenerProxy_0(SwigDirectorcalibrationStepChanged);
  private static Type[] swigMethodTypes0 = new Type[] { typeof(CalibrationStepChangedEventProxy) };
  private static System.Collections.Generic.Dictionary<IntPtr, System.Runtime.InteropServices.GCHandle> swigCSharpDelegateHandles = new System.Collections.Generic.Dictionary<IntPtr,System.Runtime.InteropServices.GCHandle>();

  private void SwigDirectorDisconnect() {
    lock (swigCSharpDelegateHandles) {
      swigCSharpDelegateHandles.Remove(swigCPtr.Handle);
    }
  }

}

}
