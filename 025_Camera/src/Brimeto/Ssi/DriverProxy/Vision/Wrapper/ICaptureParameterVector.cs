namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {
    /// <summary>
    /// Managed list view over a native vector of capture parameters. Every operation goes straight
    /// to the native side, so the contents live there, not in this object.
    /// </summary>
    public class ICaptureParameterVector : global::System.IDisposable, global::System.Collections.IEnumerable, global::System.Collections.Generic.IList<global::Brimeto.Ssi.DriverProxy.Vision.Wrapper.ICaptureParameterProxy> {
        private global::System.Runtime.InteropServices.HandleRef ow;
        protected bool swigCMemOwn;
        
        /// <summary>
        /// cMemoryOwn decides whether Dispose frees the native vector. Pass false for a vector
        /// owned elsewhere, or it will be deleted twice.
        /// </summary>
        internal ICaptureParameterVector(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            ow = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// A null vector maps to a zero handle rather than throwing, so native calls receive a null
        /// pointer.
        /// </summary>
        internal static global::System.Runtime.InteropServices.HandleRef GetHandle(ICaptureParameterVector obj) {
            return ((obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.ow);
        }
        
        /// <summary>
        /// The finalizer runs the same Dispose, so an undisposed vector that owns its memory is
        /// still freed when collected.
        /// </summary>
        ~ICaptureParameterVector() {
            Dispose();
        }
        
        public virtual void Dispose() {
            // The lock plus clearing swigCMemOwn before the delete make a second Dispose, or one
            // racing the finalizer, skip the native delete.
            lock(this) {
                try {
                    if ((ow.Handle != global::System.IntPtr.Zero)) {
                        if (swigCMemOwn) {
                            swigCMemOwn = false;
                            global::Camera.Features.VisionNative.DeleteICaptureParameterVector(ow);
                        }
                        // The handle is zeroed even when this object does not own the memory, so
                        // later Dispose calls do nothing.
                        ow = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                    }
                    global::System.GC.SuppressFinalize(this);
                }
                finally {
                }
            }
        }
        
        /// <summary>
        /// Chains to the parameterless constructor first, so the native vector exists before Add is
        /// called. Every element must cast to ICaptureParameterProxy, or an InvalidCastException
        /// ends the copy part way through.
        /// </summary>
        public ICaptureParameterVector(global::System.Collections.ICollection c) : 
                this() {
            if ((c == null)) {
                throw new global::System.ArgumentNullException("c");
            }
            global::System.Collections.IEnumerator e = c.GetEnumerator();
            try {
                while (e.MoveNext()) {
                    ICaptureParameterProxy element = ((ICaptureParameterProxy)(e.Current));
                    Add(element);
                }
            }
            finally {
                // Non-generic enumerators need not be disposable, so Dispose is called only when
                // the enumerator supports it.
                global::System.IDisposable d = (e as global::System.IDisposable);
                if ((d != null)) {
                    d.Dispose();
                }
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

        public global::Brimeto.Ssi.DriverProxy.Vision.Wrapper.ICaptureParameterProxy this[int index] {
            get {
                return getitem(index);
            }
            set {
                setitem(index, value);
            }
        }
        
        /// <summary>
        /// Shrinking below Count is refused here. Other values go to reserve as uint, so a negative
        /// value that passes this check would wrap to a huge request.
        /// </summary>
        public int Capacity {
            get {
                return ((int)(capacity()));
            }
            set {
                if ((value < size())) {
                    throw new global::System.ArgumentOutOfRangeException("Capacity");
                }
                reserve(((uint)(value)));
            }
        }
        
        /// <summary>
        /// The native size is unsigned and is narrowed to int here.
        /// </summary>
        public int Count {
            get {
                return ((int)(size()));
            }
        }
        
        public bool IsSynchronized {
            get {
                return false;
            }
        }

        public void CopyTo(global::Brimeto.Ssi.DriverProxy.Vision.Wrapper.ICaptureParameterProxy[] array) {
            CopyTo(0, array, 0, this.Count);
        }
        
        public void CopyTo(global::Brimeto.Ssi.DriverProxy.Vision.Wrapper.ICaptureParameterProxy[] array, int arrayIndex) {
            CopyTo(0, array, arrayIndex, this.Count);
        }
        
        /// <summary>
        /// The checks run in order: null array, negative index, negative arrayIndex, negative
        /// count, multi-dimensional array, then range. For example, with Count 5, index 3 and count
        /// 3, the copy fails because 3 + 3 &gt; 5.
        /// </summary>
        public void CopyTo(int index, global::Brimeto.Ssi.DriverProxy.Vision.Wrapper.ICaptureParameterProxy[] array, int arrayIndex, int count) {
            if ((array == null)) {
                throw new global::System.ArgumentNullException("array");
            }
            if ((index < 0)) {
                throw new global::System.ArgumentOutOfRangeException("index", "Value is less than zero");
            }
            if ((arrayIndex < 0)) {
                throw new global::System.ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
            }
            if ((count < 0)) {
                throw new global::System.ArgumentOutOfRangeException("count", "Value is less than zero");
            }
            if ((array.Rank > 1)) {
                throw new global::System.ArgumentException("Multi dimensional array.", "array");
            }
            if (((index+count) > this.Count || (arrayIndex+count) > array.Length)) {
                throw new global::System.ArgumentException("Number of elements to copy is too large.");
            }
            for (int i = 0; (i < count); i++) {
                // Uses getitemcopy rather than the indexer, so the array receives proxies over
                // native copies rather than the stored elements.
                array.SetValue(getitemcopy((index+i)), (arrayIndex+i));
            }
        }

        global::System.Collections.Generic.IEnumerator<global::Brimeto.Ssi.DriverProxy.Vision.Wrapper.ICaptureParameterProxy> global::System.Collections.Generic.IEnumerable<global::Brimeto.Ssi.DriverProxy.Vision.Wrapper.ICaptureParameterProxy>.GetEnumerator() {
            return new ICaptureParameterVectorEnumerator(this);
        }
        
        global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
            return new ICaptureParameterVectorEnumerator(this);
        }
        
        /// <summary>
        /// The public, strongly typed enumerator lets foreach use it directly. The two interface
        /// versions return the same type.
        /// </summary>
        public ICaptureParameterVectorEnumerator GetEnumerator() {
            return new ICaptureParameterVectorEnumerator(this);
        }
        public void Clear() {
            global::Camera.Features.VisionNative.ICaptureParameterVectorClear(ow);
            // After each native call the stored native exception, if any, is taken and thrown.
            // Without this check a native failure would pass silently and any returned value would
            // be used.
            if (global::Camera.Features.VisionNative.PendingExceptionState.HasPendingException) {
                throw global::Camera.Features.VisionNative.PendingExceptionState.TakePendingException();
            }
        }
        
        public void Add(ICaptureParameterProxy x) {
            global::Camera.Features.VisionNative.ICaptureParameterVectorAdd(ow, ICaptureParameterProxy.GetCPtr(x));
            if (global::Camera.Features.VisionNative.PendingExceptionState.HasPendingException) {
                throw global::Camera.Features.VisionNative.PendingExceptionState.TakePendingException();
            }
        }
        
        /// <summary>
        /// Count, the Capacity guard and the enumerator's modification check all depend on this.
        /// </summary>
        private uint size() {
            uint ret = global::Camera.Features.VisionNative.ICaptureParameterVectorSize(ow);
            if (global::Camera.Features.VisionNative.PendingExceptionState.HasPendingException) {
                throw global::Camera.Features.VisionNative.PendingExceptionState.TakePendingException();
            }
            return ret;
        }
        
        private uint capacity() {
            uint ret = global::Camera.Features.VisionNative.ICaptureParameterVectorCapacity(ow);
            if (global::Camera.Features.VisionNative.PendingExceptionState.HasPendingException) {
                throw global::Camera.Features.VisionNative.PendingExceptionState.TakePendingException();
            }
            return ret;
        }
        
        private void reserve(uint n) {
            global::Camera.Features.VisionNative.ICaptureParameterVectorReserve(ow, n);
            if (global::Camera.Features.VisionNative.PendingExceptionState.HasPendingException) {
                throw global::Camera.Features.VisionNative.PendingExceptionState.TakePendingException();
            }
        }
        public ICaptureParameterVector() : 
                this(global::Camera.Features.VisionNative.NewICaptureParameterVectorSwig0(), true) {
            if (global::Camera.Features.VisionNative.PendingExceptionState.HasPendingException) {
                throw global::Camera.Features.VisionNative.PendingExceptionState.TakePendingException();
            }
        }
        
        public ICaptureParameterVector(ICaptureParameterVector other) : 
                this(global::Camera.Features.VisionNative.NewICaptureParameterVectorSwig1(ICaptureParameterVector.GetHandle(other)), true) {
            if (global::Camera.Features.VisionNative.PendingExceptionState.HasPendingException) {
                throw global::Camera.Features.VisionNative.PendingExceptionState.TakePendingException();
            }
        }
        
        public ICaptureParameterVector(int capacity) : 
                this(global::Camera.Features.VisionNative.NewICaptureParameterVectorSwig2(capacity), true) {
            if (global::Camera.Features.VisionNative.PendingExceptionState.HasPendingException) {
                throw global::Camera.Features.VisionNative.PendingExceptionState.TakePendingException();
            }
        }
        
        /// <summary>
        /// The result is built with cMemoryOwn false and is returned as null when the native
        /// pointer is zero.
        /// </summary>
        private ICaptureParameterProxy getitemcopy(int index) {
            global::System.IntPtr cPtr = global::Camera.Features.VisionNative.ICaptureParameterVectorGetitemcopy(ow, index);
            // The proxy does not own the native element, so disposing it never frees vector
            // storage.
            ICaptureParameterProxy ret = ((cPtr == global::System.IntPtr.Zero) ? null : new ICaptureParameterProxy(cPtr, false));
            if (global::Camera.Features.VisionNative.PendingExceptionState.HasPendingException) {
                throw global::Camera.Features.VisionNative.PendingExceptionState.TakePendingException();
            }
            return ret;
        }
        
        /// <summary>
        /// Returns a proxy over the stored element, not over a copy, and the vector keeps
        /// ownership.
        /// </summary>
        private ICaptureParameterProxy getitem(int index) {
            global::System.IntPtr cPtr = global::Camera.Features.VisionNative.ICaptureParameterVectorGetitem(ow, index);
            ICaptureParameterProxy ret = ((cPtr == global::System.IntPtr.Zero) ? null : new ICaptureParameterProxy(cPtr, false));
            if (global::Camera.Features.VisionNative.PendingExceptionState.HasPendingException) {
                throw global::Camera.Features.VisionNative.PendingExceptionState.TakePendingException();
            }
            return ret;
        }
        
        private void setitem(int index, ICaptureParameterProxy val) {
            global::Camera.Features.VisionNative.ICaptureParameterVectorSetitem(ow, index, ICaptureParameterProxy.GetCPtr(val));
            if (global::Camera.Features.VisionNative.PendingExceptionState.HasPendingException) {
                throw global::Camera.Features.VisionNative.PendingExceptionState.TakePendingException();
            }
        }
        
        public void AddRange(ICaptureParameterVector values) {
            global::Camera.Features.VisionNative.ICaptureParameterVectorAddRange(ow, ICaptureParameterVector.GetHandle(values));
            if (global::Camera.Features.VisionNative.PendingExceptionState.HasPendingException) {
                throw global::Camera.Features.VisionNative.PendingExceptionState.TakePendingException();
            }
        }
        
        public ICaptureParameterVector GetRange(int index, int count) {
            global::System.IntPtr cPtr = global::Camera.Features.VisionNative.ICaptureParameterVectorGetRange(ow, index, count);
            // The new range vector owns its native memory, so the caller should dispose it.
            ICaptureParameterVector ret = ((cPtr == global::System.IntPtr.Zero) ? null : new ICaptureParameterVector(cPtr, true));
            if (global::Camera.Features.VisionNative.PendingExceptionState.HasPendingException) {
                throw global::Camera.Features.VisionNative.PendingExceptionState.TakePendingException();
            }
            return ret;
        }
        
        public void Insert(int index, ICaptureParameterProxy x) {
            global::Camera.Features.VisionNative.ICaptureParameterVectorInsert(ow, index, ICaptureParameterProxy.GetCPtr(x));
            if (global::Camera.Features.VisionNative.PendingExceptionState.HasPendingException) {
                throw global::Camera.Features.VisionNative.PendingExceptionState.TakePendingException();
            }
        }
        
        public void InsertRange(int index, ICaptureParameterVector values) {
            global::Camera.Features.VisionNative.ICaptureParameterVectorInsertRange(ow, index, ICaptureParameterVector.GetHandle(values));
            if (global::Camera.Features.VisionNative.PendingExceptionState.HasPendingException) {
                throw global::Camera.Features.VisionNative.PendingExceptionState.TakePendingException();
            }
        }
        
        public void RemoveAt(int index) {
            global::Camera.Features.VisionNative.ICaptureParameterVectorRemoveAt(ow, index);
            if (global::Camera.Features.VisionNative.PendingExceptionState.HasPendingException) {
                throw global::Camera.Features.VisionNative.PendingExceptionState.TakePendingException();
            }
        }
        
        public void RemoveRange(int index, int count) {
            global::Camera.Features.VisionNative.ICaptureParameterVectorRemoveRange(ow, index, count);
            if (global::Camera.Features.VisionNative.PendingExceptionState.HasPendingException) {
                throw global::Camera.Features.VisionNative.PendingExceptionState.TakePendingException();
            }
        }
        
        public static ICaptureParameterVector Repeat(ICaptureParameterProxy value, int count) {
            global::System.IntPtr cPtr = global::Camera.Features.VisionNative.ICaptureParameterVectorRepeat(ICaptureParameterProxy.GetCPtr(value), count);
            // Owns its native memory, like GetRange.
            ICaptureParameterVector ret = ((cPtr == global::System.IntPtr.Zero) ? null : new ICaptureParameterVector(cPtr, true));
            if (global::Camera.Features.VisionNative.PendingExceptionState.HasPendingException) {
                throw global::Camera.Features.VisionNative.PendingExceptionState.TakePendingException();
            }
            return ret;
        }
        
        public void Reverse() {
            global::Camera.Features.VisionNative.ICaptureParameterVectorReverseSwig0(ow);
            if (global::Camera.Features.VisionNative.PendingExceptionState.HasPendingException) {
                throw global::Camera.Features.VisionNative.PendingExceptionState.TakePendingException();
            }
        }
        
        public void Reverse(int index, int count) {
            global::Camera.Features.VisionNative.ICaptureParameterVectorReverseSwig1(ow, index, count);
            if (global::Camera.Features.VisionNative.PendingExceptionState.HasPendingException) {
                throw global::Camera.Features.VisionNative.PendingExceptionState.TakePendingException();
            }
        }
        
        public void SetRange(int index, ICaptureParameterVector values) {
            global::Camera.Features.VisionNative.ICaptureParameterVectorSetRange(ow, index, ICaptureParameterVector.GetHandle(values));
            if (global::Camera.Features.VisionNative.PendingExceptionState.HasPendingException) {
                throw global::Camera.Features.VisionNative.PendingExceptionState.TakePendingException();
            }
        }
        
        public bool Contains(ICaptureParameterProxy value) {
            bool ret = global::Camera.Features.VisionNative.ICaptureParameterVectorContains(ow, ICaptureParameterProxy.GetCPtr(value));
            if (global::Camera.Features.VisionNative.PendingExceptionState.HasPendingException) {
                throw global::Camera.Features.VisionNative.PendingExceptionState.TakePendingException();
            }
            return ret;
        }
        
        public int IndexOf(ICaptureParameterProxy value) {
            int ret = global::Camera.Features.VisionNative.ICaptureParameterVectorIndexOf(ow, ICaptureParameterProxy.GetCPtr(value));
            if (global::Camera.Features.VisionNative.PendingExceptionState.HasPendingException) {
                throw global::Camera.Features.VisionNative.PendingExceptionState.TakePendingException();
            }
            return ret;
        }
        
        public int LastIndexOf(ICaptureParameterProxy value) {
            int ret = global::Camera.Features.VisionNative.ICaptureParameterVectorLastIndexOf(ow, ICaptureParameterProxy.GetCPtr(value));
            if (global::Camera.Features.VisionNative.PendingExceptionState.HasPendingException) {
                throw global::Camera.Features.VisionNative.PendingExceptionState.TakePendingException();
            }
            return ret;
        }
        
        public bool Remove(ICaptureParameterProxy value) {
            bool ret = global::Camera.Features.VisionNative.ICaptureParameterVectorRemove(ow, ICaptureParameterProxy.GetCPtr(value));
            if (global::Camera.Features.VisionNative.PendingExceptionState.HasPendingException) {
                throw global::Camera.Features.VisionNative.PendingExceptionState.TakePendingException();
            }
            return ret;
        }

        /// <summary>
        /// Snapshots Count at creation and stops when the native size changes. It does not see a
        /// change that keeps the size the same.
        /// </summary>
        public sealed class ICaptureParameterVectorEnumerator : global::System.Collections.IEnumerator, global::System.Collections.Generic.IEnumerator<global::Brimeto.Ssi.DriverProxy.Vision.Wrapper.ICaptureParameterProxy>, global::System.IDisposable {
            private ICaptureParameterVector collectionRef;
            private int currentIndex;
            private object currentObject;
            private int currentSize;
            
            public ICaptureParameterVectorEnumerator(ICaptureParameterVector collection) {
                collectionRef = collection;
                // -1 means MoveNext has not yet been called, and Current throws in that state.
                currentIndex = -1;
                currentObject = null;
                currentSize = collectionRef.Count;
            }
            
            public ICaptureParameterProxy Current {
                get {
                    if ((currentIndex == -1)) {
                        throw new global::System.InvalidOperationException("Enumeration not started.");
                    }
                    if ((currentIndex > (currentSize - 1))) {
                        throw new global::System.InvalidOperationException("Enumeration finished.");
                    }
                    // A null currentObject means the last MoveNext failed, often because the size
                    // changed. An element that reads back as null is reported the same way.
                    if ((currentObject == null)) {
                        throw new global::System.InvalidOperationException("Collection modified.");
                    }
                    return ((ICaptureParameterProxy)(currentObject));
                }
            }
            
            object global::System.Collections.IEnumerator.Current {
                get {
                    return Current;
                }
            }
            
            public bool MoveNext() {
                int size = this.collectionRef.Count;
                // Returns false both at the end and when the collection has grown or shrunk, so a
                // foreach over a changed vector stops without throwing.
                bool moveOkay = ((currentIndex+1) < size) && (size == currentSize);
                if (moveOkay) {
                    currentIndex++;
                    currentObject = this.collectionRef[currentIndex];
                }
                else {
                    currentObject = null;
                }
                return moveOkay;
            }
            
            public void Reset() {
                currentIndex = -1;
                currentObject = null;
                // The position is reset before the check, so after this throws the enumerator is
                // left back at its start.
                if ((collectionRef.Count != currentSize)) {
                    throw new global::System.InvalidOperationException("Collection modified.");
                }
            }
            
            public void Dispose() {
                currentIndex = -1;
                currentObject = null;
            }
        }
    }
}
