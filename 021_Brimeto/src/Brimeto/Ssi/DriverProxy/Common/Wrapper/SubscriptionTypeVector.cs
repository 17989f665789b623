/*
 * Wraps a native vector of SubscriptionTypeProxy items so C# code can read its size, index into it
 * and walk it with foreach. The wrapper holds a native pointer plus an ownership flag, and only an
 * owning wrapper frees the native vector, from Dispose or from the finalizer. After each native
 * call the pending-exception slot is checked, so native errors reach callers as managed
 * exceptions. The nested enumerator reads Count and the indexer on every step, so it sees the
 * vector's size as it is at each MoveNext.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class SubscriptionTypeVector: IEnumerable<SubscriptionTypeProxy>, IEnumerable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public SubscriptionTypeVector(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SubscriptionTypeVector obj) {
    // Passing null yields a handle holding IntPtr.Zero instead of throwing a
    // NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SubscriptionTypeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock keeps two concurrent calls from both deleting, and clearing the flag first makes
    // every call after the first do nothing native.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BrimetoSsiCommonPINVOKE.delete_SubscriptionTypeVector(swigCPtr);
      }
      // The handle is cleared even when this wrapper never owned the memory, so later calls on it
      // pass a zero pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public SubscriptionTypeProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      return (int)size();
    }
  }

  public uint size() {
    uint ret = BrimetoSsiCommonPINVOKE.SubscriptionTypeVector_size(swigCPtr);
    // Native errors are stored in a pending slot and rethrown here on the managed side.
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SubscriptionTypeProxy getitem(int index) {
    // No managed bounds check is made here; any error for a bad index arrives through the
    // pending-exception check below.
    SubscriptionTypeProxy ret = (SubscriptionTypeProxy)BrimetoSsiCommonPINVOKE.SubscriptionTypeVector_getitem(swigCPtr, index);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    IEnumerator<SubscriptionTypeProxy> IEnumerable<SubscriptionTypeProxy>.GetEnumerator() {
        return new SubscriptionTypeVectorEnumerator(this);
    }

    IEnumerator IEnumerable.GetEnumerator() {
        return new SubscriptionTypeVectorEnumerator(this);
    }

    /// <summary>
    /// The public overload lets foreach use the concrete enumerator type directly; all three
    /// overloads return a fresh enumerator starting before the first item.
    /// </summary>
    public SubscriptionTypeVectorEnumerator GetEnumerator() {
        return new SubscriptionTypeVectorEnumerator(this);
    }

    // Type-safe enumerator
    public sealed class SubscriptionTypeVectorEnumerator : System.Collections.Generic.IEnumerator<SubscriptionTypeProxy>, System.IDisposable, System.Collections.IEnumerator {
        private SubscriptionTypeVector collectionRef;
        private int currentIndex; // Index points to +1 first location
        private object currentObject;

        public SubscriptionTypeVectorEnumerator(SubscriptionTypeVector collection) {
            collectionRef = collection;
            // -1 marks that MoveNext has not been called yet.
            currentIndex = -1;
            currentObject = null;
        }

        // Type-safe iterator Current
        public SubscriptionTypeProxy Current {
            get {
                if (currentIndex == -1)
                    throw new InvalidOperationException("Enumeration not started.");
                // MoveNext never moves past Count-1, so this fires only if the vector shrank after
                // the last step, for example index 2 when Count has dropped to 2.
                if (currentIndex > collectionRef.Count - 1)
                    throw new InvalidOperationException("Enumeration finished.");
                return (SubscriptionTypeProxy)currentObject;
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
            // Example: with size 3 and index 2, 3 < 3 is false, so the index stays at 2 and false
            // is returned; on an empty vector the first call returns false.
            bool moveOkay = (currentIndex+1 < size) && (size > 0);
            if (moveOkay) {
                currentIndex++;
                // The item is fetched once per step and cached, so reading Current makes no native
                // call.
                currentObject = collectionRef[currentIndex];
            }
            return moveOkay;
        }

        public void Reset() {
            currentIndex = -1;
            currentObject = null;
        }

        /// <summary>
        /// Only the position is reset; the vector itself is not released.
        /// </summary>
        public void Dispose() {
            currentIndex = -1;
            currentObject = null;
        }
    }

  /// <summary>
  /// Creates a new native vector owned by this wrapper, so Dispose deletes it.
  /// </summary>
  public SubscriptionTypeVector() : this(BrimetoSsiCommonPINVOKE.new_SubscriptionTypeVector(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
