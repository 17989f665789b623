/*
 * Wraps a native modem-settings link parameter and exposes only its PIN as a managed string. It
 * follows the same ownership scheme as its base: the base gets an upcast pointer, this class keeps
 * its own, and Dispose frees the native object once through the derived delete function. After
 * every native call a pending native exception is taken and thrown.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper
{
    using System;
    using System.Runtime.InteropServices;
    using AntennaBridge;

    public class ILinkParameterInternalModemSettingsProxy : ILinkParameterProxy
    {
        private HandleRef swigCPtr;

        /// <summary>
        /// The base receives the pointer converted to the base native type; this class stores the
        /// unconverted pointer for its own calls.
        /// </summary>
        internal ILinkParameterInternalModemSettingsProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeGnss.CSharp_ILinkParameterInternalModemSettingsProxy_SWIGUpcast(cPtr), cMemoryOwn)
        {
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef GetHandleRef(ILinkParameterInternalModemSettingsProxy obj)
        {
            return ((obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr);
        }

        ~ILinkParameterInternalModemSettingsProxy()
        {
            Dispose();
        }

        /// <summary>
        /// Clearing swigCMemOwn before deleting means base.Dispose finds the flag false and only
        /// zeroes its handle, so the native object is deleted exactly once.
        /// </summary>
        public override void Dispose()
        {
            lock (this)
            {
                if (this.swigCPtr.Handle != IntPtr.Zero)
                {
                    if (this.swigCMemOwn)
                    {
                        this.swigCMemOwn = false;
                        NativeGnss.CSharp_delete_ILinkParameterInternalModemSettingsProxy(this.swigCPtr);
                    }
                    this.swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        public override bool Equals(object obj)
        {
            return ((!(obj is ILinkParameterInternalModemSettingsProxy)) ? false : (((ILinkParameterInternalModemSettingsProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64()));
        }

        public override int GetHashCode()
        {
            return (int)this.swigCPtr.Handle.ToInt64();
        }

        public virtual string getPin()
        {
            String cString = NativeGnss.CSharp_ILinkParameterInternalModemSettingsProxy_getPin(this.swigCPtr);
            if (NativeGnss.PendingExceptionState.CanThrow)
            {
                throw NativeGnss.PendingExceptionState.TakePendingException();
            }
            return cString;
        }

        public virtual void setPin(String pin)
        {
            // If the native setter fails, the pending exception is thrown here and the caller gets
            // no return value to check.
            NativeGnss.CSharp_ILinkParameterInternalModemSettingsProxy_setPin(this.swigCPtr, pin);
            if (NativeGnss.PendingExceptionState.CanThrow)
            {
                throw NativeGnss.PendingExceptionState.TakePendingException();
            }
        }
    }
}
