/*
 * Wraps native objects in managed classes: a growable list of search-parameter proxies and two
 * event objects, one carrying a progress byte and one a search state. Each class holds a native
 * handle and an ownership flag. Dispose or the finalizer deletes the native object only when that
 * flag is set, then zeroes the handle. Every native call is followed by a check of
 * SwigBootstrap.PendingException, which throws the taken exception when IsSafe is set, so a native
 * error surfaces at the call that raised it. SearchParameterVector exposes IList operations by
 * forwarding them to the native vector, and its enumerator rejects changes in size made during
 * iteration.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using AutolockCalibration;

/// <summary>
/// Most list operations, including bounds checks for the indexer, Insert and RemoveAt, run on the
/// native side, with failures reported through the pending-exception check. Only Capacity, CopyTo
/// and the enumerator validate arguments in managed code.
/// </summary>
public class SearchParameterVector : IDisposable, IEnumerable, IList<ISearchParameterProxy>, ICollection<ISearchParameterProxy>, IEnumerable<ISearchParameterProxy>
 {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the duration of each native call that receives it,
  /// so the finalizer cannot delete the vector mid-call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native vector. The public constructors, GetRange and
  /// Repeat set it, while the internal constructor takes it from its caller.
  /// </summary>
  protected bool swigCMemOwn;
  
  internal SearchParameterVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// A null wrapper becomes a zero handle, so AddRange, InsertRange, SetRange and the copy
  /// constructor pass a null pointer rather than throwing here.
  /// </summary>
  internal static HandleRef GetHandle(SearchParameterVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  ~SearchParameterVector() {
    Dispose();
  }
  
  /// <summary>
  /// The flag is cleared before delete runs, so the native object is deleted at most once. The
  /// handle is zeroed whether or not this wrapper owned it, so a second Dispose does nothing. Later
  /// calls then pass a zero handle.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        SwigBootstrap.delete_SearchParameterVector(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

 /// <summary>
 /// this() first creates an empty owned native vector, and each element is then appended with Add.
 /// foreach casts every element to ISearchParameterProxy, so an element of another type throws
 /// InvalidCastException partway through.
 /// </summary>
 public SearchParameterVector(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (ISearchParameterProxy element in c) {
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
  /// Reads go through getitem and writes through setitem. An out-of-range index is reported by the
  /// native side through the pending-exception check.
  /// </summary>
  public ISearchParameterProxy this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  /// <summary>
  /// size() is unsigned, so the comparison widens both sides. With Count 5, setting 3 or -1 throws,
  /// and setting 8 calls reserve(8).
  /// </summary>
  public int Capacity {
    get {
      return (int)capacity();
    }
    set {
      if (value < size())
        throw new ArgumentOutOfRangeException("Capacity");
      reserve((uint)value);
    }
  }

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

  public void CopyTo(ISearchParameterProxy[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(ISearchParameterProxy[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// The managed checks run before any element is read. For example, with Count 4, index 2 and
  /// count 3 give 5 &gt; 4, so the call throws and array stays untouched.
  /// </summary>
  public void CopyTo(int index, ISearchParameterProxy[] array, int arrayIndex, int count)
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
    // Elements are read with getitemcopy rather than getitem, one native call per element.
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  #region IEnumerable<ISearchParameterProxy> Members

  IEnumerator<ISearchParameterProxy> IEnumerable<ISearchParameterProxy>.GetEnumerator() {
    return new SearchParameterVectorEnumerator(this);
  }

  #endregion

  #region IEnumerable Members

  IEnumerator IEnumerable.GetEnumerator() {
    return new SearchParameterVectorEnumerator(this);
  }

  #endregion

  /// <summary>
  /// foreach binds to this public method, so it gets the concrete enumerator type without going
  /// through the interface.
  /// </summary>
  public SearchParameterVectorEnumerator GetEnumerator() {
    return new SearchParameterVectorEnumerator(this);
  }

  #region Type-safe enumerator
  /// <summary>
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  /// </summary>
  public sealed class SearchParameterVectorEnumerator : System.Collections.IEnumerator, IEnumerator<ISearchParameterProxy>
    {
    /// <summary>
    /// Snapshot of Count taken at construction. MoveNext and Reset compare against it to detect
    /// additions or removals.
    /// </summary>
    private SearchParameterVector collectionRef;
    private int currentIndex;
    /// <summary>
    /// Set by each successful MoveNext and nulled on failure, Reset or Dispose. Current treats null
    /// as invalid.
    /// </summary>
    private object currentObject;
    private int currentSize;

    public SearchParameterVectorEnumerator(SearchParameterVector collection) {
	    collectionRef = collection;
	    currentIndex = -1;
	    currentObject = null;
	    currentSize = collectionRef.Count;
    }

    /// <summary>
    /// Type-safe iterator Current
    /// </summary>
    public ISearchParameterProxy Current {
	    // Checks run in order: not yet started, index past the snapshot, then no current object.
	    get {
		    if (currentIndex == -1)
			    throw new InvalidOperationException("Enumeration not started.");
		    if (currentIndex > currentSize - 1)
			    throw new InvalidOperationException("Enumeration finished.");
		    if (currentObject == null)
			    throw new InvalidOperationException("Collection modified.");
		    return (ISearchParameterProxy)currentObject;
	    }
    }

    // Type-unsafe IEnumerator.Current
    object IEnumerator.Current {
	    get {
		    return Current;
	    }
    }

   /// <summary>
   /// Type-safe iterator MoveNext
   /// </summary>
   public bool MoveNext() {
	   // With two elements, the index goes -1 → 0 → 1, and the third call sees 2 < 2 fail and
	   // returns false. If Count differs from the snapshot, the call returns false and leaves
	   // currentIndex unchanged.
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
   /// Type-safe IEnumerator.Reset
   /// </summary>
   public void Reset() {
	    // The fields are reset before the size check, so the enumerator is rewound even when Reset
	    // throws.
	    currentIndex = -1;
	    currentObject = null;
	    if (collectionRef.Count != currentSize) {
	      throw new InvalidOperationException("Collection modified.");
      }
    }

	/// <summary>
	/// Releases nothing native; it only rewinds the position, so Current throws afterwards.
	/// </summary>
	public void Dispose() {
	    currentIndex = -1;
	    currentObject = null;
	}
   }

  #endregion

  public void Clear() {
    SwigBootstrap.SearchParameterVector_Clear(swigCPtr);
    // This check follows every native call in the file. IsSafe is tested, and when it is set the
    // stored exception is taken and thrown in place of returning a result.
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  public void Add(ISearchParameterProxy x) {
    // The element goes to native code as its pointer from ISearchParameterProxy.getCPtr.
    SwigBootstrap.SearchParameterVector_Add(swigCPtr, ISearchParameterProxy.getCPtr(x));
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  /// <summary>
  /// The native count is unsigned. Count and Capacity cast it to int.
  /// </summary>
  private uint size() {
    uint ret = SwigBootstrap.SearchParameterVector_size(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  private uint capacity() {
    uint ret = SwigBootstrap.SearchParameterVector_capacity(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  private void reserve(uint n) {
    SwigBootstrap.SearchParameterVector_reserve(swigCPtr, n);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  /// <summary>
  /// Creates an empty native vector owned by this wrapper. It is the base for the ICollection
  /// constructor.
  /// </summary>
  public SearchParameterVector() : this(SwigBootstrap.new_SearchParameterVector__SWIG_0(), true) {
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  /// <summary>
  /// A null other reaches native code as a zero handle, via GetHandle.
  /// </summary>
  public SearchParameterVector(SearchParameterVector other) : this(SwigBootstrap.new_SearchParameterVector__SWIG_1(SearchParameterVector.GetHandle(other)), true) {
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  /// <summary>
  /// The int is passed unchanged to native code, which handles any negative value itself.
  /// </summary>
  public SearchParameterVector(int capacity) : this(SwigBootstrap.new_SearchParameterVector__SWIG_2(capacity), true) {
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  private ISearchParameterProxy getitemcopy(int index) {
    IntPtr cPtr = SwigBootstrap.SearchParameterVector_getitemcopy(swigCPtr, index);
    // A zero pointer maps to null. Otherwise the proxy wrapper is built with false as its second
    // argument, the same as in getitem.
    ISearchParameterProxy ret = (cPtr == IntPtr.Zero) ? null : new ISearchParameterProxy(cPtr, false);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  private ISearchParameterProxy getitem(int index) {
    IntPtr cPtr = SwigBootstrap.SearchParameterVector_getitem(swigCPtr, index);
    ISearchParameterProxy ret = (cPtr == IntPtr.Zero) ? null : new ISearchParameterProxy(cPtr, false);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  private void setitem(int index, ISearchParameterProxy val) {
    SwigBootstrap.SearchParameterVector_setitem(swigCPtr, index, ISearchParameterProxy.getCPtr(val));
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  public void AddRange(SearchParameterVector values) {
    SwigBootstrap.SearchParameterVector_AddRange(swigCPtr, SearchParameterVector.GetHandle(values));
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  public SearchParameterVector GetRange(int index, int count) {
    IntPtr cPtr = SwigBootstrap.SearchParameterVector_GetRange(swigCPtr, index, count);
    // The result is wrapped with ownership, so disposing or finalizing it deletes its native
    // vector independently of this one.
    SearchParameterVector ret = (cPtr == IntPtr.Zero) ? null : new SearchParameterVector(cPtr, true);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public void Insert(int index, ISearchParameterProxy x) {
    SwigBootstrap.SearchParameterVector_Insert(swigCPtr, index, ISearchParameterProxy.getCPtr(x));
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  public void InsertRange(int index, SearchParameterVector values) {
    SwigBootstrap.SearchParameterVector_InsertRange(swigCPtr, index, SearchParameterVector.GetHandle(values));
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  public void RemoveAt(int index) {
    SwigBootstrap.SearchParameterVector_RemoveAt(swigCPtr, index);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  public void RemoveRange(int index, int count) {
    SwigBootstrap.SearchParameterVector_RemoveRange(swigCPtr, index, count);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  /// <summary>
  /// Static: no existing vector is involved. The returned vector owns its native memory, and a zero
  /// pointer yields null.
  /// </summary>
  public static SearchParameterVector Repeat(ISearchParameterProxy value, int count) {
    IntPtr cPtr = SwigBootstrap.SearchParameterVector_Repeat(ISearchParameterProxy.getCPtr(value), count);
    SearchParameterVector ret = (cPtr == IntPtr.Zero) ? null : new SearchParameterVector(cPtr, true);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public void Reverse() {
    SwigBootstrap.SearchParameterVector_Reverse__SWIG_0(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  public void Reverse(int index, int count) {
    SwigBootstrap.SearchParameterVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  public void SetRange(int index, SearchParameterVector values) {
    SwigBootstrap.SearchParameterVector_SetRange(swigCPtr, index, SearchParameterVector.GetHandle(values));
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  public bool Contains(ISearchParameterProxy value) {
    bool ret = SwigBootstrap.SearchParameterVector_Contains(swigCPtr, ISearchParameterProxy.getCPtr(value));
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// The index comes straight from native code with no managed mapping, and LastIndexOf does the
  /// same. Matching is done on the native side from the pointer passed in.
  /// </summary>
  public int IndexOf(ISearchParameterProxy value) {
    int ret = SwigBootstrap.SearchParameterVector_IndexOf(swigCPtr, ISearchParameterProxy.getCPtr(value));
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public int LastIndexOf(ISearchParameterProxy value) {
    int ret = SwigBootstrap.SearchParameterVector_LastIndexOf(swigCPtr, ISearchParameterProxy.getCPtr(value));
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// The bool from native code is returned as is.
  /// </summary>
  public bool Remove(ISearchParameterProxy value) {
    bool ret = SwigBootstrap.SearchParameterVector_Remove(swigCPtr, ISearchParameterProxy.getCPtr(value));
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

}

/// <summary>
/// Holds a native progress event whose only readable value is a byte. Construction, ownership and
/// disposal follow the same pattern as SearchParameterVector.
/// </summary>
public class SearchProgressEventProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  
  internal SearchProgressEventProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  internal static HandleRef GetHandle(SearchProgressEventProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  ~SearchProgressEventProxy() {
    Dispose();
  }
  
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        SwigBootstrap.delete_SearchProgressEventProxy(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Equality is by native address. Two wrappers over the same native object are equal even when
  /// only one owns it, and two disposed wrappers compare equal because both hold zero.
  /// </summary>
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is SearchProgressEventProxy)
      equal = (((SearchProgressEventProxy)obj).swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64());
    return equal;
  }

  /// <summary>
  /// The address is truncated to 32 bits, so a handle of 0x100000002 hashes to 2. Equal wrappers
  /// still get equal hashes.
  /// </summary>
  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// Creates and owns a new native event holding the given byte. getSearchProgress reads the byte
  /// back from native code.
  /// </summary>
  public SearchProgressEventProxy(byte percentage) : this(SwigBootstrap.new_SearchProgressEventProxy(percentage), true) {
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  public byte getSearchProgress() {
    byte ret = SwigBootstrap.SearchProgressEventProxy_getSearchProgress(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }
}

/// <summary>
/// Holds a native event carrying a SearchStateProxy value, with the same lifetime, equality and
/// hashing rules as SearchProgressEventProxy.
/// </summary>
public class SearchStateChangedEventProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  
  internal SearchStateChangedEventProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  internal static HandleRef GetHandle(SearchStateChangedEventProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  ~SearchStateChangedEventProxy() {
    Dispose();
  }
  
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        SwigBootstrap.delete_SearchStateChangedEventProxy(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is SearchStateChangedEventProxy)
      equal = (((SearchStateChangedEventProxy)obj).swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The enum crosses into native code as its int value and is cast back in getSearchState. Both
  /// sides must therefore agree on the numeric values.
  /// </summary>
  public SearchStateChangedEventProxy(SearchStateProxy searchState) : this(SwigBootstrap.new_SearchStateChangedEventProxy((int)searchState), true) {
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  /// <summary>
  /// The native int is cast without range checking, so a value with no named SearchStateProxy
  /// member still comes back as that enum type.
  /// </summary>
  public SearchStateProxy getSearchState() {
    int ret = SwigBootstrap.SearchStateChangedEventProxy_getSearchState(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return (SearchStateProxy)ret;
  }

}

}
