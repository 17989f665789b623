/*
 * Presents a native vector of calibration container objects as a read-only .NET enumerable. Every
 * operation passes the handle in swigCPtr to a BrimetoSsiCommonPINVOKE call. Count, the indexer
 * and the nested enumerator all reach the native side through size() and getitem(). After each
 * native call, a pending exception recorded by the native side is rethrown as a managed one.
 * Dispose runs either directly or from the finalizer, deletes the native vector only when this
 * wrapper owns it, and then zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class CalibrationContainerVector : global::System.Collections.Generic.IEnumerable<ICalibrationContainerProxy> 
 , global::System.Collections.IEnumerable {
  /// <summary>
  /// HandleRef ties the native pointer to this wrapper, so the wrapper stays alive until any native
  /// call that receives it has returned.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native vector; it is cleared before the delete so that
  /// a second Dispose does not delete again.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer; with cMemoryOwn false the native side keeps ownership, and
  /// Dispose only drops the handle.
  /// </summary>
  public CalibrationContainerVector(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(CalibrationContainerVector obj) {
    // A null wrapper maps to a zero handle, so a missing vector reaches native code as a null
    // pointer.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~CalibrationContainerVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Requiring both a non-zero handle and ownership makes repeated Dispose calls harmless:
      // after the first call the flag is false and the handle is zero.
      if(swigCPtr.Handle != global::System.IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BrimetoSsiCommonPINVOKE.delete_CalibrationContainerVector(swigCPtr);
      }
      // The handle is zeroed even for a non-owned vector, so the wrapper stops pointing at native
      // memory it did not free.
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      global::System.GC.SuppressFinalize(this);
    }
  }

  public ICalibrationContainerProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      // Each read asks the native side again, and the uint size is narrowed to int.
      return (int)size();
    }
  }

  global::System.Collections.Generic.IEnumerator<ICalibrationContainerProxy> global::System.Collections.Generic.IEnumerable<ICalibrationContainerProxy>.GetEnumerator() {
    return new CalibrationContainerVectorEnumerator(this);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new CalibrationContainerVectorEnumerator(this);
  }

  /// <summary>
  /// foreach binds to this public method by pattern, so it gets the sealed enumerator type directly
  /// instead of going through the interface.
  /// </summary>
  public CalibrationContainerVectorEnumerator GetEnumerator() {
    return new CalibrationContainerVectorEnumerator(this);
  }

  // Type-safe enumerator
  public sealed class CalibrationContainerVectorEnumerator : global::System.Collections.Generic.IEnumerator<ICalibrationContainerProxy>
    , global::System.Collections.IEnumerator
  {
    private CalibrationContainerVector collectionRef;
    /// <summary>
    /// -1 means MoveNext has not yet run, and Current throws in that state.
    /// </summary>
    private int currentIndex;
    private object currentObject;
    public CalibrationContainerVectorEnumerator(CalibrationContainerVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public ICalibrationContainerProxy Current {
      get {
        if (currentIndex == -1)
          throw new global::System.InvalidOperationException("Enumeration not started.");
        // Count is read again here; if the vector shrank from 4 to 2 while the index sits at 3,
        // Current throws instead of returning the cached item.
        if (currentIndex > collectionRef.Count - 1)
          throw new global::System.InvalidOperationException("Enumeration finished.");
        return (ICalibrationContainerProxy)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object global::System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      // Trace with a size of 3: calls fetch indexes 0, 1 and 2, then the fourth call returns false
      // and leaves the index at 2, so Current still yields the last item.
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size);
      if (moveOkay) {
        currentIndex++;
        // The item is fetched once and cached, so Current makes no native element call.
        currentObject = collectionRef[currentIndex];
      }
      return moveOkay;
    }

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
    }

    /// <summary>
    /// Resets only the cursor; the vector itself is left untouched.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  public uint size() {
    uint ret = BrimetoSsiCommonPINVOKE.CalibrationContainerVector_size(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ICalibrationContainerProxy getitem(int index) {
    global::System.IntPtr cPtr = BrimetoSsiCommonPINVOKE.CalibrationContainerVector_getitem(swigCPtr, index);
    // A zero pointer becomes null. Otherwise a fresh non-owning proxy wraps the element, so
    // disposing it leaves the vector's element in place, and two reads of one index give distinct
    // wrapper objects.
    ICalibrationContainerProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new ICalibrationContainerProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native vector with ownership set to true, so Dispose or the finalizer deletes
  /// it.
  /// </summary>
  public CalibrationContainerVector() : this(BrimetoSsiCommonPINVOKE.new_CalibrationContainerVector(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
