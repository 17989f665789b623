/*
 * Exposes a native vector of measurement modes as a read-only IEnumerable. Count and the indexer
 * each call into native code through size and getitem. The nested enumerator walks indices 0 to
 * Count-1 through the indexer, so each step makes fresh native calls rather than reading a managed
 * copy. Elements come back as int codes cast to MeasurementModeProxy. Nothing here adds items; the
 * public constructor creates an empty, owned native vector.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using AutolockCalibration;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

/** @brief
The vector object for measurement mode objects
*/
/// <summary>
///  @brief The vector object for measurement mode objects
/// </summary>
public class MeasurementModeVector : IEnumerable<MeasurementModeProxy>{
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal MeasurementModeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(MeasurementModeVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MeasurementModeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigBootstrap.delete_MeasurementModeVector(swigCPtr);
        }

        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Starts at index -1, so MoveNext must come before Current. With 3 elements, calls move the
  /// index to 0, 1 and 2; the fourth returns false and leaves the index at 2.
  /// </summary>
  public sealed class MeasurementModeVectorEnumerator : System.Collections.Generic.IEnumerator<MeasurementModeProxy>, System.Collections.IEnumerator {
    private MeasurementModeVector collectionRef;
    private int currentIndex;
    private object currentObject;

    public MeasurementModeVectorEnumerator(MeasurementModeVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }
    public MeasurementModeProxy Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        // Count is read again here, so this throws only when the native vector no longer holds an
        // element at currentIndex.
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        return (MeasurementModeProxy)currentObject;
      }
    }

    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size) && (size > 0);
      if (moveOkay) {
        currentIndex++;
        // The element is fetched once per move and cached, so Current returns it without another
        // native call.
        currentObject = collectionRef[currentIndex];
      }
      return moveOkay;
    }
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
    }
    /// <summary>
    /// Only resets the position; the enumerator holds no native resource of its own.
    /// </summary>
    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }
  }

  public MeasurementModeProxy this[int index] {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      // The native uint size is cast to int to fit the Count property.
      return (int)size();
    }
  }

  IEnumerator<MeasurementModeProxy> IEnumerable<MeasurementModeProxy>.GetEnumerator() {
    return new MeasurementModeVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new MeasurementModeVectorEnumerator(this);
  }

  /// <summary>
  /// This public typed overload lets foreach bind to the concrete enumerator directly.
  /// </summary>
  public MeasurementModeVectorEnumerator GetEnumerator() {
    return new MeasurementModeVectorEnumerator(this);
  }

  public uint size() {
    uint ret = SwigBootstrap.MeasurementModeVector_size(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public MeasurementModeProxy getitem(int index) {
    int ret = SwigBootstrap.MeasurementModeVector_getitem(swigCPtr, index);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return (MeasurementModeProxy)ret;
  }

  public MeasurementModeVector() : this(SwigBootstrap.new_MeasurementModeVector(), true) {
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

}

}
