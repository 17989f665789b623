/*
 * Exposes a native vector of calibration parameter type values as a read-only .NET enumerable over
 * CalibrationParameterTypeProxy. The handle in swigCPtr is passed to each BrimetoSsiCommonPINVOKE
 * call. The indexer, Count and the nested enumerator all route through getitem() and size(), and
 * each native call is followed by a check that rethrows any exception the native side left
 * pending. Native memory is released by Dispose, or by the finalizer when Dispose was skipped, and
 * only if this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class CalibrationParameterTypeVector : global::System.Collections.Generic.IEnumerable<CalibrationParameterTypeProxy> 
 , global::System.Collections.IEnumerable {
  /// <summary>
  /// Pairs the native pointer with this wrapper so the wrapper is not collected while a native call
  /// is still using the pointer.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag; it is set to false before the native delete, so the delete happens at most
  /// once per wrapper.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps a pointer that already exists; passing false leaves deletion to whoever owns the native
  /// vector.
  /// </summary>
  public CalibrationParameterTypeVector(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(CalibrationParameterTypeVector obj) {
    // Lets a null wrapper be handed to native code as a zero pointer.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~CalibrationParameterTypeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // After the first Dispose the flag is false and the handle is zero, so later calls,
      // including one from the finalizer, skip the delete.
      if(swigCPtr.Handle != global::System.IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BrimetoSsiCommonPINVOKE.delete_CalibrationParameterTypeVector(swigCPtr);
      }
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      // Once the handle is cleared, the finalizer has nothing left to do.
      global::System.GC.SuppressFinalize(this);
    }
  }

  public CalibrationParameterTypeProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      // Queries the native size on every read and converts the uint to int.
      return (int)size();
    }
  }

  global::System.Collections.Generic.IEnumerator<CalibrationParameterTypeProxy> global::System.Collections.Generic.IEnumerable<CalibrationParameterTypeProxy>.GetEnumerator() {
    return new CalibrationParameterTypeVectorEnumerator(this);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new CalibrationParameterTypeVectorEnumerator(this);
  }

  /// <summary>
  /// This public overload is what foreach picks, which gives it the concrete enumerator type.
  /// </summary>
  public CalibrationParameterTypeVectorEnumerator GetEnumerator() {
    return new CalibrationParameterTypeVectorEnumerator(this);
  }

  // Type-safe enumerator
  public sealed class CalibrationParameterTypeVectorEnumerator : global::System.Collections.Generic.IEnumerator<CalibrationParameterTypeProxy>
    , global::System.Collections.IEnumerator
  {
    private CalibrationParameterTypeVector collectionRef;
    /// <summary>
    /// Starts at -1 before the first MoveNext; Current refuses to read in that state.
    /// </summary>
    private int currentIndex;
    private object currentObject;
    public CalibrationParameterTypeVectorEnumerator(CalibrationParameterTypeVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public CalibrationParameterTypeProxy Current {
      get {
        if (currentIndex == -1)
          throw new global::System.InvalidOperationException("Enumeration not started.");
        // Re-reads Count, so shrinking the vector below the cursor makes Current throw
        // "Enumeration finished."
        if (currentIndex > collectionRef.Count - 1)
          throw new global::System.InvalidOperationException("Enumeration finished.");
        return (CalibrationParameterTypeProxy)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object global::System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      // With a size of 2, the first two calls move to indexes 0 and 1; the third returns false and
      // leaves the index at 1.
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size);
      if (moveOkay) {
        currentIndex++;
        // The value is cached here, so Current returns it without asking the native side again.
        currentObject = collectionRef[currentIndex];
      }
      return moveOkay;
    }

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
    }

    /// <summary>
    /// Disposing the enumerator only rewinds it and does not affect the vector.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  public uint size() {
    uint ret = BrimetoSsiCommonPINVOKE.CalibrationParameterTypeVector_size(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CalibrationParameterTypeProxy getitem(int index) {
    // The native result is cast straight to CalibrationParameterTypeProxy, with no pointer
    // wrapping and no null check.
    CalibrationParameterTypeProxy ret = (CalibrationParameterTypeProxy)BrimetoSsiCommonPINVOKE.CalibrationParameterTypeVector_getitem(swigCPtr, index);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Allocates a new native vector that this wrapper owns and deletes on Dispose.
  /// </summary>
  public CalibrationParameterTypeVector() : this(BrimetoSsiCommonPINVOKE.new_CalibrationParameterTypeVector(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
