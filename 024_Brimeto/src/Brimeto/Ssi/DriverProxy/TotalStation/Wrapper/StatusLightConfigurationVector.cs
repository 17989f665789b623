/*
 * Wraps a native vector of status light configuration elements as a .NET IList, forwarding every
 * list operation through AutolockCalibration.SwigBootstrap using the pointer held in swigCPtr.
 * Apart from deletion, each native call is followed by a PendingException.IsSafe check that takes
 * and throws the pending exception, so a native failure surfaces at the managed call that caused
 * it. swigCMemOwn decides whether Dispose or the finalizer deletes the native vector, and after
 * Dispose the handle is zeroed. Elements come back as IStatusLightConfigurationProxy objects built
 * with ownership false, and the nested enumerator reads them through the indexer.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class StatusLightConfigurationVector : global::System.IDisposable, global::System.Collections.IEnumerable,
    global::System.Collections.Generic.IList<IStatusLightConfigurationProxy>
 {
  /// <summary>
  /// HandleRef pairs the native pointer with this wrapper so the wrapper stays reachable while a
  /// native call that receives it runs; Dispose replaces it with a zero handle.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this object must delete the native vector; Dispose clears it before deleting, so the
  /// delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer. GetRange and Repeat pass true here, so the vectors they
  /// return own their native storage.
  /// </summary>
  internal StatusLightConfigurationVector(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null vector becomes a zero pointer rather than a NullReferenceException, so AddRange,
  /// InsertRange, SetRange and the copy constructor hand null straight to the native side.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef GetHandle(StatusLightConfigurationVector obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native vector when Dispose was never called.
  /// </summary>
  ~StatusLightConfigurationVector() {
    Dispose();
  }

  /// <summary>
  /// Deletes only a non-zero, owned pointer, then zeroes the handle either way. A second Dispose
  /// therefore finds a zero handle and deletes nothing, and SuppressFinalize keeps the finalizer
  /// from repeating the work.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        global::AutolockCalibration.SwigBootstrap.delete_StatusLightConfigurationVector(swigCPtr);
      }
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      global::System.GC.SuppressFinalize(this);
    }
  }

/// <summary>
/// Chains to the parameterless constructor for an empty owned vector, then calls Add for each
/// element. A non-null element that is not an IStatusLightConfigurationProxy throws
/// InvalidCastException in the foreach.
/// </summary>
public StatusLightConfigurationVector(global::System.Collections.ICollection c) : this() {
  if (c == null)
    throw new global::System.ArgumentNullException("c");
  foreach (IStatusLightConfigurationProxy element in c) {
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
/// Reads go through getitem and writes through setitem. No index check is made here, so an
/// out-of-range index is reported only by the native call through the pending exception.
/// </summary>
public IStatusLightConfigurationProxy this[int index]  {
  get {
    return getitem(index);
  }
  set {
    setitem(index, value);
  }
}

/// <summary>
/// The setter rejects any value below the current Count, then reserves. With 3 elements, Capacity =
/// 2 throws and Capacity = 10 reserves room for 10. A negative value is below every size and also
/// throws.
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

/// <summary>
/// Asks the native side on every read instead of caching, narrowing the unsigned size to int.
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
/// Copies the whole vector from element 0 into the array starting at array index 0.
/// </summary>
public void CopyTo(IStatusLightConfigurationProxy[] array)
{
  CopyTo(0, array, 0, this.Count);
}

public void CopyTo(IStatusLightConfigurationProxy[] array, int arrayIndex)
{
  CopyTo(0, array, arrayIndex, this.Count);
}

/// <summary>
/// All arguments are validated before the array is touched, so a rejected call leaves it unchanged.
/// For example, Count 5 with index 3 and count 3 gives 6 &gt; 5 and throws. Elements are then
/// fetched one at a time through getitemcopy, and a zero native pointer is stored as null.
/// </summary>
public void CopyTo(int index, IStatusLightConfigurationProxy[] array, int arrayIndex, int count)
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

System.Collections.Generic.IEnumerator<IStatusLightConfigurationProxy> System.Collections.Generic.IEnumerable<IStatusLightConfigurationProxy>.GetEnumerator() {
  return new StatusLightConfigurationVectorEnumerator(this);
}

System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
  return new StatusLightConfigurationVectorEnumerator(this);
}

/// <summary>
/// Returns the concrete enumerator type so that foreach binds to it directly; the two interface
/// forms above return the same enumerator.
/// </summary>
public StatusLightConfigurationVectorEnumerator GetEnumerator() {
  return new StatusLightConfigurationVectorEnumerator(this);
}

// Type-safe enumerator
/// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
/// whenever the collection is modified. This has been done for changes in the size of the
/// collection but not when one of the elements of the collection is modified as it is a bit
/// tricky to detect unmanaged code that modifies the collection under our feet.
public sealed class StatusLightConfigurationVectorEnumerator : System.Collections.IEnumerator
    , System.Collections.Generic.IEnumerator<IStatusLightConfigurationProxy>
{
  private StatusLightConfigurationVector collectionRef;
  /// <summary>
  /// Holds -1 before the first MoveNext and is advanced only by a MoveNext that succeeds.
  /// </summary>
  private int currentIndex;
  /// <summary>
  /// Set by each successful MoveNext and cleared to null when MoveNext returns false. Current
  /// throws while it is null.
  /// </summary>
  private object currentObject;
  /// <summary>
  /// Count captured at construction, which MoveNext and Reset compare against.
  /// </summary>
  private int currentSize;

  public StatusLightConfigurationVectorEnumerator(StatusLightConfigurationVector collection) {
    collectionRef = collection;
    currentIndex = -1;
    currentObject = null;
    currentSize = collectionRef.Count;
  }

  // Type-safe iterator Current
  public IStatusLightConfigurationProxy Current {
    // The checks run in order: not started, index past the size captured at start, then no current
    // element.
    get {
      if (currentIndex == -1)
        throw new System.InvalidOperationException("Enumeration not started.");
      if (currentIndex > currentSize - 1)
        throw new System.InvalidOperationException("Enumeration finished.");
      if (currentObject == null)
        throw new System.InvalidOperationException("Collection modified.");
      return (IStatusLightConfigurationProxy)currentObject;
    }
  }

  // Type-unsafe IEnumerator.Current
  object System.Collections.IEnumerator.Current {
    get {
      return Current;
    }
  }

  /// <summary>
  /// Advances only if another element exists and the size still equals the captured size. A vector
  /// captured at size 3 that gains an element reports size 4, so MoveNext returns false instead of
  /// throwing.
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
  /// Rewinds before checking the size, so the enumerator is rewound even when this throws for a
  /// changed size.
  /// </summary>
  public void Reset() {
    currentIndex = -1;
    currentObject = null;
    if (collectionRef.Count != currentSize) {
      throw new System.InvalidOperationException("Collection modified.");
    }
  }

  /// <summary>
  /// Only rewinds, since the enumerator holds no native resource of its own.
  /// </summary>
  public void Dispose() {
      currentIndex = -1;
      currentObject = null;
  }
}

  public void Clear() {
    global::AutolockCalibration.SwigBootstrap.StatusLightConfigurationVector_Clear(swigCPtr);
    if (global::AutolockCalibration.SwigBootstrap.PendingException.IsSafe) throw global::AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
  }

  /// <summary>
  /// Passes only the pointer obtained through getCPtr, so this vector keeps no reference to the
  /// managed proxy.
  /// </summary>
  public void Add(IStatusLightConfigurationProxy x) {
    global::AutolockCalibration.SwigBootstrap.StatusLightConfigurationVector_Add(swigCPtr, IStatusLightConfigurationProxy.getCPtr(x));
    if (global::AutolockCalibration.SwigBootstrap.PendingException.IsSafe) throw global::AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
  }

  /// <summary>
  /// Count and the Capacity setter's lower-bound check both read the size through this method.
  /// </summary>
  private uint size() {
    uint ret = global::AutolockCalibration.SwigBootstrap.StatusLightConfigurationVector_size(swigCPtr);
    if (global::AutolockCalibration.SwigBootstrap.PendingException.IsSafe) throw global::AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  private uint capacity() {
    uint ret = global::AutolockCalibration.SwigBootstrap.StatusLightConfigurationVector_capacity(swigCPtr);
    if (global::AutolockCalibration.SwigBootstrap.PendingException.IsSafe) throw global::AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Reached only through the Capacity setter, after its lower-bound check.
  /// </summary>
  private void reserve(uint n) {
    global::AutolockCalibration.SwigBootstrap.StatusLightConfigurationVector_reserve(swigCPtr, n);
    if (global::AutolockCalibration.SwigBootstrap.PendingException.IsSafe) throw global::AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
  }

  /// <summary>
  /// Creates an empty native vector that this object owns; the ICollection constructor chains here.
  /// </summary>
  public StatusLightConfigurationVector() : this(global::AutolockCalibration.SwigBootstrap.new_StatusLightConfigurationVector__SWIG_0(), true) {
    if (global::AutolockCalibration.SwigBootstrap.PendingException.IsSafe) throw global::AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
  }

  /// <summary>
  /// The new native vector is owned by this object whatever the ownership of other, and a null
  /// other goes through GetHandle as a zero pointer.
  /// </summary>
  public StatusLightConfigurationVector(StatusLightConfigurationVector other) : this(global::AutolockCalibration.SwigBootstrap.new_StatusLightConfigurationVector__SWIG_1(StatusLightConfigurationVector.GetHandle(other)), true) {
    if (global::AutolockCalibration.SwigBootstrap.PendingException.IsSafe) throw global::AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
  }

  /// <summary>
  /// No range check is made here; the int goes straight to the native constructor.
  /// </summary>
  public StatusLightConfigurationVector(int capacity) : this(global::AutolockCalibration.SwigBootstrap.new_StatusLightConfigurationVector__SWIG_2(capacity), true) {
    if (global::AutolockCalibration.SwigBootstrap.PendingException.IsSafe) throw global::AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
  }

  /// <summary>
  /// Called only by CopyTo. It differs from getitem only in which native accessor it calls, and
  /// both wrap the result with ownership false.
  /// </summary>
  private IStatusLightConfigurationProxy getitemcopy(int index) {
    global::System.IntPtr cPtr = global::AutolockCalibration.SwigBootstrap.StatusLightConfigurationVector_getitemcopy(swigCPtr, index);
    IStatusLightConfigurationProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new IStatusLightConfigurationProxy(cPtr, false);
    if (global::AutolockCalibration.SwigBootstrap.PendingException.IsSafe) throw global::AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Backs the indexer and therefore the enumerator; a zero pointer yields null.
  /// </summary>
  private IStatusLightConfigurationProxy getitem(int index) {
    global::System.IntPtr cPtr = global::AutolockCalibration.SwigBootstrap.StatusLightConfigurationVector_getitem(swigCPtr, index);
    IStatusLightConfigurationProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new IStatusLightConfigurationProxy(cPtr, false);
    if (global::AutolockCalibration.SwigBootstrap.PendingException.IsSafe) throw global::AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  private void setitem(int index, IStatusLightConfigurationProxy val) {
    global::AutolockCalibration.SwigBootstrap.StatusLightConfigurationVector_setitem(swigCPtr, index, IStatusLightConfigurationProxy.getCPtr(val));
    if (global::AutolockCalibration.SwigBootstrap.PendingException.IsSafe) throw global::AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
  }

  /// <summary>
  /// Appends all of values in a single native call; a null values is passed as a zero pointer.
  /// </summary>
  public void AddRange(StatusLightConfigurationVector values) {
    global::AutolockCalibration.SwigBootstrap.StatusLightConfigurationVector_AddRange(swigCPtr, StatusLightConfigurationVector.GetHandle(values));
    if (global::AutolockCalibration.SwigBootstrap.PendingException.IsSafe) throw global::AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
  }

  /// <summary>
  /// The result is created with ownership true, so disposing it deletes the native vector it wraps;
  /// a zero pointer yields null.
  /// </summary>
  public StatusLightConfigurationVector GetRange(int index, int count) {
    global::System.IntPtr cPtr = global::AutolockCalibration.SwigBootstrap.StatusLightConfigurationVector_GetRange(swigCPtr, index, count);
    StatusLightConfigurationVector ret = (cPtr == global::System.IntPtr.Zero) ? null : new StatusLightConfigurationVector(cPtr, true);
    if (global::AutolockCalibration.SwigBootstrap.PendingException.IsSafe) throw global::AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public void Insert(int index, IStatusLightConfigurationProxy x) {
    global::AutolockCalibration.SwigBootstrap.StatusLightConfigurationVector_Insert(swigCPtr, index, IStatusLightConfigurationProxy.getCPtr(x));
    if (global::AutolockCalibration.SwigBootstrap.PendingException.IsSafe) throw global::AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
  }

  public void InsertRange(int index, StatusLightConfigurationVector values) {
    global::AutolockCalibration.SwigBootstrap.StatusLightConfigurationVector_InsertRange(swigCPtr, index, StatusLightConfigurationVector.GetHandle(values));
    if (global::AutolockCalibration.SwigBootstrap.PendingException.IsSafe) throw global::AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
  }

  public void RemoveAt(int index) {
    global::AutolockCalibration.SwigBootstrap.StatusLightConfigurationVector_RemoveAt(swigCPtr, index);
    if (global::AutolockCalibration.SwigBootstrap.PendingException.IsSafe) throw global::AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
  }

  public void RemoveRange(int index, int count) {
    global::AutolockCalibration.SwigBootstrap.StatusLightConfigurationVector_RemoveRange(swigCPtr, index, count);
    if (global::AutolockCalibration.SwigBootstrap.PendingException.IsSafe) throw global::AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
  }

  /// <summary>
  /// Static, needing no existing vector. Like GetRange, the returned wrapper owns its native
  /// vector, and a zero pointer yields null.
  /// </summary>
  public static StatusLightConfigurationVector Repeat(IStatusLightConfigurationProxy value, int count) {
    global::System.IntPtr cPtr = global::AutolockCalibration.SwigBootstrap.StatusLightConfigurationVector_Repeat(IStatusLightConfigurationProxy.getCPtr(value), count);
    StatusLightConfigurationVector ret = (cPtr == global::System.IntPtr.Zero) ? null : new StatusLightConfigurationVector(cPtr, true);
    if (global::AutolockCalibration.SwigBootstrap.PendingException.IsSafe) throw global::AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public void Reverse() {
    global::AutolockCalibration.SwigBootstrap.StatusLightConfigurationVector_Reverse__SWIG_0(swigCPtr);
    if (global::AutolockCalibration.SwigBootstrap.PendingException.IsSafe) throw global::AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
  }

  public void Reverse(int index, int count) {
    global::AutolockCalibration.SwigBootstrap.StatusLightConfigurationVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (global::AutolockCalibration.SwigBootstrap.PendingException.IsSafe) throw global::AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
  }

  public void SetRange(int index, StatusLightConfigurationVector values) {
    global::AutolockCalibration.SwigBootstrap.StatusLightConfigurationVector_SetRange(swigCPtr, index, StatusLightConfigurationVector.GetHandle(values));
    if (global::AutolockCalibration.SwigBootstrap.PendingException.IsSafe) throw global::AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
  }

  /// <summary>
  /// Matching is done by the native side on the pointer from getCPtr; no managed Equals is
  /// involved.
  /// </summary>
  public bool Contains(IStatusLightConfigurationProxy value) {
    bool ret = global::AutolockCalibration.SwigBootstrap.StatusLightConfigurationVector_Contains(swigCPtr, IStatusLightConfigurationProxy.getCPtr(value));
    if (global::AutolockCalibration.SwigBootstrap.PendingException.IsSafe) throw global::AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// The index is returned exactly as the native call gives it, with no conversion here.
  /// </summary>
  public int IndexOf(IStatusLightConfigurationProxy value) {
    int ret = global::AutolockCalibration.SwigBootstrap.StatusLightConfigurationVector_IndexOf(swigCPtr, IStatusLightConfigurationProxy.getCPtr(value));
    if (global::AutolockCalibration.SwigBootstrap.PendingException.IsSafe) throw global::AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public int LastIndexOf(IStatusLightConfigurationProxy value) {
    int ret = global::AutolockCalibration.SwigBootstrap.StatusLightConfigurationVector_LastIndexOf(swigCPtr, IStatusLightConfigurationProxy.getCPtr(value));
    if (global::AutolockCalibration.SwigBootstrap.PendingException.IsSafe) throw global::AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Returns the native result directly, and removal happens only on the native side.
  /// </summary>
  public bool Remove(IStatusLightConfigurationProxy value) {
    bool ret = global::AutolockCalibration.SwigBootstrap.StatusLightConfigurationVector_Remove(swigCPtr, IStatusLightConfigurationProxy.getCPtr(value));
    if (global::AutolockCalibration.SwigBootstrap.PendingException.IsSafe) throw global::AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

}

}
