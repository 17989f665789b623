using global::System;

using global::System.Collections;

using global::System.Collections.Generic;

using global::System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {
  public class IPowerSourceVector : IEnumerable<IPowerSourceProxy> {
    public sealed class IPowerSourceVectorEnumerator : IEnumerator<IPowerSourceProxy>, IDisposable, IEnumerator {
      private IPowerSourceVector collectionRef;

      private int currentIndex;

      private object currentObject;

      object IEnumerator.Current {
        get {
          return Current;
        }
      }

      public IPowerSourceProxy Current {
        get {
          checked {
            if (currentIndex == -1)
              throw new InvalidOperationException("Enumeration not started.");
            // Count is re-read from native code on each access, so a shrinking vector makes
            // Current report finished.
            if (currentIndex > this.collectionRef.Count - 1)
              throw new InvalidOperationException("Enumeration finished.");
            return (IPowerSourceProxy)this.currentObject;
          }
        }
      }

      public IPowerSourceVectorEnumerator(IPowerSourceVector collection) {
        this.collectionRef = collection;
        this.currentIndex = -1;
        this.currentObject = null;
      }

      public bool MoveNext() {
        checked {
          int count = this.collectionRef.Count;
          // With Count 3 the index advances -1,0,1,2 and the fourth call returns false without
          // moving.
          bool flag = (byte)((currentIndex + 1 < count) ? 1 : 0) != 0;
          if (flag) {
            currentIndex++;
            // Each item is fetched through getitem when advancing, not when Current is read.
            this.currentObject = this.collectionRef[currentIndex];
          }
          return flag;
        }
      }

      public void Reset() {
        this.currentIndex = -1;
        this.currentObject = null;
      }

      public void Dispose() {
        this.currentIndex = -1;
        this.currentObject = null;
      }
    }

    private HandleRef swigCPtr;

    protected bool swigCMemOwn;

    /// <summary>
    /// Both enumerator forms and the public GetEnumerator share the same struct-free enumerator, so
    /// foreach uses the public typed one.
    /// </summary>
    IEnumerator<IPowerSourceProxy> global::System.Collections.Generic.IEnumerable<IPowerSourceProxy>.GetEnumerator()
    {
      return (IEnumerator<IPowerSourceProxy>)new IPowerSourceVectorEnumerator(this);
    }

    IEnumerator global::System.Collections.IEnumerable.GetEnumerator()
    {
      return( new IPowerSourceVectorEnumerator(this));
    }

    public IPowerSourceVector(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(IPowerSourceVector obj) {
      HandleRef result;
      if (obj != null)
        result = obj.swigCPtr;
      else
        result = new HandleRef((object) null, IntPtr.Zero);
      return result;
    }

    ~IPowerSourceVector() {
      Dispose();
    }

    public virtual void Dispose() {
      lock (this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            BrimetoSsiCommonPINVOKE.delete_IPowerSourceVector(swigCPtr);
          }
          swigCPtr = new HandleRef((object) null, IntPtr.Zero);
        }
        GC.SuppressFinalize((object) this);
      }
    }

    public IPowerSourceProxy this[int index] {
      get {
        return getitem(index);
      }
    }

    public int Count {
      get {
        // Casts the native unsigned size to int; a size above int.MaxValue throws
        // OverflowException only if a checked context applies here, which this cast does not have.
        return (int)size();
      }
    }

    public IPowerSourceVectorEnumerator GetEnumerator() {
      return new IPowerSourceVectorEnumerator(this);
    }

    public uint size() {
      uint result = BrimetoSsiCommonPINVOKE.IPowerSourceVector_size(swigCPtr);
      checked {
        if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending)
          throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
        return result;
      }
    }

    public IPowerSourceProxy getitem(int index) {
      checked {
        IntPtr intPtr = BrimetoSsiCommonPINVOKE.IPowerSourceVector_getitem(swigCPtr, index);
        // Items are borrowed views into the vector (ownership false), so they must not outlive the
        // vector; a null native pointer yields null.
        IPowerSourceProxy result = (intPtr == IntPtr.Zero) ? null : new IPowerSourceProxy(intPtr, false);
        if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending)
          throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
        return result;
      }
    }

    /// <summary>
    /// Objects made here own their native vector and delete it on Dispose or finalization.
    /// </summary>
    public IPowerSourceVector() : this(BrimetoSsiCommonPINVOKE.new_IPowerSourceVector(), true) {
      if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending)
        throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    }
  }
}
