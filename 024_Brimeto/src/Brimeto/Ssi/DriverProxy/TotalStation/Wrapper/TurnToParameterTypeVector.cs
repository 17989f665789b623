using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using AutolockCalibration;

/// <summary>
/// Read-only list of turn-to parameter types held in native memory; only size and indexed get are
/// exposed.
/// </summary>
public class TurnToParameterTypeVector : IEnumerable<TurnToParameterTypeProxy>  {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal TurnToParameterTypeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(TurnToParameterTypeVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TurnToParameterTypeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigBootstrap.delete_TurnToParameterTypeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public TurnToParameterTypeProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  /// <summary>
  /// size() is unsigned; a count above int.MaxValue would become negative after this cast.
  /// </summary>
  public int Count {
    get {
      return (int)size();
    }
  } 

  System.Collections.Generic.IEnumerator<TurnToParameterTypeProxy> System.Collections.Generic.IEnumerable<TurnToParameterTypeProxy>.GetEnumerator() {
    return new TurnToParameterTypeVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new TurnToParameterTypeVectorEnumerator(this);
  }

  /// <summary>
  /// The public typed enumerator lets foreach run without boxing through the interface.
  /// </summary>
  public TurnToParameterTypeVectorEnumerator GetEnumerator() {
    return new TurnToParameterTypeVectorEnumerator(this);
  }

  // Type-safe enumerator
  public sealed class TurnToParameterTypeVectorEnumerator : System.Collections.Generic.IEnumerator<TurnToParameterTypeProxy> , IEnumerator {
    private TurnToParameterTypeVector collectionRef;
    private int currentIndex;
    private object currentObject;
    public TurnToParameterTypeVectorEnumerator(TurnToParameterTypeVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public TurnToParameterTypeProxy Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        // Count is read again on every access, so a vector that shrinks makes Current throw.
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        return (TurnToParameterTypeProxy)currentObject;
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
      // The size > 0 test is redundant once currentIndex starts at -1, but it keeps an empty
      // vector from advancing.
      bool moveOkay = (currentIndex+1 < size) && (size > 0);
      if (moveOkay) {
        currentIndex++;
        // Each step makes one native call, so Current returns the cached value and does not read
        // again.
        currentObject = collectionRef[currentIndex];
      }
      return moveOkay;
    }

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
    }

    /// <summary>
    /// Dispose only resets the position; the enumerator owns no native memory.
    /// </summary>
    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }
  }

  public uint size() {
    uint ret = SwigBootstrap.TurnToParameterTypeVector_size(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public TurnToParameterTypeProxy getitem(int index) {
    TurnToParameterTypeProxy ret = (TurnToParameterTypeProxy)SwigBootstrap.TurnToParameterTypeVector_getitem(swigCPtr, index);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public TurnToParameterTypeVector() : this(SwigBootstrap.new_TurnToParameterTypeVector(), true) {
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

}

}
