namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Enumerable view over a native vector of interface types; Count and items are read from native
/// code on each access.
/// </summary>
public class SsiInterfaceTypeVector : global::System.Collections.Generic.IEnumerable<SsiInterfaceTypeProxy>
 {
  protected bool swigCMemOwn;
  private HandleRef swigCPtr;

  public SsiInterfaceTypeVector(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SsiInterfaceTypeVector obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~SsiInterfaceTypeVector() {
    Dispose();
  }

  /// <summary>
  /// Safe to call repeatedly: after the first call the handle is zero and nothing is freed again.
  /// Native memory is released only when owned.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete so a second call cannot free the same memory.
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_SsiInterfaceTypeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      // Runs even when already disposed, so the finalizer is never queued again for this wrapper.
      global::System.GC.SuppressFinalize(this);
    }
  }

  public SsiInterfaceTypeVector() : this(BrimetoSsiCommonPINVOKE.new_SsiInterfaceTypeVector(), true) {
    // Errors raised in native code are stored and rethrown here as managed exceptions.
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint size() {
    uint ret = BrimetoSsiCommonPINVOKE.SsiInterfaceTypeVector_size(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SsiInterfaceTypeProxy getitem(int index) {
    SsiInterfaceTypeProxy ret = (SsiInterfaceTypeProxy)BrimetoSsiCommonPINVOKE.SsiInterfaceTypeVector_getitem(swigCPtr, index);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


    public SsiInterfaceTypeProxy this[int index]  {
      get {
          return getitem(index);
      }
    }

    public int Count  {
      get {
          // Unsigned size cast to int; values above int.MaxValue would turn negative and
          // enumeration would yield nothing.
          return (int)size();
      }
    }

    global::System.Collections.Generic.IEnumerator<SsiInterfaceTypeProxy> global::System.Collections.Generic.IEnumerable<SsiInterfaceTypeProxy>.GetEnumerator() {
        return new SsiInterfaceTypeVectorEnumerator(this);
    }

    global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
        return new SsiInterfaceTypeVectorEnumerator(this);
    }

    public SsiInterfaceTypeVectorEnumerator GetEnumerator() {
        return new SsiInterfaceTypeVectorEnumerator(this);
    }

    // Type-safe enumerator
    public sealed class SsiInterfaceTypeVectorEnumerator : global::System.Collections.Generic.IEnumerator<SsiInterfaceTypeProxy>, global::System.Collections.IEnumerator {
      private SsiInterfaceTypeVector collectionRef;
      private int currentIndex;
      private object currentObject;

      public SsiInterfaceTypeVectorEnumerator(SsiInterfaceTypeVector collection) {
        collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
      }

      // Type-safe iterator Current
      public SsiInterfaceTypeProxy Current {
        get {
          if (currentIndex == -1)
            throw new global::System.InvalidOperationException("Enumeration not started.");
          // Count is read fresh, so a vector that shrank after MoveNext makes Current throw as
          // finished.
          if (currentIndex > collectionRef.Count - 1)
            throw new global::System.InvalidOperationException("Enumeration finished.");
          return (SsiInterfaceTypeProxy)currentObject;
        }
      }

      // Type-unsafe IEnumerator.Current
      object global::System.Collections.IEnumerator.Current {
        get {
          return Current;
        }
      }

      public bool MoveNext() {
        // Size is re-read every step, so changes to the vector during enumeration move the
        // stopping point.
        int size = collectionRef.Count;
        bool moveOkay = (currentIndex + 1 < size);
        if (moveOkay) {
          currentIndex++;
          // The item is cached per step so repeated reads of Current avoid further native calls.
          currentObject = collectionRef[currentIndex];
        }
        return moveOkay;
      }

      public void Reset() {
        currentIndex = -1;
        currentObject = null;
      }

      public void Dispose() {
          // Only rewinds the cursor; the vector's native memory is not released here.
          currentIndex = -1;
          currentObject = null;
      }
    }

}
}
