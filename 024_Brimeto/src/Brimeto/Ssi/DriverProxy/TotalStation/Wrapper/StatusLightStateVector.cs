/*
 * Exposes a native vector of status light states as an enumerable with no members that change its
 * contents. Count and the indexer call size and getitem through AutolockCalibration.SwigBootstrap,
 * each followed by the pending exception check. getitem casts the native int directly to
 * StatusLightStateProxy. The parameterless constructor creates an owned empty vector, the internal
 * constructor can wrap a pointer without ownership, and Dispose deletes only owned vectors.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

public class StatusLightStateVector : global::System.Collections.Generic.IEnumerable<StatusLightStateProxy>,
    global::System.Collections.IEnumerable
 {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal StatusLightStateVector(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef GetHandle(StatusLightStateVector obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~StatusLightStateVector() {
    Dispose();
  }

  /// <summary>
  /// Deletes only an owned, non-zero pointer, then zeroes the handle and suppresses finalization,
  /// so repeated calls delete nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        global::AutolockCalibration.SwigBootstrap.delete_StatusLightStateVector(swigCPtr);
      }
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      global::System.GC.SuppressFinalize(this);
    }
  }

public StatusLightStateProxy this[int index]  {
  get {
    return getitem(index);
  }
}

public int Count {
  get {
    return (int)size();
  }
}

  System.Collections.Generic.IEnumerator<StatusLightStateProxy> System.Collections.Generic.IEnumerable<StatusLightStateProxy>.GetEnumerator() {
    return new StatusLightStateVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new StatusLightStateVectorEnumerator(this);
  }
  
  public StatusLightStateVectorEnumerator GetEnumerator() {
    return new StatusLightStateVectorEnumerator(this);
  }
  
  // Type-safe enumerator
  public sealed class StatusLightStateVectorEnumerator : global::System.Collections.Generic.IEnumerator<StatusLightStateProxy>, System.Collections.IEnumerator
  {
    private StatusLightStateVector collectionRef;
    private int currentIndex;
    private object currentObject;
    
    public StatusLightStateVectorEnumerator(StatusLightStateVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }
    
    // Type-safe iterator Current
    public StatusLightStateProxy Current {
      // The end check uses the live Count, so an index that was valid can report finished after
      // the vector shrinks.
      get {
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > collectionRef.Count - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        return (StatusLightStateProxy)currentObject;
      }
    }
    
    // Type-unsafe IEnumerator.Current
    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// No size is captured at start: Count is re-read on each step, so growth extends the iteration
    /// and shrinking ends it early, with nothing thrown.
    /// </summary>
    public bool MoveNext() {
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size);
      if (moveOkay) {
        currentIndex++;
        currentObject = collectionRef[currentIndex];
      }
      return moveOkay;
    }
    
    /// <summary>
    /// Rewinds without any modification check.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
    }

    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }
  }

  public uint size() {
    uint ret = global::AutolockCalibration.SwigBootstrap.StatusLightStateVector_size(swigCPtr);
    if (global::AutolockCalibration.SwigBootstrap.PendingException.IsSafe) throw global::AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// There is no null case here: the native int is cast directly, so every integer the native side
  /// returns becomes a StatusLightStateProxy value.
  /// </summary>
  public StatusLightStateProxy getitem(int index) {
    int ret = global::AutolockCalibration.SwigBootstrap.StatusLightStateVector_getitem(swigCPtr, index);
    if (global::AutolockCalibration.SwigBootstrap.PendingException.IsSafe) throw global::AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
    return (StatusLightStateProxy)ret;
  }

  public StatusLightStateVector() : this(global::AutolockCalibration.SwigBootstrap.new_StatusLightStateVector__SWIG_0(), true) {
    if (global::AutolockCalibration.SwigBootstrap.PendingException.IsSafe) throw global::AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
  }

}

}
