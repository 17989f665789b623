/*
 * Wraps a native measurement settings object, built from a measurement type and optionally a
 * MeasurementParameterVector, behind a handle deleted on Dispose or finalization when this wrapper
 * owns it. Each native call is followed by the SwigBootstrap.PendingException check that throws
 * native errors. Equality and hashing use the native handle, so wrappers over one native object
 * compare equal.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper
{
    using global::System;
    using global::System.Runtime.InteropServices;
    using global::AutolockCalibration;

    public class MeasurementSettingsProxy : IDisposable
    {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        internal MeasurementSettingsProxy(IntPtr cPtr, bool cMemoryOwn)
        {
            this.swigCMemOwn = cMemoryOwn;
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef GetHandleRef(MeasurementSettingsProxy obj)
        {
            return ((obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr);
        }

        ~MeasurementSettingsProxy()
        {
            this.Dispose();
        }

        public virtual void Dispose()
        {
            lock (this)
            {
                if (this.swigCPtr.Handle != IntPtr.Zero)
                {
                    if (this.swigCMemOwn)
                    {
                        this.swigCMemOwn = false;
                        SwigBootstrap.delete_MeasurementSettingsProxy(this.swigCPtr);
                    }
                    this.swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// Compares handle addresses as 64-bit values; after Dispose the handle is zero, so two
        /// disposed wrappers compare equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            bool flag = false;
            if (obj != null)
            {
                MeasurementSettingsProxy proxy = obj as MeasurementSettingsProxy;
                if (proxy != null)
                {
                    flag = proxy.swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
                }
            }
            return flag;
        }

        /// <summary>
        /// Truncates the address to 32 bits; equal handles still give equal hashes, but the value
        /// becomes 0 after Dispose.
        /// </summary>
        public override int GetHashCode()
        {
            return (int) this.swigCPtr.Handle.ToInt64();
        }

        /// <summary>
        /// The enum is passed as its int value; the new native object is owned.
        /// </summary>
        public MeasurementSettingsProxy(MeasurementTypeProxy type) : this(SwigBootstrap.new_MeasurementSettingsProxy__SWIG_0((int) type), true)
        {
            if (SwigBootstrap.PendingException.IsSafe)
            {
                throw SwigBootstrap.PendingException.TakePendingException();
            }
        }

        /// <summary>
        /// parameter is passed by handle, so null becomes a zero handle.
        /// </summary>
        public MeasurementSettingsProxy(MeasurementTypeProxy type, MeasurementParameterVector parameter) : this(SwigBootstrap.new_MeasurementSettingsProxy__SWIG_1((int) type, MeasurementParameterVector.GetHandleRef(parameter)), true)
        {
            if (SwigBootstrap.PendingException.IsSafe)
            {
                throw SwigBootstrap.PendingException.TakePendingException();
            }
        }

        /// <summary>
        /// The native int is cast back to the enum without a range check, so an unknown value
        /// yields an undefined member.
        /// </summary>
        public MeasurementTypeProxy getMeasurementType()
        {
            int result = SwigBootstrap.MeasurementSettingsProxy_getMeasurementType(this.swigCPtr);
            if (SwigBootstrap.PendingException.IsSafe)
            {
                throw SwigBootstrap.PendingException.TakePendingException();
            }
            return (MeasurementTypeProxy) result;
        }

        /// <summary>
        /// Each call wraps the returned pointer in a new owning vector, so every result must be
        /// disposed on its own.
        /// </summary>
        public MeasurementParameterVector getMeasurementParameter()
        {
            MeasurementParameterVector vector = new MeasurementParameterVector(SwigBootstrap.MeasurementSettingsProxy_getMeasurementParameter(this.swigCPtr), true);
            if (SwigBootstrap.PendingException.IsSafe)
            {
                throw SwigBootstrap.PendingException.TakePendingException();
            }
            return vector;
        }
    }
}
