/*
 * Wraps a native vector of measurement parameter objects as a .NET list of
 * IMeasurementParameterProxy. The wrapper holds only a native handle and forwards every list
 * operation to a SwigBootstrap entry point. After each native call it checks
 * SwigBootstrap.PendingException and throws the pending exception when IsSafe reports true, so
 * native errors reach the caller as .NET exceptions. The handle is freed on Dispose or
 * finalization only when this wrapper owns it. Element wrappers from the indexer and CopyTo never
 * own their native object, while vectors from GetRange and Repeat do; the nested enumerator reads
 * through the indexer and watches Count for changes.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper
{
    using global::System;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::System.Runtime.InteropServices;
    using global::AutolockCalibration;

    public class MeasurementParameterVector : IDisposable, IEnumerable, IList<IMeasurementParameterProxy>, ICollection<IMeasurementParameterProxy>, IEnumerable<IMeasurementParameterProxy>
    {
        /// <summary>
        /// Native handle; Dispose zeroes it, so any later call on a disposed vector passes a zero
        /// handle to the native side.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True when this wrapper must delete the native vector; it is cleared before deletion so
        /// neither a second Dispose nor the finalizer can delete it twice.
        /// </summary>
        protected bool swigCMemOwn;

        /// <summary>
        /// Wraps an existing native pointer without allocating; cMemoryOwn decides whether Dispose
        /// deletes it, so pass true only for a vector nothing else frees.
        /// </summary>
        internal MeasurementParameterVector(IntPtr cPtr, bool cMemoryOwn)
        {
            this.swigCMemOwn = cMemoryOwn;
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Handle used when a vector is passed to native calls; null maps to a zero handle instead
        /// of throwing, so AddRange(null) and similar calls hand the native side a zero pointer.
        /// </summary>
        internal static HandleRef GetHandleRef(MeasurementParameterVector obj)
        {
            return ((obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr);
        }

        /// <summary>
        /// The finalizer runs the same Dispose path, so an owned vector that was never disposed is
        /// still deleted when collected.
        /// </summary>
        ~MeasurementParameterVector()
        {
            this.Dispose();
        }

        /// <summary>
        /// Locks the instance so a Dispose call and the finalizer cannot both delete. Repeated
        /// calls are harmless: once the handle is zero only finalization is suppressed. A
        /// non-owning wrapper just drops its handle without freeing anything.
        /// </summary>
        public virtual void Dispose()
        {
            lock (this)
            {
                if (this.swigCPtr.Handle != IntPtr.Zero)
                {
                    if (this.swigCMemOwn)
                    {
                        this.swigCMemOwn = false;
                        SwigBootstrap.delete_MeasurementParameterVector(this.swigCPtr);
                    }
                    this.swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// Chains to the parameterless constructor for an empty owned native vector, then Adds
        /// elements in enumeration order; an element that is not an IMeasurementParameterProxy
        /// throws InvalidCastException partway, leaving earlier elements in the vector.
        /// </summary>
        public MeasurementParameterVector(ICollection c) : this()
        {
            if (c == null)
            {
                throw new ArgumentNullException("c");
            }
            IEnumerator enumerator = c.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    IMeasurementParameterProxy current = (IMeasurementParameterProxy) enumerator.Current;
                    this.Add(current);
                }
            }
            finally
            {
                // Non-generic enumerators need not be disposable, so disposal goes through a cast;
                // the finally block runs it even when a cast or Add throws.
                IDisposable disposable = enumerator as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
        }

        public bool IsFixedSize
        {
            get
            {
                return false;
            }
        }

        public bool IsReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// No bounds check happens here; the index goes straight to the native getitem and setitem
        /// calls.
        /// </summary>
        public IMeasurementParameterProxy this[int index]
        {
            get
            {
                return this.getitem(index);
            }
            set
            {
                this.setitem(index, value);
            }
        }

        /// <summary>
        /// Setter rejects a value below Count: with Count 5, Capacity = 3 throws
        /// ArgumentOutOfRangeException; a negative value is also below Count and throws. Otherwise
        /// it reserves that many elements, cast to uint.
        /// </summary>
        public int Capacity
        {
            get
            {
                return (int) this.capacity();
            }
            set
            {
                if (value < this.size())
                {
                    throw new ArgumentOutOfRangeException("Capacity");
                }
                this.reserve((uint) value);
            }
        }

        /// <summary>
        /// Narrows the native unsigned size to int.
        /// </summary>
        public int Count
        {
            get
            {
                return (int) this.size();
            }
        }

        public bool IsSynchronized
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Both overloads copy the whole vector starting at element 0.
        /// </summary>
        public void CopyTo(IMeasurementParameterProxy[] array)
        {
            this.CopyTo(0, array, 0, this.Count);
        }

        public void CopyTo(IMeasurementParameterProxy[] array, int arrayIndex)
        {
            this.CopyTo(0, array, arrayIndex, this.Count);
        }

        /// <summary>
        /// Every argument is checked before anything is copied, so a failure leaves array
        /// untouched. Example: Count 4, index 2, count 3 gives 2 + 3 = 5 &gt; 4 and throws; array
        /// length 10, arrayIndex 8, count 3 gives 11 &gt; 10 and throws.
        /// </summary>
        public void CopyTo(int index, IMeasurementParameterProxy[] array, int arrayIndex, int count)
        {
            if (array == null)
            {
                throw new ArgumentNullException("array");
            }
            if (index < 0)
            {
                throw new ArgumentOutOfRangeException("index", "Value is less than zero");
            }
            if (arrayIndex < 0)
            {
                throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
            }
            if (count < 0)
            {
                throw new ArgumentOutOfRangeException("count", "Value is less than zero");
            }
            if (array.Rank > 1)
            {
                throw new ArgumentException("Multi dimensional array.", "array");
            }
            if ((index + count) > this.Count)
            {
                throw new ArgumentException("Number of elements to copy is too large.");
            }
            if ((arrayIndex + count) > array.Length)
            {
                throw new ArgumentException("Number of elements to copy is too large.");
            }
            // Elements come from getitemcopy rather than the indexer's getitem; each is wrapped
            // without ownership, and a zero pointer is stored as null.
            for (int i = 0; i < count; i++)
            {
                array.SetValue(this.getitemcopy(index + i), arrayIndex + i);
            }
        }

        IEnumerator<IMeasurementParameterProxy> IEnumerable<IMeasurementParameterProxy>.GetEnumerator()
        {
            return new MeasurementParameterVectorEnumerator(this);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return new MeasurementParameterVectorEnumerator(this);
        }

        /// <summary>
        /// All three GetEnumerator forms return the same nested enumerator; this public one lets
        /// foreach bind to the concrete type without going through an interface.
        /// </summary>
        public MeasurementParameterVectorEnumerator GetEnumerator()
        {
            return new MeasurementParameterVectorEnumerator(this);
        }

        /// <summary>
        /// Every native call below follows one pattern: call first, then the pending-exception
        /// check, which throws and discards any result already computed.
        /// </summary>
        public void Clear()
        {
            SwigBootstrap.MeasurementParameterVector_Clear(this.swigCPtr);
            if (SwigBootstrap.PendingException.IsSafe)
            {
                throw SwigBootstrap.PendingException.TakePendingException();
            }
        }

        /// <summary>
        /// Only the element's native pointer, taken through getCPtr, is handed to the native
        /// vector.
        /// </summary>
        public void Add(IMeasurementParameterProxy x)
        {
            SwigBootstrap.MeasurementParameterVector_Add(this.swigCPtr, IMeasurementParameterProxy.getCPtr(x));
            if (SwigBootstrap.PendingException.IsSafe)
            {
                throw SwigBootstrap.PendingException.TakePendingException();
            }
        }

        /// <summary>
        /// size, capacity and reserve stay private; callers use Count and Capacity, which convert
        /// between uint and int.
        /// </summary>
        private uint size()
        {
            uint num = SwigBootstrap.MeasurementParameterVector_size(this.swigCPtr);
            if (SwigBootstrap.PendingException.IsSafe)
            {
                throw SwigBootstrap.PendingException.TakePendingException();
            }
            return num;
        }

        private uint capacity()
        {
            uint num = SwigBootstrap.MeasurementParameterVector_capacity(this.swigCPtr);
            if (SwigBootstrap.PendingException.IsSafe)
            {
                throw SwigBootstrap.PendingException.TakePendingException();
            }
            return num;
        }

        private void reserve(uint n)
        {
            SwigBootstrap.MeasurementParameterVector_reserve(this.swigCPtr, n);
            if (SwigBootstrap.PendingException.IsSafe)
            {
                throw SwigBootstrap.PendingException.TakePendingException();
            }
        }

        /// <summary>
        /// Allocates an empty native vector that this wrapper owns.
        /// </summary>
        public MeasurementParameterVector() : this(SwigBootstrap.new_MeasurementParameterVector__SWIG_0(), true)
        {
            if (SwigBootstrap.PendingException.IsSafe)
            {
                throw SwigBootstrap.PendingException.TakePendingException();
            }
        }

        /// <summary>
        /// Builds a new owned native vector from other's handle; a null other arrives as a zero
        /// handle through GetHandleRef.
        /// </summary>
        public MeasurementParameterVector(MeasurementParameterVector other) : this(SwigBootstrap.new_MeasurementParameterVector__SWIG_1(GetHandleRef(other)), true)
        {
            if (SwigBootstrap.PendingException.IsSafe)
            {
                throw SwigBootstrap.PendingException.TakePendingException();
            }
        }

        /// <summary>
        /// Passes capacity to the native constructor as a signed int; the result is owned.
        /// </summary>
        public MeasurementParameterVector(int capacity) : this(SwigBootstrap.new_MeasurementParameterVector__SWIG_2(capacity), true)
        {
            if (SwigBootstrap.PendingException.IsSafe)
            {
                throw SwigBootstrap.PendingException.TakePendingException();
            }
        }

        /// <summary>
        /// Used by CopyTo; the wrapper is not the owner, so disposing it never frees the element.
        /// </summary>
        private IMeasurementParameterProxy getitemcopy(int index)
        {
            IntPtr ptr = SwigBootstrap.MeasurementParameterVector_getitemcopy(this.swigCPtr, index);
            // A zero pointer yields null rather than a wrapper around a zero handle.
            IMeasurementParameterProxy proxy = (ptr == IntPtr.Zero) ? null : new IMeasurementParameterProxy(ptr, false);
            if (SwigBootstrap.PendingException.IsSafe)
            {
                throw SwigBootstrap.PendingException.TakePendingException();
            }
            return proxy;
        }

        /// <summary>
        /// Used by the indexer and therefore by the enumerator; the same non-owning, null-on-zero
        /// wrapping applies.
        /// </summary>
        private IMeasurementParameterProxy getitem(int index)
        {
            IntPtr ptr = SwigBootstrap.MeasurementParameterVector_getitem(this.swigCPtr, index);
            IMeasurementParameterProxy proxy = (ptr == IntPtr.Zero) ? null : new IMeasurementParameterProxy(ptr, false);
            if (SwigBootstrap.PendingException.IsSafe)
            {
                throw SwigBootstrap.PendingException.TakePendingException();
            }
            return proxy;
        }

        private void setitem(int index, IMeasurementParameterProxy val)
        {
            SwigBootstrap.MeasurementParameterVector_setitem(this.swigCPtr, index, IMeasurementParameterProxy.getCPtr(val));
            if (SwigBootstrap.PendingException.IsSafe)
            {
                throw SwigBootstrap.PendingException.TakePendingException();
            }
        }

        /// <summary>
        /// values is passed by handle, so null becomes a zero handle.
        /// </summary>
        public void AddRange(MeasurementParameterVector values)
        {
            SwigBootstrap.MeasurementParameterVector_AddRange(this.swigCPtr, GetHandleRef(values));
            if (SwigBootstrap.PendingException.IsSafe)
            {
                throw SwigBootstrap.PendingException.TakePendingException();
            }
        }

        /// <summary>
        /// The result owns the native vector it wraps, so the caller should dispose it; it is built
        /// before the pending check, so if that check throws the new wrapper is left to the
        /// finalizer.
        /// </summary>
        public MeasurementParameterVector GetRange(int index, int count)
        {
            IntPtr ptr = SwigBootstrap.MeasurementParameterVector_GetRange(this.swigCPtr, index, count);
            MeasurementParameterVector vector = (ptr == IntPtr.Zero) ? null : new MeasurementParameterVector(ptr, true);
            if (SwigBootstrap.PendingException.IsSafe)
            {
                throw SwigBootstrap.PendingException.TakePendingException();
            }
            return vector;
        }

        public void Insert(int index, IMeasurementParameterProxy x)
        {
            SwigBootstrap.MeasurementParameterVector_Insert(this.swigCPtr, index, IMeasurementParameterProxy.getCPtr(x));
            if (SwigBootstrap.PendingException.IsSafe)
            {
                throw SwigBootstrap.PendingException.TakePendingException();
            }
        }

        public void InsertRange(int index, MeasurementParameterVector values)
        {
            SwigBootstrap.MeasurementParameterVector_InsertRange(this.swigCPtr, index, GetHandleRef(values));
            if (SwigBootstrap.PendingException.IsSafe)
            {
                throw SwigBootstrap.PendingException.TakePendingException();
            }
        }

        public void RemoveAt(int index)
        {
            SwigBootstrap.MeasurementParameterVector_RemoveAt(this.swigCPtr, index);
            if (SwigBootstrap.PendingException.IsSafe)
            {
                throw SwigBootstrap.PendingException.TakePendingException();
            }
        }

        public void RemoveRange(int index, int count)
        {
            SwigBootstrap.MeasurementParameterVector_RemoveRange(this.swigCPtr, index, count);
            if (SwigBootstrap.PendingException.IsSafe)
            {
                throw SwigBootstrap.PendingException.TakePendingException();
            }
        }

        /// <summary>
        /// Same ownership rule as GetRange: the returned vector owns its native storage, and a zero
        /// pointer gives null.
        /// </summary>
        public static MeasurementParameterVector Repeat(IMeasurementParameterProxy value, int count)
        {
            IntPtr ptr = SwigBootstrap.MeasurementParameterVector_Repeat(IMeasurementParameterProxy.getCPtr(value), count);
            MeasurementParameterVector vector = (ptr == IntPtr.Zero) ? null : new MeasurementParameterVector(ptr, true);
            if (SwigBootstrap.PendingException.IsSafe)
            {
                throw SwigBootstrap.PendingException.TakePendingException();
            }
            return vector;
        }

        public void Reverse()
        {
            SwigBootstrap.MeasurementParameterVector_Reverse__SWIG_0(this.swigCPtr);
            if (SwigBootstrap.PendingException.IsSafe)
            {
                throw SwigBootstrap.PendingException.TakePendingException();
            }
        }

        /// <summary>
        /// Reverses only count elements starting at index; the parameterless overload reverses the
        /// whole vector.
        /// </summary>
        public void Reverse(int index, int count)
        {
            SwigBootstrap.MeasurementParameterVector_Reverse__SWIG_1(this.swigCPtr, index, count);
            if (SwigBootstrap.PendingException.IsSafe)
            {
                throw SwigBootstrap.PendingException.TakePendingException();
            }
        }

        /// <summary>
        /// Overwrites elements starting at index with those of values, passed by handle.
        /// </summary>
        public void SetRange(int index, MeasurementParameterVector values)
        {
            SwigBootstrap.MeasurementParameterVector_SetRange(this.swigCPtr, index, GetHandleRef(values));
            if (SwigBootstrap.PendingException.IsSafe)
            {
                throw SwigBootstrap.PendingException.TakePendingException();
            }
        }

        /// <summary>
        /// Contains, IndexOf, LastIndexOf and Remove pass only value's native pointer, so matching
        /// is decided on the native side from that pointer.
        /// </summary>
        public bool Contains(IMeasurementParameterProxy value)
        {
            bool flag = SwigBootstrap.MeasurementParameterVector_Contains(this.swigCPtr, IMeasurementParameterProxy.getCPtr(value));
            if (SwigBootstrap.PendingException.IsSafe)
            {
                throw SwigBootstrap.PendingException.TakePendingException();
            }
            return flag;
        }

        public int IndexOf(IMeasurementParameterProxy value)
        {
            int num = SwigBootstrap.MeasurementParameterVector_IndexOf(this.swigCPtr, IMeasurementParameterProxy.getCPtr(value));
            if (SwigBootstrap.PendingException.IsSafe)
            {
                throw SwigBootstrap.PendingException.TakePendingException();
            }
            return num;
        }

        public int LastIndexOf(IMeasurementParameterProxy value)
        {
            int num = SwigBootstrap.MeasurementParameterVector_LastIndexOf(this.swigCPtr, IMeasurementParameterProxy.getCPtr(value));
            if (SwigBootstrap.PendingException.IsSafe)
            {
                throw SwigBootstrap.PendingException.TakePendingException();
            }
            return num;
        }

        public bool Remove(IMeasurementParameterProxy value)
        {
            bool flag = SwigBootstrap.MeasurementParameterVector_Remove(this.swigCPtr, IMeasurementParameterProxy.getCPtr(value));
            if (SwigBootstrap.PendingException.IsSafe)
            {
                throw SwigBootstrap.PendingException.TakePendingException();
            }
            return flag;
        }

        /// <summary>
        /// Walks the vector by index through its indexer, one native read per step, and snapshots
        /// Count at creation to detect changes.
        /// </summary>
        public sealed class MeasurementParameterVectorEnumerator : IEnumerator, IDisposable, IEnumerator<IMeasurementParameterProxy>
        {
            private MeasurementParameterVector collectionRef;
            private int currentIndex;
            private object currentObject;
            /// <summary>
            /// Count at creation; a later Count that differs counts as a modification. Only counts
            /// are compared, so replacing an element in place goes unnoticed.
            /// </summary>
            private int currentSize;

            public MeasurementParameterVectorEnumerator(MeasurementParameterVector collection)
            {
                this.collectionRef = collection;
                this.currentIndex = -1;
                this.currentObject = null;
                this.currentSize = this.collectionRef.Count;
            }

            /// <summary>
            /// Throws before the first MoveNext (index -1) and whenever currentObject is null,
            /// which is the state after MoveNext returns false.
            /// </summary>
            public IMeasurementParameterProxy Current
            {
                get
                {
                    if (this.currentIndex == -1)
                    {
                        throw new InvalidOperationException("Enumeration not started.");
                    }
                    if (this.currentIndex > (this.currentSize - 1))
                    {
                        throw new InvalidOperationException("Enumeration finished.");
                    }
                    if (this.currentObject == null)
                    {
                        throw new InvalidOperationException("Collection modified.");
                    }
                    return (IMeasurementParameterProxy) this.currentObject;
                }
            }

            object IEnumerator.Current
            {
                get
                {
                    return this.Current;
                }
            }

            public bool MoveNext()
            {
                int num = this.collectionRef.Count;
                // Advances only when another element exists and Count still equals the snapshot.
                // Example: size 3 at index 2 gives 2 < 2 false, so it returns false; an Add during
                // enumeration makes Count 4 ≠ 3 and also returns false rather than throwing.
                bool flag = (this.currentIndex < (num - 1)) && (num == this.currentSize);
                if (flag)
                {
                    this.currentIndex++;
                    this.currentObject = this.collectionRef[this.currentIndex];
                    return flag;
                }
                // Clearing currentObject makes Current throw after a failed move.
                this.currentObject = null;
                return flag;
            }

            /// <summary>
            /// Position is reset before the size check, so even when it throws the enumerator is
            /// back before the first element; the snapshot is not refreshed, so a changed vector
            /// keeps failing.
            /// </summary>
            public void Reset()
            {
                this.currentIndex = -1;
                this.currentObject = null;
                if (this.collectionRef.Count != this.currentSize)
                {
                    throw new InvalidOperationException("Collection modified.");
                }
            }

            /// <summary>
            /// Only resets position; the vector itself is neither disposed nor released.
            /// </summary>
            public void Dispose()
            {
                this.currentIndex = -1;
                this.currentObject = null;
            }
        }
    }
}
