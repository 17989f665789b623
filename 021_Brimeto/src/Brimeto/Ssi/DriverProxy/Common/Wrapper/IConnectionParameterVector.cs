/*
 * Exposes a native vector of IConnectionParameterProxy items as a .NET IList, holding only a
 * handle to the native object plus a flag that says whether this wrapper must free it. Each list
 * operation is forwarded to a matching BrimetoSsiCommonPINVOKE entry point, and each native call
 * is followed by a check of the pending-exception slot, which is rethrown on the managed side.
 * Elements read back are wrapped as non-owning proxies that point into native memory. The nested
 * enumerator walks the vector by index and stops as soon as the live Count differs from the Count
 * it saw when it was created.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;


public class IConnectionParameterVector : global::System.IDisposable, global::System.Collections.IEnumerable
    , global::System.Collections.Generic.IList<IConnectionParameterProxy>
 {
  /// <summary>
  /// Native vector handle passed to every entry point; HandleRef keeps this wrapper reachable for
  /// the duration of each native call, and it is reset to a zero pointer by Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native vector; when false, the native side keeps ownership and
  /// Dispose only drops the handle.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer without copying it; GetRange, Repeat and the public
  /// constructors pass true, so those wrappers free their vectors.
  /// </summary>
  public IConnectionParameterVector(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero-pointer handle, so a null argument reaches the native side as a
  /// null pointer rather than a managed NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(IConnectionParameterVector obj) {
    if (obj != null) return obj.swigCPtr; else return new HandleRef(null, global::System.IntPtr.Zero);
  }

  /// <summary>
  /// Finalizer path: frees an owned native vector if the wrapper was never disposed explicitly.
  /// </summary>
  ~IConnectionParameterVector() {
    Dispose();
  }

  /// <summary>
  /// The owner flag is cleared before the delete and the handle is zeroed afterwards, so a second
  /// Dispose, or the finalizer running after an explicit Dispose, skips the delete and finds
  /// nothing left to free.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IConnectionParameterVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

    /// <summary>
    /// Starts from an empty owned vector created by this() and appends each element in turn;
    /// because the foreach declares the element type, an element that is not an
    /// IConnectionParameterProxy throws InvalidCastException partway through the copy.
    /// </summary>
    public IConnectionParameterVector(global::System.Collections.ICollection c) : this() {
      if (c == null)
        throw new global::System.ArgumentNullException("c");
      foreach (IConnectionParameterProxy element in c) {
        this.Add(element);
      }
    }

    public bool IsFixedSize {
      get {
        return false;
      }
    }

    public bool IsReadOnly {
      get {
        return false;
      }
    }

    /// <summary>
    /// The getter returns a proxy that does not own its element, and the setter hands the value's
    /// pointer to the native vector; no index check is made on the managed side.
    /// </summary>
    public IConnectionParameterProxy this[int index]  {
      get {
        return getitem(index);
      }
      set {
        setitem(index, value);
      }
    }

    /// <summary>
    /// The setter refuses to shrink below the current Count: with 5 items, setting 3 throws, while
    /// setting 10 reserves room for 10 items.
    /// </summary>
    public int Capacity {
      get {
        return (int)capacity();
      }
      set {
        if (value < size())
          throw new global::System.ArgumentOutOfRangeException("Capacity");
        reserve((uint)value);
      }
    }

    /// <summary>
    /// The native size is unsigned and is cast down to int here.
    /// </summary>
    public int Count {
      get {
        return (int)size();
      }
    }

    public bool IsSynchronized {
      get {
        return false;
      }
    }

    /// <summary>
    /// Copies the whole vector into the array starting at array position 0, so the array must hold
    /// at least Count items.
    /// </summary>
    public void CopyTo(IConnectionParameterProxy[] array)
    {
      CopyTo(0, array, 0, this.Count);
    }

    public void CopyTo(IConnectionParameterProxy[] array, int arrayIndex)
    {
      CopyTo(0, array, arrayIndex, this.Count);
    }

    /// <summary>
    /// All arguments are validated before anything is copied, so a failed call leaves the array
    /// unchanged; for example, with Count 4, index 2 and count 3 give 5 &gt; 4 and throw. Items are
    /// fetched through getitemcopy, not through the indexer.
    /// </summary>
    public void CopyTo(int index, IConnectionParameterProxy[] array, int arrayIndex, int count)
    {
      if (array == null)
        throw new global::System.ArgumentNullException("array");
      if (index < 0)
        throw new global::System.ArgumentOutOfRangeException("index", "Value is less than zero");
      if (arrayIndex < 0)
        throw new global::System.ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
      if (count < 0)
        throw new global::System.ArgumentOutOfRangeException("count", "Value is less than zero");
      if (array.Rank > 1)
        throw new global::System.ArgumentException("Multi dimensional array.", "array");
      if (index+count > this.Count || arrayIndex+count > array.Length)
        throw new global::System.ArgumentException("Number of elements to copy is too large.");
      for (int i=0; i<count; i++)
        array.SetValue(getitemcopy(index+i), arrayIndex+i);
    }

    /// <summary>
    /// The generic, non-generic and public GetEnumerator all build the same nested enumerator over
    /// this vector.
    /// </summary>
    System.Collections.Generic.IEnumerator<IConnectionParameterProxy> System.Collections.Generic.IEnumerable<IConnectionParameterProxy>.GetEnumerator() {
      return new IConnectionParameterVectorEnumerator(this);
    }

    global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
      return new IConnectionParameterVectorEnumerator(this);
    }

    public IConnectionParameterVectorEnumerator GetEnumerator() {
      return new IConnectionParameterVectorEnumerator(this);
    }

    // Type-safe enumerator
    /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
    /// whenever the collection is modified. This has been done for changes in the size of the
    /// collection but not when one of the elements of the collection is modified as it is a bit
    /// tricky to detect unmanaged code that modifies the collection under our feet.
    public sealed class IConnectionParameterVectorEnumerator : global::System.Collections.IEnumerator
      , global::System.Collections.Generic.IEnumerator<IConnectionParameterProxy>
    {
      /// <summary>
      /// Position state: the index starts at -1 (before the first item), the object is null
      /// whenever no valid item is loaded, and the size is the Count captured at construction.
      /// </summary>
      private IConnectionParameterVector collectionRef;
      private int currentIndex;
      private object currentObject;
      private int currentSize;

      public IConnectionParameterVectorEnumerator(IConnectionParameterVector collection) {
        collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
        currentSize = collectionRef.Count;
      }

      // Type-safe iterator Current
      public IConnectionParameterProxy Current {
        // The checks run in order: never advanced, index beyond the captured size, then no loaded
        // item. After a MoveNext that returned false, the object is null, so reading Current
        // throws the "Collection modified." message.
        get {
          if (currentIndex == -1)
            throw new global::System.InvalidOperationException("Enumeration not started.");
          if (currentIndex > currentSize - 1)
            throw new global::System.InvalidOperationException("Enumeration finished.");
          if (currentObject == null)
            throw new global::System.InvalidOperationException("Collection modified.");
          return (IConnectionParameterProxy)currentObject;
        }
      }

      // Type-unsafe IEnumerator.Current
      object global::System.Collections.IEnumerator.Current {
        get {
          return Current;
        }
      }

      /// <summary>
      /// A change in the vector's size makes this return false instead of throwing. For example,
      /// with a captured size of 3, an Add during the loop brings Count to 4, and the next call
      /// returns false.
      /// </summary>
      public bool MoveNext() {
        int size = collectionRef.Count;
        bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
        if (moveOkay) {
          currentIndex++;
          // Reads through the indexer, so the stored item is a non-owning proxy into the native
          // vector.
          currentObject = collectionRef[currentIndex];
        } else {
          currentObject = null;
        }
        return moveOkay;
      }

      /// <summary>
      /// Rewinds first and only then checks the size, so the position is reset even when the
      /// "Collection modified." exception is thrown.
      /// </summary>
      public void Reset() {
        currentIndex = -1;
        currentObject = null;
        if (collectionRef.Count != currentSize) {
          throw new global::System.InvalidOperationException("Collection modified.");
        }
      }

      /// <summary>
      /// Only clears the position; the enumerator holds no native resources of its own.
      /// </summary>
      public void Dispose() {
        currentIndex = -1;
        currentObject = null;
      }
    }

  /// <summary>
  /// Empties the native vector; proxies obtained earlier from the indexer still point at native
  /// elements after this call.
  /// </summary>
  public void Clear() {
    BrimetoSsiCommonPINVOKE.IConnectionParameterVector_Clear(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sends x's native pointer; a null x goes across as a zero pointer through getCPtr.
  /// </summary>
  public void Add(IConnectionParameterProxy x) {
    BrimetoSsiCommonPINVOKE.IConnectionParameterVector_Add(swigCPtr, IConnectionParameterProxy.getCPtr(x));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unsigned count straight from the native vector; Count, Capacity and CopyTo all depend on it.
  /// </summary>
  private uint size() {
    uint ret = BrimetoSsiCommonPINVOKE.IConnectionParameterVector_size(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = BrimetoSsiCommonPINVOKE.IConnectionParameterVector_capacity(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the value on unchanged; the Capacity setter has already rejected values below the
  /// current size.
  /// </summary>
  private void reserve(uint n) {
    BrimetoSsiCommonPINVOKE.IConnectionParameterVector_reserve(swigCPtr, n);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Allocates a new native vector that this wrapper owns; the pending-exception check runs after
  /// the chained constructor has already stored the pointer.
  /// </summary>
  public IConnectionParameterVector() : this(BrimetoSsiCommonPINVOKE.new_IConnectionParameterVector__SWIG_0(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a separate native copy of other, owned by the new wrapper, so later edits to either
  /// vector do not affect the other.
  /// </summary>
  public IConnectionParameterVector(IConnectionParameterVector other) : this(BrimetoSsiCommonPINVOKE.new_IConnectionParameterVector__SWIG_1(IConnectionParameterVector.getCPtr(other)), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an owned native vector from the given capacity argument.
  /// </summary>
  public IConnectionParameterVector(int capacity) : this(BrimetoSsiCommonPINVOKE.new_IConnectionParameterVector__SWIG_2(capacity), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the returned pointer without ownership and yields null for a zero pointer; CopyTo uses
  /// this accessor.
  /// </summary>
  IConnectionParameterProxy
 getitemcopy(int index) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IConnectionParameterVector_getitemcopy(swigCPtr, index);
    IConnectionParameterProxy ret = (cPtr == IntPtr.Zero) ? null : new IConnectionParameterProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same wrapping rules as getitemcopy; this is the accessor behind the public indexer and the
  /// enumerator.
  /// </summary>
  IConnectionParameterProxy
 getitem(int index) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IConnectionParameterVector_getitem(swigCPtr, index);
    IConnectionParameterProxy ret = (cPtr == IntPtr.Zero) ? null : new IConnectionParameterProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, IConnectionParameterProxy
 val) {
    BrimetoSsiCommonPINVOKE.IConnectionParameterVector_setitem(swigCPtr, index, IConnectionParameterProxy
.getCPtr(val));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Appends the contents of values to this vector; values itself is not consumed or freed.
  /// </summary>
  public void AddRange(IConnectionParameterVector values) {
    BrimetoSsiCommonPINVOKE.IConnectionParameterVector_AddRange(swigCPtr, IConnectionParameterVector.getCPtr(values));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owned vector, which the caller is then responsible for disposing; it is null if
  /// the native call returns a zero pointer.
  /// </summary>
  public IConnectionParameterVector GetRange(int index, int count) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IConnectionParameterVector_GetRange(swigCPtr, index, count);
    IConnectionParameterVector ret = (cPtr == IntPtr.Zero) ? null : new IConnectionParameterVector(cPtr, true);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Inserts x's native pointer before position index; as with Add, a null x is sent as a zero
  /// pointer.
  /// </summary>
  public void Insert(int index, IConnectionParameterProxy x) {
    BrimetoSsiCommonPINVOKE.IConnectionParameterVector_Insert(swigCPtr, index, IConnectionParameterProxy.getCPtr(x));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Inserts every item of values starting at index, keeping their order.
  /// </summary>
  public void InsertRange(int index, IConnectionParameterVector values) {
    BrimetoSsiCommonPINVOKE.IConnectionParameterVector_InsertRange(swigCPtr, index, IConnectionParameterVector.getCPtr(values));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    BrimetoSsiCommonPINVOKE.IConnectionParameterVector_RemoveAt(swigCPtr, index);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Removes count items starting at index in a single native call.
  /// </summary>
  public void RemoveRange(int index, int count) {
    BrimetoSsiCommonPINVOKE.IConnectionParameterVector_RemoveRange(swigCPtr, index, count);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static factory: builds an owned vector holding count entries made from value's native pointer.
  /// </summary>
  public static IConnectionParameterVector Repeat(IConnectionParameterProxy value, int count) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IConnectionParameterVector_Repeat(IConnectionParameterProxy.getCPtr(value), count);
    IConnectionParameterVector ret = (cPtr == IntPtr.Zero) ? null : new IConnectionParameterVector(cPtr, true);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    BrimetoSsiCommonPINVOKE.IConnectionParameterVector_Reverse__SWIG_0(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reverses only the count items starting at index; the rest of the vector stays in place.
  /// </summary>
  public void Reverse(int index, int count) {
    BrimetoSsiCommonPINVOKE.IConnectionParameterVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overwrites items from index onward with the contents of values rather than inserting them, so
  /// Count is not increased here.
  /// </summary>
  public void SetRange(int index, IConnectionParameterVector values) {
    BrimetoSsiCommonPINVOKE.IConnectionParameterVector_SetRange(swigCPtr, index, IConnectionParameterVector.getCPtr(values));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Equality is decided on the native side from the pointer passed in; nothing is compared in
  /// managed code.
  /// </summary>
  public bool Contains(IConnectionParameterProxy
 value) {
    bool ret = BrimetoSsiCommonPINVOKE.IConnectionParameterVector_Contains(swigCPtr, IConnectionParameterProxy
.getCPtr(value));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(IConnectionParameterProxy
 value) {
    int ret = BrimetoSsiCommonPINVOKE.IConnectionParameterVector_IndexOf(swigCPtr, IConnectionParameterProxy
.getCPtr(value));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LastIndexOf(IConnectionParameterProxy
 value) {
    int ret = BrimetoSsiCommonPINVOKE.IConnectionParameterVector_LastIndexOf(swigCPtr, IConnectionParameterProxy
.getCPtr(value));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native result as a bool, so a caller can tell whether the item was found and
  /// removed.
  /// </summary>
  public bool Remove(IConnectionParameterProxy
 value) {
    bool ret = BrimetoSsiCommonPINVOKE.IConnectionParameterVector_Remove(swigCPtr, IConnectionParameterProxy
.getCPtr(value));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


}

}
