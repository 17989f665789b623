/*
 * Wraps a native vector of instrument-face proxies as a read-only enumerable, offering only Count,
 * the indexer and enumeration. Each call goes through global::AutolockCalibration.SwigBootstrap,
 * and PendingException is checked afterward so that a pending native error is thrown. Ownership
 * and disposal follow the same rules as the error vector, with Dispose deleting the native vector
 * only when swigCMemOwn is true.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

public class InstrumentFaceVector : System.Collections.Generic.IEnumerable<InstrumentFaceProxy>  
 {
  /// <summary>
  /// Native handle; zeroed by Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Whether Dispose must delete the native vector.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer without copying it.
  /// </summary>
  internal InstrumentFaceVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null vector maps to a zero handle for native calls.
  /// </summary>
  internal static HandleRef GetHandle(InstrumentFaceVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer calls Dispose so an owned vector is still deleted.
  /// </summary>
  ~InstrumentFaceVector() {
    Dispose();
  }

  /// <summary>
  /// Ownership is cleared before the delete, so a second call does nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        global::AutolockCalibration.SwigBootstrap.delete_InstrumentFaceVector(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Read-only indexer; it has no setter, so elements cannot be replaced through this wrapper.
  /// </summary>
  public InstrumentFaceProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  /// <summary>
  /// Reads the native size on each access.
  /// </summary>
  public int Count {
    get {
      return (int)size();
    }
  }

  System.Collections.Generic.IEnumerator<InstrumentFaceProxy> System.Collections.Generic.IEnumerable<InstrumentFaceProxy>.GetEnumerator() 
  {
    return new InstrumentFaceVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() 
  {
    return new InstrumentFaceVectorEnumerator(this);
  }

  /// <summary>
  /// The public form lets foreach bind to the concrete enumerator type.
  /// </summary>
  public InstrumentFaceVectorEnumerator GetEnumerator() 
  {
    return new InstrumentFaceVectorEnumerator(this);
  }

  // Type-safe enumerator
  public sealed class InstrumentFaceVectorEnumerator : System.Collections.Generic.IEnumerator<InstrumentFaceProxy>
    {
    /// <summary>
    /// The enumerator takes no size snapshot here, so changes to the vector are not detected.
    /// </summary>
    private InstrumentFaceVector collectionRef;
    private int currentIndex;
    private object currentObject;

    public InstrumentFaceVectorEnumerator(InstrumentFaceVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public InstrumentFaceProxy Current {
      // Compares against the live Count. If the vector shrinks below the current position, this
      // reports the walk as finished.
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        // For example, at index 2 of a vector that now holds two elements, 2 > 1 and this throws.
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        return (InstrumentFaceProxy)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Each step re-reads Count. With three elements it returns true three times, then false,
    /// leaving Current at the last element.
    /// </summary>
    public bool MoveNext() {
      int size = collectionRef.Count;
      bool moveOkay = currentIndex+1 < size;
      if (moveOkay) {
        currentIndex++;
        currentObject = collectionRef[currentIndex];
      }
      return moveOkay;
    }

    /// <summary>
    /// Rewinds to before the first element without any modification check.
    /// </summary>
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
  /// Public, unlike the size method of the error vector.
  /// </summary>
  public uint size() {
    uint ret = global::AutolockCalibration.SwigBootstrap.InstrumentFaceVector_size(swigCPtr);
    if (global::AutolockCalibration.SwigBootstrap.PendingException.IsSafe) throw global::AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Casts the native result directly, so there is no separate null-pointer path.
  /// </summary>
  public InstrumentFaceProxy getitem(int index) {
    InstrumentFaceProxy ret = (InstrumentFaceProxy)global::AutolockCalibration.SwigBootstrap.InstrumentFaceVector_getitem(swigCPtr, index);
    if (global::AutolockCalibration.SwigBootstrap.PendingException.IsSafe) throw global::AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Creates an empty native vector owned by this wrapper.
  /// </summary>
  public InstrumentFaceVector() : this(global::AutolockCalibration.SwigBootstrap.new_InstrumentFaceVector__SWIG_0(), true) {
    if (global::AutolockCalibration.SwigBootstrap.PendingException.IsSafe) throw global::AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
  }

}

}
