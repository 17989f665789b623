/*
 * Exposes a native DisplayElementTypeProxy vector to .NET code as a read-only IEnumerable with an
 * indexer and Count. Every element or size read crosses into SwigBootstrap and then checks
 * PendingException, throwing the stored exception when IsSafe reports true. Native memory is freed
 * only by a wrapper that owns it, and only once, through Dispose or the finalizer. Enumerators
 * hold a reference to the wrapper and fetch each element by index as they advance.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using AutolockCalibration;

public class DisplayElementTypeVector : System.Collections.Generic.IEnumerable<DisplayElementTypeProxy> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal DisplayElementTypeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(DisplayElementTypeVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Delegates to Dispose, so an owning wrapper that was never disposed still releases its native
  /// vector.
  /// </summary>
  ~DisplayElementTypeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock on this keeps two concurrent Dispose calls from both reaching the delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigBootstrap.delete_DisplayElementTypeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
    }
  }

  public uint size() {
    uint ret = SwigBootstrap.DisplayElementTypeVector_size(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public DisplayElementTypeProxy getitem(int index) {
    int ret = SwigBootstrap.DisplayElementTypeVector_getitem(swigCPtr, index);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return (DisplayElementTypeProxy)ret;
  }

  public DisplayElementTypeVector() : this(SwigBootstrap.new_DisplayElementTypeVector(), true) {
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  public DisplayElementTypeProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      // Converts the native unsigned size to int for the collection-style API; the indexer and the
      // enumerator build on this and on getitem.
      return (int)size();
    }
  }

  /// <summary>
  /// foreach binds to this public overload and gets the concrete enumerator type; the two explicit
  /// interface versions return the same kind of object.
  /// </summary>
  public DisplayElementTypeVectorEnumerator GetEnumerator() {
    return new DisplayElementTypeVectorEnumerator(this);
  }

  System.Collections.Generic.IEnumerator<DisplayElementTypeProxy> System.Collections.Generic.IEnumerable<DisplayElementTypeProxy>.GetEnumerator() {
    return new DisplayElementTypeVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new DisplayElementTypeVectorEnumerator(this);
  }

  // Type-safe enumerator
  public sealed class DisplayElementTypeVectorEnumerator : System.Collections.Generic.IEnumerator<DisplayElementTypeProxy>, System.Collections.IEnumerator {
    private DisplayElementTypeVector collectionRef;
    private int currentIndex;
    private object currentObject;

    public DisplayElementTypeVectorEnumerator(DisplayElementTypeVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public DisplayElementTypeProxy Current {
      get {
        // Index -1 means MoveNext has not succeeded since construction, Reset or Dispose.
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        // Count is re-read here, so if the native vector shrinks below the current index, Current
        // throws instead of returning the cached element.
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        return (DisplayElementTypeProxy)currentObject;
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
      bool moveOkay = (currentIndex+1 < size) ? true : false;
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

}

}
