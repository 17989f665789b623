namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {
    /// <summary>
    /// Proxy for the video digital zoom capture parameter. It keeps its own handle to the derived
    /// native object, while the base class gets the upcast pointer.
    /// </summary>
    public class ICaptureParameterVideoDigitalZoomProxy : IVideoCaptureParameterProxy {
        private global::System.Runtime.InteropServices.HandleRef ow;
        
        public ICaptureParameterVideoDigitalZoomProxy(global::System.IntPtr cPtr, bool cMemoryOwn) : 
                base(global::Camera.Features.VisionNative.ICaptureParameterVideoDigitalZoomProxySwigUpcast(cPtr), cMemoryOwn) {
            ow = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        
        public static global::System.Runtime.InteropServices.HandleRef getCPtr(ICaptureParameterVideoDigitalZoomProxy obj) {
            return ((obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.ow);
        }
        
        ~ICaptureParameterVideoDigitalZoomProxy() {
            Dispose();
        }
        
        /// <summary>
        /// Frees the derived native object if it owns it, then lets base.Dispose clear the base
        /// handle. swigCMemOwn is already false by then, so the base does not delete the object a
        /// second time.
        /// </summary>
        public override void Dispose() {
            lock(this) {
                try {
                    if ((ow.Handle != global::System.IntPtr.Zero)) {
                        if (swigCMemOwn) {
                            swigCMemOwn = false;
                            global::Camera.Features.VisionNative.DeleteICaptureParameterVideoDigitalZoomProxy(ow);
                        }
                        ow = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                    }
                    global::System.GC.SuppressFinalize(this);
                    base.Dispose();
                }
                finally {
                }
            }
        }
        
        /// <summary>
        /// Proxies are equal only when they wrap the same native address. Two proxies with the same
        /// zoom settings but different objects are not equal.
        /// </summary>
        public override bool Equals(object obj) {
            bool equals = false;
            if ((obj == null)) {
                equals = false;
            }
            else {
                ICaptureParameterVideoDigitalZoomProxy other = (obj as ICaptureParameterVideoDigitalZoomProxy);
                if ((other == null)) {
                    equals = false;
                }
                else {
                    global::System.IntPtr otherHandle = ((ICaptureParameterVideoDigitalZoomProxy)(obj)).ow.Handle;
                    equals = ((ICaptureParameterVideoDigitalZoomProxy.getCPtr(this).Handle.ToInt64() == otherHandle.ToInt64()));
                }
            }
            return equals;
        }
        
        /// <summary>
        /// The 64-bit address is cut to int, so different objects can share a hash code. Equal
        /// proxies still always hash the same.
        /// </summary>
        public override int GetHashCode() {
            return ((int)(ICaptureParameterVideoDigitalZoomProxy.getCPtr(this).Handle.ToInt64()));
        }

        public virtual int getNumberOfSteps() {
            int ret = global::Camera.Features.VisionNative.ICaptureParameterVideoDigitalZoomProxyGetNumberOfSteps(ow);
            if (global::Camera.Features.VisionNative.PendingExceptionState.HasPendingException) {
                throw global::Camera.Features.VisionNative.PendingExceptionState.TakePendingException();
            }
            return ret;
        }
        
        public virtual int getZoomStep() {
            int ret = global::Camera.Features.VisionNative.ICaptureParameterVideoDigitalZoomProxyGetZoomStep(ow);
            if (global::Camera.Features.VisionNative.PendingExceptionState.HasPendingException) {
                throw global::Camera.Features.VisionNative.PendingExceptionState.TakePendingException();
            }
            return ret;
        }
        
        public virtual void setZoomStep(int step) {
            global::Camera.Features.VisionNative.ICaptureParameterVideoDigitalZoomProxySetZoomStep(ow, step);
            if (global::Camera.Features.VisionNative.PendingExceptionState.HasPendingException) {
                throw global::Camera.Features.VisionNative.PendingExceptionState.TakePendingException();
            }
        }
        
        /// <summary>
        /// zoomStep is passed to native code unchecked. The valid range is set by the native side,
        /// presumably tied to getNumberOfSteps.
        /// </summary>
        public virtual double getMagnification(int zoomStep) {
            double ret = global::Camera.Features.VisionNative.ICaptureParameterVideoDigitalZoomProxyGetMagnification(ow, zoomStep);
            if (global::Camera.Features.VisionNative.PendingExceptionState.HasPendingException) {
                throw global::Camera.Features.VisionNative.PendingExceptionState.TakePendingException();
            }
            return ret;
        }
    }
}
