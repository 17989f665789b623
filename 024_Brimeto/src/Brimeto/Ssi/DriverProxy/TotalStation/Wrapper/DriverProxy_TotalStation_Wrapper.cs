/*
 * Wraps four kinds of native objects as managed classes: a measurement-state event, an integer
 * point, and three read-only vectors of enum values. Every class keeps a HandleRef to the native
 * object and a flag saying whether the wrapper owns it. Each call goes through
 * AutolockCalibration.SwigBootstrap, and afterwards, when PendingException.IsSafe is set, the
 * stored exception is taken and thrown. Dispose deletes the native object only when the wrapper
 * owns it, and the finalizer runs the same Dispose. The vectors turn the native size and getitem
 * calls into Count, an indexer and an index-walking enumerator.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
using global::System;
using global::System.Runtime.InteropServices;

/// <summary>
/// Managed handle for a native event object that carries one MeasurementStateProxy value, made from
/// a state (owned) or from an existing pointer.
/// </summary>
public class MeasurementStateChangedEventProxy : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable while a native call that takes it is running, so the
  /// finalizer cannot free the object mid-call; Dispose sets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True means Dispose must delete the native object; it is cleared before the delete call so a
  /// second Dispose or the finalizer never deletes twice.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false the native object's lifetime stays with whoever created it; with true
  /// this wrapper must delete it.
  /// </summary>
  internal MeasurementStateChangedEventProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets a null wrapper be passed to native calls as a zero handle instead of throwing.
  /// </summary>
  internal static HandleRef GetHandleRef(MeasurementStateChangedEventProxy obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }

  /// <summary>
  /// Runs only if Dispose was never called, since Dispose suppresses finalization; it goes through
  /// the same owned-only delete.
  /// </summary>
  ~MeasurementStateChangedEventProxy() {
    Dispose();
  }

  /// <summary>
  /// The lock keeps the flag and handle consistent if Dispose races another Dispose or the
  /// finalizer. After the first call the handle is zero, so later calls go straight to
  /// SuppressFinalize.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          global::AutolockCalibration.SwigBootstrap.DeleteMeasurementStateChangedEventProxy(swigCPtr);
        }
        // Zeroed even when not owned, so the wrapper stops referring to a native object it may no
        // longer be allowed to use.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Equality is native identity: two wrappers around the same pointer are equal even if only one
  /// owns it.
  /// </summary>
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is MeasurementStateChangedEventProxy) 
      equal = (((MeasurementStateChangedEventProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    // The (int) cast keeps the low 32 bits, e.g. handle 0x1_0000_0010 hashes to 0x10; equal
    // handles always give equal hashes, matching Equals.
    return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The enum is passed as int, and true makes this wrapper own the new native event.
  /// </summary>
  public MeasurementStateChangedEventProxy(MeasurementStateProxy measurementstate) : this(global::AutolockCalibration.SwigBootstrap.NewMeasurementStateChangedEventProxy((int)measurementstate), true) {
    // If this throws, the object already exists and holds an owned pointer, so its finalizer can
    // still release the native event.
    if (global::AutolockCalibration.SwigBootstrap.PendingException.IsSafe) throw global::AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
  }

  public MeasurementStateProxy getMeasurementState() {
    // The native int is cast back to the enum; a number with no named member still passes through
    // unchanged.
    MeasurementStateProxy ret = (MeasurementStateProxy)global::AutolockCalibration.SwigBootstrap.MeasurementStateChangedEventProxyGetMeasurementState(swigCPtr);
    if (global::AutolockCalibration.SwigBootstrap.PendingException.IsSafe) throw global::AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

}

/// <summary>
/// Read-only view of a native vector of MeasurementTypeProxy; no member adds or removes items, and
/// every access is a native call.
/// </summary>
public class MeasurementTypeVector : global::System.Collections.Generic.IEnumerable<MeasurementTypeProxy>
 {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Same ownership contract as the event proxy's internal constructor.
  /// </summary>
  internal MeasurementTypeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(MeasurementTypeVector obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }

  ~MeasurementTypeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          global::AutolockCalibration.SwigBootstrap.DeleteMeasurementTypeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// There is no managed range check; an out-of-range index goes to native getitem, and any error
  /// comes back through the pending-exception check.
  /// </summary>
  public MeasurementTypeProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  /// <summary>
  /// Asks the native side on every read, so loops that test Count make one size call per check.
  /// </summary>
  public int Count {
    get {
      return (int)size();
    }
  } 

  /// <summary>
  /// The foreach statement binds to the public GetEnumerator; this explicit method and the
  /// non-generic one serve interface callers such as LINQ with the same enumerator.
  /// </summary>
  global::System.Collections.Generic.IEnumerator<MeasurementTypeProxy> global::System.Collections.Generic.IEnumerable<MeasurementTypeProxy>.GetEnumerator() {
    return new MeasurementTypeVectorEnumerator(this);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new MeasurementTypeVectorEnumerator(this);
  }

  public MeasurementTypeVectorEnumerator GetEnumerator() {
    return new MeasurementTypeVectorEnumerator(this);
  }

  /// <summary>
  /// Index cursor over the live vector, not a snapshot, so it reads whatever the native contents
  /// are at each step.
  /// </summary>
  public sealed class MeasurementTypeVectorEnumerator : global::System.Collections.Generic.IEnumerator<MeasurementTypeProxy>
 {
    private MeasurementTypeVector collectionRef;
    /// <summary>
    /// It is -1 before the first MoveNext and after Reset or Dispose, and Current throws while it
    /// is -1.
    /// </summary>
    private int currentIndex;
    /// <summary>
    /// Holds the item fetched by MoveNext, so Current makes no getitem call of its own, though it
    /// does read Count.
    /// </summary>
    private object currentObject;
    public MeasurementTypeVectorEnumerator(MeasurementTypeVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    /// <summary>
    /// For a two-item vector, after MoveNext sets index 0 or 1 this returns the cached item; the
    /// "finished" error needs the index past Count - 1, which happens only if the vector shrank
    /// after that MoveNext.
    /// </summary>
    public MeasurementTypeProxy Current {
      get {
        if (currentIndex == -1)
          throw new global::System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > collectionRef.Count - 1) 
          throw new global::System.InvalidOperationException("Enumeration finished.");
        return (MeasurementTypeProxy)currentObject;
      }
    }

    object global::System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Count is read again on every call. Trace for size 2: -1→0 true, 0→1 true, then 2 &lt; 2 is
    /// false and the index stays at 1. For size 0 the first call returns false.
    /// </summary>
    public bool MoveNext() {
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size) && (size != 0);
      if (moveOkay) {
        currentIndex++;
        currentObject = collectionRef[currentIndex];
      }
      return moveOkay;
    }

    /// <summary>
    /// Back to the before-first state; the next MoveNext starts at index 0.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
    }

    /// <summary>
    /// Only resets the cursor; the enumerator holds no native resource.
    /// </summary>
    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }

  }

  /// <summary>
  /// Raw native element count, with the pending-exception check applied.
  /// </summary>
  public uint size() {
    uint ret = global::AutolockCalibration.SwigBootstrap.MeasurementTypeVectorSize(swigCPtr);
    if (global::AutolockCalibration.SwigBootstrap.PendingException.IsSafe) throw global::AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// One native element fetch; the int result is cast to the enum.
  /// </summary>
  public MeasurementTypeProxy getitem(int index) {
    MeasurementTypeProxy ret = (MeasurementTypeProxy)global::AutolockCalibration.SwigBootstrap.MeasurementTypeVectorGetItem(swigCPtr, index);
    if (global::AutolockCalibration.SwigBootstrap.PendingException.IsSafe) throw global::AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Creates an empty native vector that this wrapper owns.
  /// </summary>
  public MeasurementTypeVector() : this(global::AutolockCalibration.SwigBootstrap.NewMeasurementTypeVector(), true) {
    if (global::AutolockCalibration.SwigBootstrap.PendingException.IsSafe) throw global::AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
  }

}

/// <summary>
/// Managed handle for a native point whose X and Y live only on the native side; the ownership and
/// Dispose rules match the event proxy.
/// </summary>
public class PointProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal PointProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(PointProxy obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }

  ~PointProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          global::AutolockCalibration.SwigBootstrap.DeletePointProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is PointProxy) 
      equal = (((PointProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// Owned native point made by the native default constructor; the starting coordinates are set
  /// there.
  /// </summary>
  public PointProxy() : this(global::AutolockCalibration.SwigBootstrap.NewPointProxy(), true) {
    if (global::AutolockCalibration.SwigBootstrap.PendingException.IsSafe) throw global::AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
  }

  /// <summary>
  /// Owned native point made with the given coordinates.
  /// </summary>
  public PointProxy(int x, int y) : this(global::AutolockCalibration.SwigBootstrap.NewPointProxyWithCoordinates(x, y), true) {
    if (global::AutolockCalibration.SwigBootstrap.PendingException.IsSafe) throw global::AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
  }

  /// <summary>
  /// There is no managed copy, so a read after a set goes back to the native object, and any other
  /// wrapper of the same pointer sees the change.
  /// </summary>
  public int X {
    set {
      global::AutolockCalibration.SwigBootstrap.PointProxySetX(swigCPtr, value);
      if (global::AutolockCalibration.SwigBootstrap.PendingException.IsSafe) throw global::AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
    } 
    get {
      int ret = global::AutolockCalibration.SwigBootstrap.PointProxyGetX(swigCPtr);
      if (global::AutolockCalibration.SwigBootstrap.PendingException.IsSafe) throw global::AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
      return ret;
    } 
  }

  /// <summary>
  /// Same native round trip as X, with the exception check after each get and set.
  /// </summary>
  public int Y {
    set {
      global::AutolockCalibration.SwigBootstrap.PointProxySetY(swigCPtr, value);
      if (global::AutolockCalibration.SwigBootstrap.PendingException.IsSafe) throw global::AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
    } 
    get {
      int ret = global::AutolockCalibration.SwigBootstrap.PointProxyGetY(swigCPtr);
      if (global::AutolockCalibration.SwigBootstrap.PendingException.IsSafe) throw global::AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
      return ret;
    } 
  }

}

/// <summary>
/// Read-only view of a native vector of Prism360DegreeTargetLockModeProxy values, with the same
/// handle, ownership and enumeration rules as MeasurementTypeVector.
/// </summary>
public class Prism360DegreeTargetLockModeVector : global::System.Collections.Generic.IEnumerable<Prism360DegreeTargetLockModeProxy>
 {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Prism360DegreeTargetLockModeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(Prism360DegreeTargetLockModeVector obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }

  ~Prism360DegreeTargetLockModeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          global::AutolockCalibration.SwigBootstrap.DeletePrism360DegreeTargetLockModeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// No managed bounds check; the native getitem decides what an invalid index does.
  /// </summary>
  public Prism360DegreeTargetLockModeProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  /// <summary>
  /// Native size on every read, cast from uint to int.
  /// </summary>
  public int Count {
    get {
      return (int)size();
    }
  } 

  global::System.Collections.Generic.IEnumerator<Prism360DegreeTargetLockModeProxy> global::System.Collections.Generic.IEnumerable<Prism360DegreeTargetLockModeProxy>.GetEnumerator() {
    return new Prism360DegreeTargetLockModeVectorEnumerator(this);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new Prism360DegreeTargetLockModeVectorEnumerator(this);
  }

  public Prism360DegreeTargetLockModeVectorEnumerator GetEnumerator() {
    return new Prism360DegreeTargetLockModeVectorEnumerator(this);
  }

  /// <summary>
  /// Live index cursor; it starts at -1 and caches the item fetched by MoveNext.
  /// </summary>
  public sealed class Prism360DegreeTargetLockModeVectorEnumerator : global::System.Collections.Generic.IEnumerator<Prism360DegreeTargetLockModeProxy>
 {
    private Prism360DegreeTargetLockModeVector collectionRef;
    private int currentIndex;
    private object currentObject;
    public Prism360DegreeTargetLockModeVectorEnumerator(Prism360DegreeTargetLockModeVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    public Prism360DegreeTargetLockModeProxy Current {
      get {
        if (currentIndex == -1)
          throw new global::System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > collectionRef.Count - 1) 
          throw new global::System.InvalidOperationException("Enumeration finished.");
        return (Prism360DegreeTargetLockModeProxy)currentObject;
      }
    }

    object global::System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Stops when the index plus one reaches the current native size; an empty vector returns false
    /// at once.
    /// </summary>
    public bool MoveNext() {
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size) && (size != 0);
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

    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }

  }

  /// <summary>
  /// Native element count, followed by the pending-exception check.
  /// </summary>
  public uint size() {
    uint ret = global::AutolockCalibration.SwigBootstrap.Prism360DegreeTargetLockModeVectorSize(swigCPtr);
    if (global::AutolockCalibration.SwigBootstrap.PendingException.IsSafe) throw global::AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Native fetch of one element, with the int cast to the enum.
  /// </summary>
  public Prism360DegreeTargetLockModeProxy getitem(int index) {
    Prism360DegreeTargetLockModeProxy ret = (Prism360DegreeTargetLockModeProxy)global::AutolockCalibration.SwigBootstrap.Prism360DegreeTargetLockModeVectorGetItem(swigCPtr, index);
    if (global::AutolockCalibration.SwigBootstrap.PendingException.IsSafe) throw global::AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Empty native vector owned by this wrapper.
  /// </summary>
  public Prism360DegreeTargetLockModeVector() : this(global::AutolockCalibration.SwigBootstrap.NewPrism360DegreeTargetLockModeVector(), true) {
    if (global::AutolockCalibration.SwigBootstrap.PendingException.IsSafe) throw global::AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
  }

}

/// <summary>
/// Read-only view of a native vector of RadioModeProxy values, built the same way as the other two
/// vectors.
/// </summary>
public class RadioModeVector : global::System.Collections.Generic.IEnumerable<RadioModeProxy>
 {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal RadioModeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(RadioModeVector obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }

  ~RadioModeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          global::AutolockCalibration.SwigBootstrap.DeleteRadioModeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The index goes straight to native getitem with no managed range check.
  /// </summary>
  public RadioModeProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  /// <summary>
  /// Calls native size each time it is read.
  /// </summary>
  public int Count {
    get {
      return (int)size();
    }
  } 

  global::System.Collections.Generic.IEnumerator<RadioModeProxy> global::System.Collections.Generic.IEnumerable<RadioModeProxy>.GetEnumerator() {
    return new RadioModeVectorEnumerator(this);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new RadioModeVectorEnumerator(this);
  }

  public RadioModeVectorEnumerator GetEnumerator() {
    return new RadioModeVectorEnumerator(this);
  }

  /// <summary>
  /// Walks the live vector by index; Reset and Dispose both return it to the before-first state.
  /// </summary>
  public sealed class RadioModeVectorEnumerator : global::System.Collections.Generic.IEnumerator<RadioModeProxy>
 {
    private RadioModeVector collectionRef;
    private int currentIndex;
    private object currentObject;
    public RadioModeVectorEnumerator(RadioModeVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    public RadioModeProxy Current {
      get {
        if (currentIndex == -1)
          throw new global::System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > collectionRef.Count - 1) 
          throw new global::System.InvalidOperationException("Enumeration finished.");
        return (RadioModeProxy)currentObject;
      }
    }

    object global::System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Trace for size 1: the first call moves to 0 and returns true, and the second call sees 1
    /// &lt; 1 false and returns false.
    /// </summary>
    public bool MoveNext() {
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size) && (size != 0);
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

    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }

  }

  /// <summary>
  /// Native element count, followed by the pending-exception check.
  /// </summary>
  public uint size() {
    uint ret = global::AutolockCalibration.SwigBootstrap.RadioModeVectorSize(swigCPtr);
    if (global::AutolockCalibration.SwigBootstrap.PendingException.IsSafe) throw global::AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// One native element fetch, cast to the enum.
  /// </summary>
  public RadioModeProxy getitem(int index) {
    RadioModeProxy ret = (RadioModeProxy)global::AutolockCalibration.SwigBootstrap.RadioModeVectorGetItem(swigCPtr, index);
    if (global::AutolockCalibration.SwigBootstrap.PendingException.IsSafe) throw global::AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Empty native vector owned by this wrapper, which Dispose or the finalizer deletes.
  /// </summary>
  public RadioModeVector() : this(global::AutolockCalibration.SwigBootstrap.NewRadioModeVector(), true) {
    if (global::AutolockCalibration.SwigBootstrap.PendingException.IsSafe) throw global::AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
  }

}
}
