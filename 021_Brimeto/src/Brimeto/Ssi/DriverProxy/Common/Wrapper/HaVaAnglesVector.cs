/*
 * Exposes a vector held in unmanaged memory as a .NET list of HaVaAnglesProxy items, so callers
 * can index, enumerate, copy, search and edit it through IList. Each member passes the stored
 * handle to a BrimetoSsiCommonPINVOKE entry point and, right after the call, rethrows any
 * exception the native side left pending. The handle and an ownership flag are the shared state.
 * Constructors that create or copy a vector take ownership, and Dispose or the finalizer deletes
 * the native vector only when that flag is set. Element proxies are handed out without ownership,
 * and enumeration compares the element count on each step.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class HaVaAnglesVector : IDisposable, IEnumerable, IList<HaVaAnglesProxy>, ICollection<HaVaAnglesProxy> {
  /// <summary>
  /// Native address paired with this wrapper. HandleRef keeps the wrapper reachable while a native
  /// call that received it is running, and Dispose resets it to a zero address.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native vector. Dispose clears it before the delete, so
  /// the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native address, and cMemoryOwn decides whether Dispose deletes it. GetRange
  /// and Repeat call this with true, so the vectors they return own their storage.
  /// </summary>
  public HaVaAnglesVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle to pass into native calls. A null wrapper maps to a zero address instead of
  /// throwing.
  /// </summary>
  public static HandleRef getCPtr(HaVaAnglesVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose when the wrapper is collected without having been disposed, so an owned native
  /// vector is still deleted.
  /// </summary>
  ~HaVaAnglesVector() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serializes concurrent calls. After the handle has been zeroed, later calls skip
    // straight to SuppressFinalize.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_HaVaAnglesVector(swigCPtr);
        }
        // The handle is cleared even for a non-owning wrapper, so later calls on this object pass
        // a zero address rather than the old one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Nothing remains to release once disposed, so the finalizer is no longer needed.
      GC.SuppressFinalize(this);
    }
  }

    /// <summary>
    /// Builds an empty owned vector through the parameterless constructor, then adds the items one
    /// by one. The foreach casts each element to HaVaAnglesProxy, so an element of another type
    /// throws InvalidCastException part way, with the earlier items already added.
    /// </summary>
    public HaVaAnglesVector(System.Collections.ICollection c) : this() {
      if (c == null)
        throw new ArgumentNullException("c");
      foreach (HaVaAnglesProxy element in c) {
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
    /// Reads and writes go straight to getitem and setitem. The getter returns a non-owning proxy,
    /// or null when the native side returns a zero address.
    /// </summary>
    public HaVaAnglesProxy this[int index]  {
      get {
        return getitem(index);
      }
      set {
        setitem(index, value);
      }
    }

    public int Capacity {
      get {
        return (int)capacity();
      }
      set {
        // Capacity cannot drop below the current count. With 5 items, setting 3 throws, while
        // setting 10 passes 10 to reserve.
        if (value < size())
          throw new ArgumentOutOfRangeException("Capacity");
        reserve((uint)value);
      }
    }

    public int Count {
      get {
        // size() is unsigned, and this int cast is what Count, CopyTo and the enumerator's size
        // checks compare against.
        return (int)size();
      }
    }

    public bool IsSynchronized {
      get {
        return false;
      }
    }

    public void CopyTo(HaVaAnglesProxy[] array)
    {
      CopyTo(0, array, 0, this.Count);
    }

    public void CopyTo(HaVaAnglesProxy[] array, int arrayIndex)
    {
      CopyTo(0, array, arrayIndex, this.Count);
    }

    /// <summary>
    /// Validates every argument before touching the array, then copies count elements starting at
    /// position index. Example: with Count 4, index 2 and count 3, 2+3 = 5 exceeds 4, so it throws
    /// before copying anything.
    /// </summary>
    public void CopyTo(int index, HaVaAnglesProxy[] array, int arrayIndex, int count)
    {
      if (array == null)
        throw new ArgumentNullException("array");
      if (index < 0)
        throw new ArgumentOutOfRangeException("index", "Value is less than zero");
      if (arrayIndex < 0)
        throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
      if (count < 0)
        throw new ArgumentOutOfRangeException("count", "Value is less than zero");
      if (array.Rank > 1)
        throw new ArgumentException("Multi dimensional array.", "array");
      if (index+count > this.Count || arrayIndex+count > array.Length)
        throw new ArgumentException("Number of elements to copy is too large.");
      // Each element comes from getitemcopy rather than from the indexer's getitem, and is written
      // with SetValue.
      for (int i=0; i<count; i++)
        array.SetValue(getitemcopy(index+i), arrayIndex+i);
    }

    IEnumerator<HaVaAnglesProxy> IEnumerable<HaVaAnglesProxy>.GetEnumerator() {
      return new HaVaAnglesVectorEnumerator(this);
    }
    IEnumerator IEnumerable.GetEnumerator() {
      return new HaVaAnglesVectorEnumerator(this);
    }

    /// <summary>
    /// All three GetEnumerator forms return the same enumerator type. This public one lets foreach
    /// bind to the concrete type directly.
    /// </summary>
    public HaVaAnglesVectorEnumerator GetEnumerator() {
      return new HaVaAnglesVectorEnumerator(this);
    }

    // Type-safe enumerator
    /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
    /// whenever the collection is modified. This has been done for changes in the size of the
    /// collection but not when one of the elements of the collection is modified as it is a bit
    /// tricky to detect unmanaged code that modifies the collection under our feet.
    public sealed class HaVaAnglesVectorEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<HaVaAnglesProxy>, IDisposable {
      private HaVaAnglesVector collectionRef;
      private int currentIndex;
      /// <summary>
      /// Holds the element read by the last successful MoveNext. A failed move sets it to null,
      /// which makes Current throw.
      /// </summary>
      private object currentObject;
      /// <summary>
      /// Count captured at construction. MoveNext stops and Reset throws once the live count
      /// differs from it.
      /// </summary>
      private int currentSize;

      public HaVaAnglesVectorEnumerator(HaVaAnglesVector collection) {
        collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
        currentSize = collectionRef.Count;
      }

      // Type-safe iterator Current
      public HaVaAnglesProxy Current {
        get {
          // A failed MoveNext leaves currentIndex where it was but clears currentObject. The null
          // check below is therefore the one that fires both after the end and after a size
          // change.
          if (currentIndex == -1)
            throw new InvalidOperationException("Enumeration not started.");
          if (currentIndex > currentSize - 1)
            throw new InvalidOperationException("Enumeration finished.");
          if (currentObject == null)
            throw new InvalidOperationException("Collection modified.");
          return (HaVaAnglesProxy)currentObject;
        }
      }

      // Type-unsafe IEnumerator.Current
      object System.Collections.IEnumerator.Current {
        get {
          return Current;
        }
      }

      /// <summary>
      /// Reads the live count on each step and advances only while the next index fits and the
      /// count still equals the snapshot. Example: with a snapshot of 3, an Add from elsewhere
      /// makes the count 4, and the next call returns false even though index 1 would fit.
      /// </summary>
      public bool MoveNext() {
        int size = collectionRef.Count;
        bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
        if (moveOkay) {
          currentIndex++;
          currentObject = collectionRef[currentIndex];
        } else {
          currentObject = null;
        }
        return moveOkay;
      }

      /// <summary>
      /// Rewinds first and checks for a size change afterwards, so the enumerator is rewound even
      /// when this throws.
      /// </summary>
      public void Reset() {
        currentIndex = -1;
        currentObject = null;
        if (collectionRef.Count != currentSize) {
          throw new InvalidOperationException("Collection modified.");
        }
      }

      /// <summary>
      /// Only clears the position, since the enumerator holds no native resource of its own.
      /// </summary>
      public void Dispose() {
        currentIndex = -1;
        currentObject = null;
      }
    }

    public void Clear() {
      BrimetoSsiCommonPINVOKE.HaVaAnglesVector_Clear(swigCPtr);
      // Every native call is followed by this check, which turns an error recorded during the call
      // into a thrown .NET exception.
      if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Add(HaVaAnglesProxy x) {
      // Passes the item's address, and a null item becomes a zero address through getCPtr.
      BrimetoSsiCommonPINVOKE.HaVaAnglesVector_Add(swigCPtr, HaVaAnglesProxy.getCPtr(x));
      if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    }

  /// <summary>
  /// size, capacity and reserve are private and are reached through Count and Capacity.
  /// </summary>
  private uint size() {
    uint ret = BrimetoSsiCommonPINVOKE.HaVaAnglesVector_size(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = BrimetoSsiCommonPINVOKE.HaVaAnglesVector_capacity(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    BrimetoSsiCommonPINVOKE.HaVaAnglesVector_reserve(swigCPtr, n);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new empty native vector and takes ownership of it.
  /// </summary>
  public HaVaAnglesVector() : this(BrimetoSsiCommonPINVOKE.new_HaVaAnglesVector__SWIG_0(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a native vector from other's handle and takes ownership of the result.
  /// </summary>
  public HaVaAnglesVector(HaVaAnglesVector other) : this(BrimetoSsiCommonPINVOKE.new_HaVaAnglesVector__SWIG_1(HaVaAnglesVector.getCPtr(other)), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// capacity is passed through unchecked as an int, and the resulting vector is owned.
  /// </summary>
  public HaVaAnglesVector(int capacity) : this(BrimetoSsiCommonPINVOKE.new_HaVaAnglesVector__SWIG_2(capacity), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  private HaVaAnglesProxy getitemcopy(int index) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.HaVaAnglesVector_getitemcopy(swigCPtr, index);
    // The proxy is created with ownership false, so disposing it never deletes the native element.
    HaVaAnglesProxy ret = (cPtr == IntPtr.Zero) ? null : new HaVaAnglesProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private HaVaAnglesProxy getitem(int index) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.HaVaAnglesVector_getitem(swigCPtr, index);
    // Same wrapping as getitemcopy, with a zero address giving null and a non-owning proxy
    // otherwise.
    HaVaAnglesProxy ret = (cPtr == IntPtr.Zero) ? null : new HaVaAnglesProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, HaVaAnglesProxy val) {
    // Only val's address crosses over, so how the vector stores the value is decided on the native
    // side.
    BrimetoSsiCommonPINVOKE.HaVaAnglesVector_setitem(swigCPtr, index, HaVaAnglesProxy.getCPtr(val));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(HaVaAnglesVector values) {
    BrimetoSsiCommonPINVOKE.HaVaAnglesVector_AddRange(swigCPtr, HaVaAnglesVector.getCPtr(values));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public HaVaAnglesVector GetRange(int index, int count) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.HaVaAnglesVector_GetRange(swigCPtr, index, count);
    // Returns a new owning wrapper, or null for a zero address. Disposing it frees the native
    // storage without waiting for the finalizer.
    HaVaAnglesVector ret = (cPtr == IntPtr.Zero) ? null : new HaVaAnglesVector(cPtr, true);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, HaVaAnglesProxy x) {
    BrimetoSsiCommonPINVOKE.HaVaAnglesVector_Insert(swigCPtr, index, HaVaAnglesProxy.getCPtr(x));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, HaVaAnglesVector values) {
    BrimetoSsiCommonPINVOKE.HaVaAnglesVector_InsertRange(swigCPtr, index, HaVaAnglesVector.getCPtr(values));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    BrimetoSsiCommonPINVOKE.HaVaAnglesVector_RemoveAt(swigCPtr, index);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    BrimetoSsiCommonPINVOKE.HaVaAnglesVector_RemoveRange(swigCPtr, index, count);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public static HaVaAnglesVector Repeat(HaVaAnglesProxy value, int count) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.HaVaAnglesVector_Repeat(HaVaAnglesProxy.getCPtr(value), count);
    // Static, so no existing vector is involved. The result is owned exactly as with GetRange.
    HaVaAnglesVector ret = (cPtr == IntPtr.Zero) ? null : new HaVaAnglesVector(cPtr, true);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    BrimetoSsiCommonPINVOKE.HaVaAnglesVector_Reverse__SWIG_0(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    BrimetoSsiCommonPINVOKE.HaVaAnglesVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, HaVaAnglesVector values) {
    // values is passed by handle, so a null vector arrives on the native side as a zero address.
    BrimetoSsiCommonPINVOKE.HaVaAnglesVector_SetRange(swigCPtr, index, HaVaAnglesVector.getCPtr(values));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contains(HaVaAnglesProxy value) {
    // Matching is done natively on the value's address argument. Contains, IndexOf, LastIndexOf
    // and Remove all follow this same pattern.
    bool ret = BrimetoSsiCommonPINVOKE.HaVaAnglesVector_Contains(swigCPtr, HaVaAnglesProxy.getCPtr(value));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(HaVaAnglesProxy value) {
    int ret = BrimetoSsiCommonPINVOKE.HaVaAnglesVector_IndexOf(swigCPtr, HaVaAnglesProxy.getCPtr(value));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LastIndexOf(HaVaAnglesProxy value) {
    int ret = BrimetoSsiCommonPINVOKE.HaVaAnglesVector_LastIndexOf(swigCPtr, HaVaAnglesProxy.getCPtr(value));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(HaVaAnglesProxy value) {
    // The native bool is returned unchanged as the ICollection Remove result.
    bool ret = BrimetoSsiCommonPINVOKE.HaVaAnglesVector_Remove(swigCPtr, HaVaAnglesProxy.getCPtr(value));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
