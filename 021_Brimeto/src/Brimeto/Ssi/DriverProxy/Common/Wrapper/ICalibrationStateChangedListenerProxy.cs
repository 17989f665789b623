/*
 * Wraps a native calibration-state listener behind a pointer handle and lets a C# subclass receive
 * its callbacks. The parameterless constructor builds the native object, takes ownership and
 * connects the director. Connecting stores a weak handle to this instance in a static table keyed
 * by the native pointer, and passes the static callback delegate to native code, but only when
 * SwigDerivedClassHasMethod reports an override of calibrationStateChanged. Native calls then use
 * that table to reach the managed override. Dispose deletes an owned native object and drops its
 * table entry.
 */
using System;
using System.Runtime.InteropServices;
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

public partial class ICalibrationStateChangedListenerProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When false, Dispose neither deletes the native object nor removes a table entry.
  /// </summary>
  protected bool swigCMemOwn;
  
  private System.Runtime.InteropServices.GCHandle swigSelfHandle;
  
  public ICalibrationStateChangedListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  public static HandleRef getCPtr(ICalibrationStateChangedListenerProxy obj) {
    // A null listener maps to a zero pointer for native calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  ~ICalibrationStateChangedListenerProxy() {
    Dispose();
  }
  
  public virtual void Dispose() {
                lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ICalibrationStateChangedListenerProxy(swigCPtr);
          // Runs before the pointer is cleared below, since the table key is swigCPtr.Handle.
          SwigDirectorDisconnect();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
  
  public override bool Equals(object obj) {
      bool equal = false;
      if (obj is ICalibrationStateChangedListenerProxy) 
        equal = (((ICalibrationStateChangedListenerProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
      return equal;
  }
  
  public override int GetHashCode() {
    // Keeps only the low 32 bits in the default unchecked context, so handle 0x100000010 hashes to
    // 16; pointers equal under Equals always hash alike.
    return (int)this.swigCPtr.Handle.ToInt64();
  }
  
  public virtual void calibrationStateChanged(CalibrationStateChangedEventProxy arg0) {
    BrimetoSsiCommonPINVOKE.ICalibrationStateChangedListenerProxy_calibrationStateChanged(swigCPtr, CalibrationStateChangedEventProxy.getCPtr(arg0));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }
  
  public ICalibrationStateChangedListenerProxy() : this(BrimetoSsiCommonPINVOKE.new_ICalibrationStateChangedListenerProxy(), true) {
    // Checked before connecting, so a failed native construction throws here instead of
    // registering a director.
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  public delegate void SwigDelegateICalibrationStateChangedListenerProxy_0(IntPtr intPtr, IntPtr arg0);

  private void SwigDirectorConnect() {
    swigSelfHandle = System.Runtime.InteropServices.GCHandle.Alloc(this, System.Runtime.InteropServices.GCHandleType.Weak);
    if (SwigDerivedClassHasMethod("calibrationStateChanged", swigMethodTypes0)) {
      lock (swigCSharpDelegateHandles) {
        swigCSharpDelegateHandles.Add(swigCPtr.Handle, swigSelfHandle);
      }
    }
    BrimetoSsiCommonPINVOKE.ICalibrationStateChangedListenerProxy_director_connect(swigCPtr, SwigDerivedClassHasMethod("calibrationStateChanged", swigMethodTypes0) ? swigDelegate0 : null);
  }
  
  // Callback for ICalibrationStateChangedListenerProxy.calibrationStateChanged
  private static void SwigDirectorcalibrationStateChanged(IntPtr intPtr, IntPtr arg0) {
    System.Runtime.InteropServices.GCHandle gch;
    lock (swigCSharpDelegateHandles) {
      // The dictionary lock stays held while the override runs. The event wrapper is built with
      // ownership false, so it never deletes the native event.
      gch = swigCSharpDelegateHandles[intPtr];
      ((ICalibrationStateChangedListenerProxy)gch.Target).calibrationStateChanged(new CalibrationStateChangedEventProxy(arg0, false));
    }
  }
  
  private static SwigDelegateICalibrationStateChangedListenerProxy_0 swigDelegate0 = new SwigDelegateICalibrationStateChangedListenerProxy_0(SwigDirectorcalibrationStateChanged);
  private static Type[] swigMethodTypes0 = new Type[] { typeof(CalibrationStateChangedEventProxy) };
  private static System.Collections.Generic.Dictionary<IntPtr, System.Runtime.InteropServices.GCHandle> swigCSharpDelegateHandles = new System.Collections.Generic.Dictionary<IntPtr,System.Runtime.InteropServices.GCHandle>();

  private void SwigDirectorDisconnect() {
    lock (swigCSharpDelegateHandles) {
      swigCSharpDelegateHandles.Remove(swigCPtr.Handle);
    }
  }

}

}
