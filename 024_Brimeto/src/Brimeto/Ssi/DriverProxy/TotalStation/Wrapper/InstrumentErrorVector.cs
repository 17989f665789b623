/*
 * Exposes a native vector of instrument-error proxies to .NET as a mutable IList, where every
 * operation is a call into global::AutolockCalibration.SwigBootstrap on the handle held in
 * swigCPtr. After each native call the code checks PendingException.IsSafe and, when it is true,
 * takes and throws the pending exception, so native errors reach the caller as .NET exceptions.
 * Dispose frees the native vector only when swigCMemOwn is set, which the public constructors,
 * GetRange and Repeat do. Enumeration goes through the nested enumerator, which reads elements
 * through the indexer and stops once Count changes mid-walk.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

public partial class InstrumentErrorVector : IDisposable, System.Collections.IEnumerable, System.Collections.Generic.IList<IInstrumentErrorProxy> 
 {
  /// <summary>
  /// Handle to the native vector; Dispose resets it to IntPtr.Zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native vector; wrappers built around a borrowed pointer
  /// pass false.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer without allocating. The HandleRef ties the pointer to this
  /// object so it is not collected while a native call is using it.
  /// </summary>
  internal InstrumentErrorVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets a null vector be passed to native calls as a zero handle, as the copy constructor,
  /// AddRange, InsertRange and SetRange do with their argument.
  /// </summary>
  internal static HandleRef GetHandle(InstrumentErrorVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer reuses Dispose, so an owned native vector is still deleted if Dispose was never
  /// called.
  /// </summary>
  ~InstrumentErrorVector() {
    Dispose();
  }

  /// <summary>
  /// Safe to call more than once: the first call clears ownership and zeroes the handle, so later
  /// calls skip the delete.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      // A non-owned or already zeroed handle is left alone, so memory belonging to someone else is
      // never deleted here.
      if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        // Ownership is cleared before the delete so that a repeated call cannot delete the same
        // vector twice.
        swigCMemOwn = false;
        global::AutolockCalibration.SwigBootstrap.delete_InstrumentErrorVector(swigCPtr);
      }
      // Runs whether or not the vector was owned, so after Dispose every method passes a zero
      // handle to native code.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Chains to the parameterless constructor to allocate an empty owned native vector, then appends
  /// items one by one. The foreach casts each item, so an element that is not an
  /// IInstrumentErrorProxy throws InvalidCastException partway through.
  /// </summary>
  public InstrumentErrorVector(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (IInstrumentErrorProxy element in c) {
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
  /// The getter returns a wrapper built by getitem, and the setter replaces the native element;
  /// index checks and their errors come from the native side through the pending-exception check.
  /// </summary>
  public IInstrumentErrorProxy this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  /// <summary>
  /// The getter truncates the native unsigned capacity to int.
  /// </summary>
  public int Capacity {
    get {
      return (int)capacity();
    }
    set {
      // For example, with Count 5, setting Capacity to 3 throws. Setting it to -1 also throws,
      // because the int and uint comparison widens both to long. Setting it to 10 calls
      // reserve(10).
      if (value < size())
        throw new ArgumentOutOfRangeException("Capacity");
      reserve((uint)value);
    }
  }

  /// <summary>
  /// Count casts the native unsigned size to int on every read; it is never cached on the managed
  /// side.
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
  /// Both short overloads copy the whole vector starting at element 0.
  /// </summary>
  public void CopyTo(IInstrumentErrorProxy[] array) 
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(IInstrumentErrorProxy[] array, int arrayIndex) 
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Validates all arguments before copying, so a failing call leaves the array untouched.
  /// </summary>
  public void CopyTo(int index, IInstrumentErrorProxy[] array, int arrayIndex, int count) 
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
    // For example, with Count 4, index 2 and count 3 give 5 > 4 and throw. The same rule applies
    // to the destination: arrayIndex 8 and count 3 need array.Length of at least 11.
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    // Copies use getitemcopy rather than the getitem used by the indexer.
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  /// <summary>
  /// All three GetEnumerator forms return the same enumerator type. The public one lets foreach use
  /// it without boxing through the interface.
  /// </summary>
  System.Collections.Generic.IEnumerator<IInstrumentErrorProxy> System.Collections.Generic.IEnumerable<IInstrumentErrorProxy>.GetEnumerator() 
  {
    return new InstrumentErrorVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() 
  {
    return new InstrumentErrorVectorEnumerator(this);
  }

  public InstrumentErrorVectorEnumerator GetEnumerator() 
  {
    return new InstrumentErrorVectorEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed partial class InstrumentErrorVectorEnumerator : System.Collections.IEnumerator, 
      System.Collections.Generic.IEnumerator<IInstrumentErrorProxy>
    {
    /// <summary>
    /// Vector being walked; the enumerator reads it through Count and the indexer on every step.
    /// </summary>
    private InstrumentErrorVector collectionRef;
    /// <summary>
    /// Starts at -1, meaning before the first element.
    /// </summary>
    private int currentIndex;
    /// <summary>
    /// Element fetched by the last successful MoveNext; reset to null when a move fails.
    /// </summary>
    private object currentObject;
    /// <summary>
    /// Count captured at construction. A later mismatch with the live Count is treated as a
    /// modification.
    /// </summary>
    private int currentSize;

    public InstrumentErrorVectorEnumerator(InstrumentErrorVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public IInstrumentErrorProxy Current {
      // Checks run in order: not started, past the end, then no element held, which is the state
      // left by a MoveNext that failed because the size changed.
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (IInstrumentErrorProxy)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Advances only while there is a next element and the vector still has the size captured at
    /// construction. For example, with three elements MoveNext returns true three times, then
    /// false. If an element is added after the first step, the next call returns false and Current
    /// then reports the modification.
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
    /// Rewinds to before the first element, then throws if the size has changed. The snapshot size
    /// is not refreshed, so once the vector has been resized this enumerator cannot be reused.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Only clears the position; the vector itself is not disposed.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  /// <summary>
  /// Removes every element of the native vector.
  /// </summary>
  public void Clear() {
    global::AutolockCalibration.SwigBootstrap.InstrumentErrorVector_Clear(swigCPtr);
    if (global::AutolockCalibration.SwigBootstrap.PendingException.IsSafe)
      throw global::AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
  }

  /// <summary>
  /// Appends to the native vector the handle obtained from IInstrumentErrorProxy.getCPtr.
  /// </summary>
  public void Add(IInstrumentErrorProxy x) {
    global::AutolockCalibration.SwigBootstrap.InstrumentErrorVector_Add(swigCPtr, IInstrumentErrorProxy.getCPtr(x));
    if (global::AutolockCalibration.SwigBootstrap.PendingException.IsSafe)
      throw global::AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
  }

  private uint size() {
    uint ret = global::AutolockCalibration.SwigBootstrap.InstrumentErrorVector_size(swigCPtr);
    if (global::AutolockCalibration.SwigBootstrap.PendingException.IsSafe)
      throw global::AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  private uint capacity() {
    uint ret = global::AutolockCalibration.SwigBootstrap.InstrumentErrorVector_capacity(swigCPtr);
    if (global::AutolockCalibration.SwigBootstrap.PendingException.IsSafe)
      throw global::AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  private void reserve(uint n) {
    global::AutolockCalibration.SwigBootstrap.InstrumentErrorVector_reserve(swigCPtr, n);
    if (global::AutolockCalibration.SwigBootstrap.PendingException.IsSafe)
      throw global::AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
  }

  /// <summary>
  /// Allocates an empty native vector owned by this wrapper; the other overloads copy another
  /// vector or pass the capacity argument to native code.
  /// </summary>
  public InstrumentErrorVector() : this(global::AutolockCalibration.SwigBootstrap.new_InstrumentErrorVector__SWIG_0(), true) {
    if (global::AutolockCalibration.SwigBootstrap.PendingException.IsSafe) throw global::AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
  }

  /// <summary>
  /// A null source reaches native code as a zero handle through GetHandle.
  /// </summary>
  public InstrumentErrorVector(InstrumentErrorVector other) : this(global::AutolockCalibration.SwigBootstrap.new_InstrumentErrorVector__SWIG_1(InstrumentErrorVector.GetHandle(other)), true) {
    if (global::AutolockCalibration.SwigBootstrap.PendingException.IsSafe) throw global::AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
  }

  public InstrumentErrorVector(int capacity) : this(global::AutolockCalibration.SwigBootstrap.new_InstrumentErrorVector__SWIG_2(capacity), true) {
    if (global::AutolockCalibration.SwigBootstrap.PendingException.IsSafe) throw global::AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
  }

  private IInstrumentErrorProxy getitemcopy(int index) {
    IntPtr cPtr = global::AutolockCalibration.SwigBootstrap.InstrumentErrorVector_getitemcopy(swigCPtr, index);
    // A zero pointer becomes null. Otherwise the pointer is wrapped with false as the second
    // argument, so the element wrapper does not claim it.
    IInstrumentErrorProxy ret = (cPtr == IntPtr.Zero) ? null : new IInstrumentErrorProxy(cPtr, false);
    if (global::AutolockCalibration.SwigBootstrap.PendingException.IsSafe)
      throw global::AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Same wrapping as getitemcopy, but built from the native getitem call; the indexer and the
  /// enumerator use it.
  /// </summary>
  private IInstrumentErrorProxy getitem(int index) {
    IntPtr cPtr = global::AutolockCalibration.SwigBootstrap.InstrumentErrorVector_getitem(swigCPtr, index);
    IInstrumentErrorProxy ret = (cPtr == IntPtr.Zero) ? null : new IInstrumentErrorProxy(cPtr, false);
    if (global::AutolockCalibration.SwigBootstrap.PendingException.IsSafe)
      throw global::AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Stores the handle of val at index; used by the indexer setter.
  /// </summary>
  private void setitem(int index, IInstrumentErrorProxy val) {
    global::AutolockCalibration.SwigBootstrap.InstrumentErrorVector_setitem(swigCPtr, index, IInstrumentErrorProxy.getCPtr(val));
    if (global::AutolockCalibration.SwigBootstrap.PendingException.IsSafe)
      throw global::AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
  }

  /// <summary>
  /// Appends the elements of values; a null argument is passed as a zero handle.
  /// </summary>
  public void AddRange(InstrumentErrorVector values) {
    global::AutolockCalibration.SwigBootstrap.InstrumentErrorVector_AddRange(swigCPtr, InstrumentErrorVector.GetHandle(values));
    if (global::AutolockCalibration.SwigBootstrap.PendingException.IsSafe)
      throw global::AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
  }

  /// <summary>
  /// Returns a new vector that owns its native memory, so the caller should dispose it; a zero
  /// pointer from native code gives null.
  /// </summary>
  public InstrumentErrorVector GetRange(int index, int count) {
    IntPtr cPtr = global::AutolockCalibration.SwigBootstrap.InstrumentErrorVector_GetRange(swigCPtr, index, count);
    InstrumentErrorVector ret = (cPtr == IntPtr.Zero) ? null : new InstrumentErrorVector(cPtr, true);
    if (global::AutolockCalibration.SwigBootstrap.PendingException.IsSafe)
      throw global::AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Insert, InsertRange, RemoveAt and RemoveRange shift later elements in native code, so
  /// enumerators already running stop at their next MoveNext when Count changes.
  /// </summary>
  public void Insert(int index, IInstrumentErrorProxy x) {
    global::AutolockCalibration.SwigBootstrap.InstrumentErrorVector_Insert(swigCPtr, index, IInstrumentErrorProxy.getCPtr(x));
    if (global::AutolockCalibration.SwigBootstrap.PendingException.IsSafe)
      throw global::AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
  }

  public void InsertRange(int index, InstrumentErrorVector values) {
    global::AutolockCalibration.SwigBootstrap.InstrumentErrorVector_InsertRange(swigCPtr, index, InstrumentErrorVector.GetHandle(values));
    if (global::AutolockCalibration.SwigBootstrap.PendingException.IsSafe)
      throw global::AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
  }

  public void RemoveAt(int index) {
    global::AutolockCalibration.SwigBootstrap.InstrumentErrorVector_RemoveAt(swigCPtr, index);
    if (global::AutolockCalibration.SwigBootstrap.PendingException.IsSafe)
      throw global::AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
  }

  public void RemoveRange(int index, int count) {
    global::AutolockCalibration.SwigBootstrap.InstrumentErrorVector_RemoveRange(swigCPtr, index, count);
    if (global::AutolockCalibration.SwigBootstrap.PendingException.IsSafe)
      throw global::AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
  }

  /// <summary>
  /// Builds a new owned vector holding count copies of the handle of value.
  /// </summary>
  public static InstrumentErrorVector Repeat(IInstrumentErrorProxy value, int count) {
    IntPtr cPtr = global::AutolockCalibration.SwigBootstrap.InstrumentErrorVector_Repeat(IInstrumentErrorProxy.getCPtr(value), count);
    InstrumentErrorVector ret = (cPtr == IntPtr.Zero) ? null : new InstrumentErrorVector(cPtr, true);
    if (global::AutolockCalibration.SwigBootstrap.PendingException.IsSafe)
      throw global::AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Reverses the order in place; the overload below reverses only count elements from index. Count
  /// is unchanged, so running enumerators do not detect this change.
  /// </summary>
  public void Reverse() {
    global::AutolockCalibration.SwigBootstrap.InstrumentErrorVector_Reverse(swigCPtr);
    if (global::AutolockCalibration.SwigBootstrap.PendingException.IsSafe)
      throw global::AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
  }

  public void Reverse(int index, int count) {
    global::AutolockCalibration.SwigBootstrap.InstrumentErrorVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (global::AutolockCalibration.SwigBootstrap.PendingException.IsSafe)
      throw global::AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
  }

  /// <summary>
  /// Overwrites elements starting at index with those of values, leaving Count unchanged.
  /// </summary>
  public void SetRange(int index, InstrumentErrorVector values) {
    global::AutolockCalibration.SwigBootstrap.InstrumentErrorVector_SetRange(swigCPtr, index, InstrumentErrorVector.GetHandle(values));
    if (global::AutolockCalibration.SwigBootstrap.PendingException.IsSafe)
      throw global::AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
  }

  /// <summary>
  /// Contains, IndexOf, LastIndexOf and Remove pass only the element's native handle, so matching
  /// is decided in native code.
  /// </summary>
  public bool Contains(IInstrumentErrorProxy value) {
    bool ret = global::AutolockCalibration.SwigBootstrap.InstrumentErrorVector_Contains(swigCPtr, IInstrumentErrorProxy.getCPtr(value));
    if (global::AutolockCalibration.SwigBootstrap.PendingException.IsSafe)
      throw global::AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public int IndexOf(IInstrumentErrorProxy value) {
    int ret = global::AutolockCalibration.SwigBootstrap.InstrumentErrorVector_IndexOf(swigCPtr, IInstrumentErrorProxy.getCPtr(value));
    if (global::AutolockCalibration.SwigBootstrap.PendingException.IsSafe)
      throw global::AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public int LastIndexOf(IInstrumentErrorProxy value) {
    int ret = global::AutolockCalibration.SwigBootstrap.InstrumentErrorVector_LastIndexOf(swigCPtr, IInstrumentErrorProxy.getCPtr(value));
    if (global::AutolockCalibration.SwigBootstrap.PendingException.IsSafe)
      throw global::AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Returns the native result, false when nothing was removed.
  /// </summary>
  public bool Remove(IInstrumentErrorProxy value) {
    bool ret = global::AutolockCalibration.SwigBootstrap.InstrumentErrorVector_Remove(swigCPtr, IInstrumentErrorProxy.getCPtr(value));
    if (global::AutolockCalibration.SwigBootstrap.PendingException.IsSafe)
      throw global::AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

}

}
