/*
 * Exposes a native vector of working modes as a read-only enumerable. Count and the indexer
 * forward to the native size and getitem calls. The nested enumerator steps an index from 0 to
 * Count-1 through the indexer, reading Count again on every step. Ownership and disposal of the
 * native vector follow the same handle pattern as the other proxies.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using AutolockCalibration;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using AutolockCalibration;

public class WorkingModeVector : IEnumerable<WorkingModeProxy>, IEnumerable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When set, Dispose deletes the native vector; it is cleared before deletion so this happens at
  /// most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal WorkingModeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(WorkingModeVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~WorkingModeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigBootstrap.delete_WorkingModeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The index goes unchecked to getitem; any native error comes back through the pending-exception
  /// check.
  /// </summary>
  public WorkingModeProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      return (int)size();
    }
  }

  System.Collections.Generic.IEnumerator<WorkingModeProxy> System.Collections.Generic.IEnumerable<WorkingModeProxy>.GetEnumerator() {
    return new WorkingModeVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new WorkingModeVectorEnumerator(this);
  }

  /// <summary>
  /// foreach binds to this public method and gets the concrete enumerator type rather than the
  /// interface.
  /// </summary>
  public WorkingModeVectorEnumerator GetEnumerator() {
    return new WorkingModeVectorEnumerator(this);
  }

  // Type-safe enumerator
  public sealed class WorkingModeVectorEnumerator : System.Collections.Generic.IEnumerator<WorkingModeProxy>, System.Collections.IEnumerator
  {
    private WorkingModeVector collectionRef;
    /// <summary>
    /// -1 means before the first element; MoveNext never moves it past Count-1.
    /// </summary>
    private int currentIndex;
    private object currentObject;
    public WorkingModeVectorEnumerator(WorkingModeVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe Current
    public WorkingModeProxy Current {
      get {
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        // Checked against the current Count, so this fires if the vector has shrunk below the
        // cached index.
        if (currentIndex > collectionRef.Count - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        return (WorkingModeProxy)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // Example with size 3: the index moves -1, 0, 1, 2; at 2 the test 3 < 3 fails, false is
      // returned and the index stays at 2.
      bool moveOkay = (currentIndex+1 < size) && (size > 0);
      if (moveOkay) {
        currentIndex++;
        // The element is cached so that reading Current makes no further native call.
        currentObject = collectionRef[currentIndex];
      }
      return moveOkay;
    }

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
    }

    /// <summary>
    /// Only resets the enumerator's position; the vector and its native object are untouched.
    /// </summary>
    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }
  }

  public uint size() {
    uint ret = SwigBootstrap.WorkingModeVector_size(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public WorkingModeProxy getitem(int index) {
    // The native result is cast to the enum without a range check.
    WorkingModeProxy ret = (WorkingModeProxy)SwigBootstrap.WorkingModeVector_getitem(swigCPtr, index);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Creates an empty native vector that this wrapper owns and deletes on disposal.
  /// </summary>
  public WorkingModeVector() : this(SwigBootstrap.new_WorkingModeVector(), true) {
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

}

}
