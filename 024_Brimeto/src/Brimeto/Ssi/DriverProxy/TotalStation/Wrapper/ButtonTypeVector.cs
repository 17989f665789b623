/*
 * Wraps a native vector of ButtonTypeProxy values in a read-only .NET collection. Each size and
 * element read is a call into SwigBootstrap, followed by a check that rethrows any pending native
 * exception. Ownership of the native object is tracked by swigCMemOwn, and Dispose or the
 * finalizer deletes it only when this wrapper owns it. The nested enumerator walks indexes upward
 * from -1 and reads Count and the indexer on every step, so foreach and LINQ see the native
 * contents as they stand at each step.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using AutolockCalibration;

public class ButtonTypeVector : System.Collections.Generic.IEnumerable<ButtonTypeProxy> {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native vector; it is cleared in Dispose before the
  /// delete, so a second call cannot delete again.
  /// </summary>
  protected bool swigCMemOwn;

  internal ButtonTypeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hands the raw handle to native calls; a null wrapper maps to a zero handle rather than
  /// throwing.
  /// </summary>
  internal static HandleRef GetCPtr(ButtonTypeVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ButtonTypeVector() {
    Dispose();
  }

  /// <summary>
  /// Each path through this method suppresses finalization, and a later call finds a zero handle
  /// and skips the delete.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigBootstrap.delete_ButtonTypeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
    }
  }

  public uint size() {
    uint ret = SwigBootstrap.ButtonTypeVector_size(swigCPtr);
    // When PendingException.IsSafe is true, the stored exception is thrown here instead of
    // returning the size.
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public ButtonTypeProxy getitem(int index) {
    int ret = SwigBootstrap.ButtonTypeVector_getitem(swigCPtr, index);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    // The native call yields an int, which is cast to ButtonTypeProxy.
    return (ButtonTypeProxy)ret;
  }

  public ButtonTypeVector() : this(SwigBootstrap.new_ButtonTypeVector(), true) {
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  public ButtonTypeProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      return (int)size();
    }
  }

  public ButtonTypeVectorEnumerator GetEnumerator() {
    return new ButtonTypeVectorEnumerator(this);
  }

  System.Collections.Generic.IEnumerator<ButtonTypeProxy> System.Collections.Generic.IEnumerable<ButtonTypeProxy>.GetEnumerator() {
    return new ButtonTypeVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new ButtonTypeVectorEnumerator(this);
  }

  // Type-safe enumerator
  public sealed class ButtonTypeVectorEnumerator : System.Collections.Generic.IEnumerator<ButtonTypeProxy>, System.Collections.IEnumerator {
    private ButtonTypeVector collectionRef;
    private int currentIndex;
    private object currentObject;

    public ButtonTypeVectorEnumerator(ButtonTypeVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public ButtonTypeProxy Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        return (ButtonTypeProxy)currentObject;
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
