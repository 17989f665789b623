/*
 * Managed classes that hold a pointer to a native total-station object. Each constructor and
 * method calls an entry point on SwigBootstrap, then checks PendingException and throws any error
 * that native code reported through its callbacks during the call. Each instance records whether
 * it owns its pointer. Only an owning wrapper deletes the native object, once, from Dispose or the
 * finalizer. The vector class adds a Count, an indexer and an enumerator on top of its size and
 * getitem calls.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

public class TSObservationContainerProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// If cMemoryOwn is true, this instance becomes responsible for deleting the native object.
  /// </summary>
  internal TSObservationContainerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so native code receives a null pointer and this method
  /// throws no NullReferenceException.
  /// </summary>
  internal static HandleRef GetHandle(TSObservationContainerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases an owned native object if Dispose was never called.
  /// </summary>
  ~TSObservationContainerProxy() {
    Dispose();
  }

  /// <summary>
  /// The ref flag records whether the lock was actually taken, so the finally block only exits a
  /// lock it holds. Clearing swigCMemOwn before the delete and zeroing the handle turn any later
  /// call into a no-op.
  /// </summary>
  public virtual void Dispose() {
	  TSObservationContainerProxy lockvar = this;
	  bool isDone = false;
	  try
      {
	    System.Threading.Monitor.Enter(lockvar, ref isDone);
        if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
          swigCMemOwn = false;
          global::AutolockCalibration.SwigBootstrap.delete_TSObservationContainerProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
	    GC.SuppressFinalize ( this );
      }
	  finally
		{
		if(isDone)
			System.Threading.Monitor.Exit(lockvar);
	}
    }

  /// <summary>
  /// Two wrappers are equal when they hold the same native pointer, whatever their ownership flags.
  /// </summary>
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is TSObservationContainerProxy)
      equal = (((TSObservationContainerProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  /// <summary>
  /// The pointer is truncated to 32 bits. Equal wrappers share a pointer and therefore a hash.
  /// </summary>
  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public TSObservationContainerProxy(IObservationVector observations) : this(global::AutolockCalibration.SwigBootstrap.new_TSObservationContainerProxy__SWIG_0(IObservationVector.GetCPtr(observations)), true) {
    // The check turns an error that native code parked during construction into a thrown
    // exception.
    if (global::AutolockCalibration.SwigBootstrap.PendingException.IsSafe) throw global::AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
  }

  public TSObservationContainerProxy() : this(global::AutolockCalibration.SwigBootstrap.new_TSObservationContainerProxy__SWIG_1(), true) {
    if (global::AutolockCalibration.SwigBootstrap.PendingException.IsSafe) throw global::AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
  }

  public IObservationVector getObservations() {
    // The returned vector is marked as owned, so disposing it deletes the native vector it wraps.
    IObservationVector ret = new IObservationVector(global::AutolockCalibration.SwigBootstrap.TSObservationContainerProxy_getObservations(swigCPtr), true);
    if (global::AutolockCalibration.SwigBootstrap.PendingException.IsSafe) throw global::AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// A null copyMe reaches native code as a zero handle.
  /// </summary>
  public TSObservationContainerProxy(TSObservationContainerProxy copyMe) : this(global::AutolockCalibration.SwigBootstrap.new_TSObservationContainerProxy__SWIG_2(TSObservationContainerProxy.GetHandle(copyMe)), true) {
    if (global::AutolockCalibration.SwigBootstrap.PendingException.IsSafe) throw global::AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
  }
}

public class TurningStateChangedEventProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal TurningStateChangedEventProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandle(TurningStateChangedEventProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TurningStateChangedEventProxy() {
    Dispose();
  }

  public virtual void Dispose() {
	  TurningStateChangedEventProxy lockvar = this;
	  bool isDone = false;
	  try
      {
	    System.Threading.Monitor.Enter(lockvar, ref isDone);
        if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
          swigCMemOwn = false;
          global::AutolockCalibration.SwigBootstrap.delete_TurningStateChangedEventProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
	    GC.SuppressFinalize ( this );
      }
	  finally
		{
		if(isDone)
			System.Threading.Monitor.Exit(lockvar);
	}
    }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is TurningStateChangedEventProxy)
      equal = (((TurningStateChangedEventProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The enum is passed as its int value and cast back on return, so managed and native values must
  /// use the same numbering.
  /// </summary>
  public TurningStateChangedEventProxy(TurningStateProxy turningState) : this(global::AutolockCalibration.SwigBootstrap.new_TurningStateChangedEventProxy__SWIG_0((int)turningState), true) {
    if (global::AutolockCalibration.SwigBootstrap.PendingException.IsSafe) throw global::AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
  }

  public TurningStateProxy getTurningState() {
    int ret = (int)global::AutolockCalibration.SwigBootstrap.TurningStateChangedEventProxy_getTurningState(swigCPtr);
    if (global::AutolockCalibration.SwigBootstrap.PendingException.IsSafe) throw global::AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
    return (TurningStateProxy)ret;
  }
}

/// <summary>
/// Count and the indexer call into native code on every access and cache nothing.
/// </summary>
public class TurnToFeatureTypeVector : System.Collections.Generic.IEnumerable<TurnToFeatureTypeProxy> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal TurnToFeatureTypeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandle(TurnToFeatureTypeVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TurnToFeatureTypeVector() {
    Dispose();
  }

  public virtual void Dispose() {
	  TurnToFeatureTypeVector lockvar = this;
	  bool isDone = false;
	  try
      {
	    System.Threading.Monitor.Enter(lockvar, ref isDone);
        if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
          swigCMemOwn = false;
          global::AutolockCalibration.SwigBootstrap.delete_TurnToFeatureTypeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
	    GC.SuppressFinalize ( this );
      }
	  finally
		{
		if(isDone)
			System.Threading.Monitor.Exit(lockvar);
	}
    }

  public TurnToFeatureTypeProxy this[int index] {
    get { return getitem(index); }
  }

  public int Count {
    // The unsigned native size is cast to int.
    get { return (int)size(); }
  }

  System.Collections.Generic.IEnumerator<TurnToFeatureTypeProxy> System.Collections.Generic.IEnumerable<TurnToFeatureTypeProxy>.GetEnumerator() {
    return new TurnToFeatureTypeVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new TurnToFeatureTypeVectorEnumerator(this);
  }

  public TurnToFeatureTypeVectorEnumerator GetEnumerator() {
    return new TurnToFeatureTypeVectorEnumerator(this);
  }

  // Type-safe enumerator
  public sealed class TurnToFeatureTypeVectorEnumerator : System.Collections.Generic.IEnumerator<TurnToFeatureTypeProxy> 
  {
    private TurnToFeatureTypeVector collectionRef;
    private int currentIndex;
    private object currentObject;

    /// <summary>
    /// The index starts at -1, before the first element.
    /// </summary>
    public TurnToFeatureTypeVectorEnumerator(TurnToFeatureTypeVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public TurnToFeatureTypeProxy Current {
      // Throws if MoveNext has not been called yet. After MoveNext returns false, the index stays
      // on the last element, so the second check fires only if the vector has shrunk below it.
      get {
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > collectionRef.Count - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        return (TurnToFeatureTypeProxy)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Reads Count again on each step and fetches the element immediately. With Count 2, the index
    /// goes -1, 0, 1, and the third call returns false with the index still at 1.
    /// </summary>
    public bool MoveNext() {
      int n = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < n);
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
    /// Only resets the position, because the enumerator holds no native handle of its own.
    /// </summary>
    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }
  }

  public uint size() {
    uint ret = global::AutolockCalibration.SwigBootstrap.TurnToFeatureTypeVector_size(swigCPtr);
    if (global::AutolockCalibration.SwigBootstrap.PendingException.IsSafe) throw global::AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public TurnToFeatureTypeProxy getitem(int index) {
    // There is no managed range check, so the index goes to native code unchanged.
    int ret = (int)global::AutolockCalibration.SwigBootstrap.TurnToFeatureTypeVector_getitem(swigCPtr, index);
    if (global::AutolockCalibration.SwigBootstrap.PendingException.IsSafe) throw global::AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
    return (TurnToFeatureTypeProxy)ret;
  }

  public TurnToFeatureTypeVector() : this(global::AutolockCalibration.SwigBootstrap.new_TurnToFeatureTypeVector__SWIG_0(), true) {
    if (global::AutolockCalibration.SwigBootstrap.PendingException.IsSafe) throw global::AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
  }

}

}
