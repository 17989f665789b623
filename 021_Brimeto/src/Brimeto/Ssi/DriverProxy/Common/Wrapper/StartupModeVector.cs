namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Enumerable view over a native vector of startup modes; Count and items are read from native
/// code on each access.
/// </summary>
public class StartupModeVector : global::System.Collections.Generic.IEnumerable<StartupModeProxy>
 {
  protected bool swigCMemOwn;
  private HandleRef swigCPtr;

  public StartupModeVector(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(StartupModeVector obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~StartupModeVector() {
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
          BrimetoSsiCommonPINVOKE.delete_StartupModeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      // Runs even when already disposed, so the finalizer is never queued again for this wrapper.
      global::System.GC.SuppressFinalize(this);
    }
  }

  public StartupModeVector() : this(BrimetoSsiCommonPINVOKE.new_StartupModeVector(), true) {
    // Errors raised in native code are stored and rethrown here as managed exceptions.
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint size() {
    uint ret = BrimetoSsiCommonPINVOKE.StartupModeVector_size(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StartupModeProxy getitem(int index) {
    StartupModeProxy ret = (StartupModeProxy)BrimetoSsiCommonPINVOKE.StartupModeVector_getitem(swigCPtr, index);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


    public StartupModeProxy this[int index]  {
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

    global::System.Collections.Generic.IEnumerator<StartupModeProxy> global::System.Collections.Generic.IEnumerable<StartupModeProxy>.GetEnumerator() {
        return new StartupModeVectorEnumerator(this);
    }

    global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
        return new StartupModeVectorEnumerator(this);
    }

    public StartupModeVectorEnumerator GetEnumerator() {
        return new StartupModeVectorEnumerator(this);
    }

    // Type-safe enumerator
    public sealed class StartupModeVectorEnumerator : global::System.Collections.Generic.IEnumerator<StartupModeProxy>, global::System.Collections.IEnumerator {
      private StartupModeVector collectionRef;
      private int currentIndex;
      private object currentObject;

      public StartupModeVectorEnumerator(StartupModeVector collection) {
        collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
      }

      // Type-safe iterator Current
      public StartupModeProxy Current {
        get {
          if (currentIndex == -1)
            throw new global::System.InvalidOperationException("Enumeration not started.");
          // Count is read fresh, so a vector that shrank after MoveNext makes Current throw as
          // finished.
          if (currentIndex > collectionRef.Count - 1)
            throw new global::System.InvalidOperationException("Enumeration finished.");
          return (StartupModeProxy)currentObject;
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
