/*
 * Presents a native vector of preset values as a read-only enumerable of PresetTypeProxy. Each
 * read goes to native code: size gives the element count as an unsigned value that Count casts to
 * int, and getitem gives an int that is cast to the enum. After each native call, any pending
 * native exception is rethrown. The nested enumerator relies only on Count and the indexer,
 * re-reading the size at every step. Native memory is released by Dispose or the finalizer, and
 * only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using App.ScanResolution;

namespace Brimeto.Ssi.DriverProxy.Scanner.Wrapper {

public class PresetTypeVector : global::System.Collections.IEnumerable
, global::System.Collections.Generic.IEnumerable<PresetTypeProxy> 
{
  /// <summary>
  /// Position -1 means not started; MoveNext must succeed before Current can be read.
  /// </summary>
  public sealed class PresetTypeVectorEnumerator : global::System.Collections.Generic.IEnumerator<PresetTypeProxy> {
    private PresetTypeVector collectionRef;
    private int currentIndex;
    private object currentObject;
    public PresetTypeVectorEnumerator(PresetTypeVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public PresetTypeProxy Current {
      get {
        if (currentIndex == -1)
          throw new global::System.InvalidOperationException("Enumeration not started.");
        // Reached only if the vector has shrunk since the last step, since MoveNext keeps the
        // index within Count - 1.
        if (currentIndex > collectionRef.Count - 1)
          throw new global::System.InvalidOperationException("Enumeration finished.");
        return (PresetTypeProxy)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object global::System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      // With Count 2, calls return true for indices 0 and 1, then false with the index left at 1.
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size);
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
        /// Only resets the position; the vector stays alive.
        /// </summary>
        public void Dispose() {
            currentIndex = -1;
            currentObject = null;
        }
  }

  private HandleRef swigCPtr;
  /// <summary>
  /// Controls whether Dispose deletes the native vector; true from the public constructor,
  /// caller-chosen from the internal one.
  /// </summary>
  protected bool swigCMemOwn;

  internal PresetTypeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandle(PresetTypeVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PresetTypeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // The flag is cleared before the delete call, so repeated Dispose calls, including the
      // finalizer's, delete at most once.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        NativeBindings.CSharp_delete_PresetTypeVector(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

    public PresetTypeProxy this[int index] {
        get {
            return getitem(index);
        }
    }

    public int Count {
        get {
            // A native size above int.MaxValue turns negative under an unchecked cast, and
            // enumeration then yields nothing.
            return (int)size();
        }
    }

    global::System.Collections.Generic.IEnumerator<PresetTypeProxy> global::System.Collections.Generic.IEnumerable<PresetTypeProxy>.GetEnumerator() {
        return new PresetTypeVectorEnumerator(this);
    }

    global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
        return new PresetTypeVectorEnumerator(this);
    }

    /// <summary>
    /// This concrete overload is what foreach binds to; the two interface versions return the same
    /// kind of enumerator.
    /// </summary>
    public PresetTypeVectorEnumerator GetEnumerator() {
        return new PresetTypeVectorEnumerator(this);
    }

  public uint size() {
    uint ret = NativeBindings.CSharp_PresetTypeVector_size(swigCPtr);
    if (NativeBindings.PendingExceptions.HasPendingException) throw NativeBindings.PendingExceptions.TakePendingException();
    return ret;
  }

  public PresetTypeProxy getitem(int index) {
    int ret = NativeBindings.CSharp_PresetTypeVector_getitem(swigCPtr, index);
    if (NativeBindings.PendingExceptions.HasPendingException) throw NativeBindings.PendingExceptions.TakePendingException();
    // The native int is cast without a range check, so an unknown value becomes an undefined
    // PresetTypeProxy value.
    return (PresetTypeProxy)ret;
  }

  /// <summary>
  /// Builds a new native vector owned by this wrapper, then checks for a pending native exception.
  /// </summary>
  public PresetTypeVector() : this(NativeBindings.CSharp_new_PresetTypeVector(), true) {
    if (NativeBindings.PendingExceptions.HasPendingException) throw NativeBindings.PendingExceptions.TakePendingException();
  }

}

}
