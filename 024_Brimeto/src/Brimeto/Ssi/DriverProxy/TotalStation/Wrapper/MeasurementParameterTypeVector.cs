/*
 * Makes a native vector of measurement parameter types readable from C#. size and getitem go
 * straight to SwigBootstrap, Count and the indexer wrap them, and the nested enumerator drives
 * foreach by calling the indexer once per step. Each item arrives as an int and is cast to
 * MeasurementParameterTypeProxy. A vector built by the public constructor starts empty and owns
 * its native storage; one wrapped by the internal constructor with cMemoryOwn false is left alone
 * by Dispose.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using AutolockCalibration;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

/** @brief
The vector object for measurement parameter type objects
*/
/// <summary>
///  @brief The vector object for measurement parameter type objects
/// </summary>
public class MeasurementParameterTypeVector : IEnumerable<MeasurementParameterTypeProxy>{
  /// <summary>
  /// Dispose sets this to a zero handle, and later size or getitem calls then pass a null pointer.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal MeasurementParameterTypeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(MeasurementParameterTypeVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MeasurementParameterTypeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigBootstrap.delete_MeasurementParameterTypeVector(swigCPtr);
        }

        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Holds only a reference to the vector and a position, so it reads the native contents at each
  /// step rather than working from a snapshot.
  /// </summary>
  public sealed class MeasurementParameterTypeVectorEnumerator : System.Collections.Generic.IEnumerator<MeasurementParameterTypeProxy>, System.Collections.IEnumerator {
    private MeasurementParameterTypeVector collectionRef;
    private int currentIndex;
    private object currentObject;

    public MeasurementParameterTypeVectorEnumerator(MeasurementParameterTypeVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }
    public MeasurementParameterTypeProxy Current {
      get {
        // -1 is the before-first position that the constructor, Reset and Dispose all set.
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        return (MeasurementParameterTypeProxy)currentObject;
      }
    }

    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // For an empty vector size is 0, so the first call returns false and Current never becomes
      // valid.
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
    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }
  }

  /// <summary>
  /// No managed bounds check is made; the index goes straight to getitem.
  /// </summary>
  public MeasurementParameterTypeProxy this[int index] {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      return (int)size();
    }
  }

  IEnumerator<MeasurementParameterTypeProxy> IEnumerable<MeasurementParameterTypeProxy>.GetEnumerator() {
    return new MeasurementParameterTypeVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new MeasurementParameterTypeVectorEnumerator(this);
  }

  public MeasurementParameterTypeVectorEnumerator GetEnumerator() {
    return new MeasurementParameterTypeVectorEnumerator(this);
  }

  public uint size() {
    uint ret = SwigBootstrap.MeasurementParameterTypeVector_size(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public MeasurementParameterTypeProxy getitem(int index) {
    // The index is passed through as-is, including negative values.
    int ret = SwigBootstrap.MeasurementParameterTypeVector_getitem(swigCPtr, index);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return (MeasurementParameterTypeProxy)ret;
  }

  public MeasurementParameterTypeVector() : this(SwigBootstrap.new_MeasurementParameterTypeVector(), true) {
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

}

}
