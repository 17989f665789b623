/*
 * Exposes a native vector of TrackingModeProxy values through an indexer, a Count and a
 * forward-only enumerator. Each of these calls native code through SwigBootstrap and throws any
 * pending exception that PendingException.IsSafe flags. The enumerator keeps only a position and
 * the last fetched item. It asks the vector for Count and for items as it moves, so what it yields
 * follows the native vector at the time of each step. The native vector is deleted on Dispose or
 * finalization only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using AutolockCalibration;

public class TrackingModeVector : IEnumerable<TrackingModeProxy>  {
  /// <summary>
  /// HandleRef prevents the wrapper from being collected while a native call that uses this pointer
  /// is in progress.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal TrackingModeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(TrackingModeVector obj) {
    // Passing null gives a zero handle, which native code sees as a null vector pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TrackingModeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is given up before the delete, so repeated Dispose calls delete at most once.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigBootstrap.delete_TrackingModeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Once Dispose has run, the finalizer is not needed and would only call Dispose again.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Reads go straight to native getitem. Any index check is left to native code and the
  /// pending-exception check that follows.
  /// </summary>
  public TrackingModeProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      // The unsigned native size is cast to int on every read.
      return (int)size();
    }
  } 

  System.Collections.Generic.IEnumerator<TrackingModeProxy> System.Collections.Generic.IEnumerable<TrackingModeProxy>.GetEnumerator() {
    return new TrackingModeVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new TrackingModeVectorEnumerator(this);
  }

  /// <summary>
  /// A foreach over this type uses this overload, which returns the concrete enumerator rather than
  /// an interface.
  /// </summary>
  public TrackingModeVectorEnumerator GetEnumerator() {
    return new TrackingModeVectorEnumerator(this);
  }

  // Type-safe enumerator
  public sealed class TrackingModeVectorEnumerator : System.Collections.Generic.IEnumerator<TrackingModeProxy> , IEnumerator {
    private TrackingModeVector collectionRef;
    private int currentIndex;
    /// <summary>
    /// The last item fetched by MoveNext, kept so that Current does not fetch it again.
    /// </summary>
    private object currentObject;
    public TrackingModeVectorEnumerator(TrackingModeVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public TrackingModeProxy Current {
      get {
        // Before the first successful MoveNext, or after Reset or Dispose, the index is -1 and
        // Current throws.
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        // Count is fetched again here, so a native vector that shrank after the last MoveNext is
        // reported as finished.
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        return (TrackingModeProxy)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // For an empty vector, size is 0, so the first MoveNext returns false and Current keeps
      // throwing "not started".
      bool moveOkay = (currentIndex+1 < size) && (size > 0);
      if (moveOkay) {
        currentIndex++;
        currentObject = collectionRef[currentIndex];
      }
      return moveOkay;
    }

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
    }

    /// <summary>
    /// This returns the enumerator to its start state and leaves the vector untouched.
    /// </summary>
    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }
  }

  public uint size() {
    uint ret = SwigBootstrap.TrackingModeVector_size(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public TrackingModeProxy getitem(int index) {
    // The native int is cast straight to the enum, with no check that it names a member.
    TrackingModeProxy ret = (TrackingModeProxy)SwigBootstrap.TrackingModeVector_getitem(swigCPtr, index);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// The parameterless constructor creates an empty native vector and marks it as owned.
  /// </summary>
  public TrackingModeVector() : this(SwigBootstrap.new_TrackingModeVector(), true) {
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

}

}
