/*
 * Presents a native vector of connection parameter types to .NET as a read-only collection that
 * can be indexed and enumerated. Every read sends the held pointer to a native call and then
 * rethrows any error the native side recorded. The nested enumerator walks indices from zero
 * through the indexer. Dispose or the finalizer releases the native vector at most once, and only
 * when this wrapper owns it.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ConnectionParameterTypeVector : global::System.Collections.Generic.IEnumerable<ConnectionParameterTypeProxy>
 {
  /// <summary>
  /// When true, Dispose deletes the native vector; it is cleared before the delete, so neither a
  /// second Dispose nor the finalizer can delete it again.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Pairing the pointer with this wrapper keeps the wrapper reachable while a native call is still
  /// using the pointer.
  /// </summary>
  private HandleRef swigCPtr;

  public ConnectionParameterTypeVector(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ConnectionParameterTypeVector obj) {
    // A null wrapper maps to a zero pointer, so native calls receive a null pointer instead of the
    // caller hitting a NullReferenceException.
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~ConnectionParameterTypeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serializes an explicit Dispose with the finalizer; after the first pass the handle
    // is zero, so later calls only suppress finalization.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ConnectionParameterTypeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public ConnectionParameterTypeVector() : this(BrimetoSsiCommonPINVOKE.new_ConnectionParameterTypeVector(), true) {
    // Native errors are recorded rather than thrown across the boundary, so each call checks for a
    // pending exception right after it returns.
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint size() {
    uint ret = BrimetoSsiCommonPINVOKE.ConnectionParameterTypeVector_size(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ConnectionParameterTypeProxy getitem(int index) {
    ConnectionParameterTypeProxy ret = (ConnectionParameterTypeProxy)BrimetoSsiCommonPINVOKE.ConnectionParameterTypeVector_getitem(swigCPtr, index);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


    public ConnectionParameterTypeProxy this[int index]  {
      get {
          return getitem(index);
      }
    }

    public int Count  {
      get {
          // The native size is unsigned; the cast gives the int that the enumerator compares
          // against, e.g. 3 stays 3.
          return (int)size();
      }
    }

    global::System.Collections.Generic.IEnumerator<ConnectionParameterTypeProxy> global::System.Collections.Generic.IEnumerable<ConnectionParameterTypeProxy>.GetEnumerator() {
        return new ConnectionParameterTypeVectorEnumerator(this);
    }

    global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
        return new ConnectionParameterTypeVectorEnumerator(this);
    }

    public ConnectionParameterTypeVectorEnumerator GetEnumerator() {
        return new ConnectionParameterTypeVectorEnumerator(this);
    }

    // Type-safe enumerator
    public sealed class ConnectionParameterTypeVectorEnumerator : global::System.Collections.Generic.IEnumerator<ConnectionParameterTypeProxy>, global::System.Collections.IEnumerator {
      private ConnectionParameterTypeVector collectionRef;
      private int currentIndex;
      private object currentObject;

      public ConnectionParameterTypeVectorEnumerator(ConnectionParameterTypeVector collection) {
        collectionRef = collection;
        // Minus one marks the position before the first element, which Current rejects until
        // MoveNext succeeds.
        currentIndex = -1;
        currentObject = null;
      }

      // Type-safe iterator Current
      public ConnectionParameterTypeProxy Current {
        get {
          if (currentIndex == -1)
            throw new global::System.InvalidOperationException("Enumeration not started.");
          // Count is read again here, so this fires only when the index now exceeds the size, e.g.
          // index 1 after the vector shrank to one element.
          if (currentIndex > collectionRef.Count - 1)
            throw new global::System.InvalidOperationException("Enumeration finished.");
          return (ConnectionParameterTypeProxy)currentObject;
        }
      }

      // Type-unsafe IEnumerator.Current
      object global::System.Collections.IEnumerator.Current {
        get {
          return Current;
        }
      }

      public bool MoveNext() {
        // The size is re-read on every step, so native changes during enumeration move the
        // stopping point; with Count 2 the index goes from -1 to 0 and then to 1, and then 1+1<2
        // is false.
        int size = collectionRef.Count;
        bool moveOkay = (currentIndex + 1 < size);
        if (moveOkay) {
          currentIndex++;
          // The item is cached so that reading Current does not make another native call.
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
