/*
 * Wraps a native internet-settings link parameter so managed code can read and write its PIN, APN,
 * user and password strings. The base class receives the native pointer converted to the base
 * type, while this class keeps the original pointer for its own calls. Every accessor forwards to
 * a NativeGnss function and then rethrows any exception the native side left pending, so a native
 * failure surfaces as a managed exception to the caller.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper
{
    using System;
    using System.Runtime.InteropServices;
    using AntennaBridge;

    public class ILinkParameterInternalInternetSettingsProxy : ILinkParameterProxy
    {
        /// <summary>
        /// Native pointer of this derived type, paired with this wrapper so it cannot be collected
        /// while a native call is using it; it becomes a zero handle after Dispose.
        /// </summary>
        private HandleRef swigCPtr;

        /// <summary>
        /// cMemoryOwn lands in the base's shared swigCMemOwn field; when true, Dispose frees the
        /// native object through this class's delete function rather than the base one.
        /// </summary>
        internal ILinkParameterInternalInternetSettingsProxy(IntPtr cPtr, bool cMemoryOwn)
            : base(NativeGnss.CSharp_ILinkParameterInternalInternetSettingsProxy_SWIGUpcast(cPtr), cMemoryOwn)
        {
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// A null wrapper becomes a zero handle instead of throwing, so callers can pass null
        /// through to native code.
        /// </summary>
        internal static HandleRef GetHandleRef(ILinkParameterInternalInternetSettingsProxy obj)
        {
            return ((obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr);
        }

        ~ILinkParameterInternalInternetSettingsProxy()
        {
            Dispose();
        }

        /// <summary>
        /// Frees the native object only if this wrapper owns it, clearing the flag first;
        /// base.Dispose then sees the flag false, so the object is deleted once and the base only
        /// zeroes its own handle. A second call finds a zero handle and deletes nothing.
        /// </summary>
        public override void Dispose()
        {
            lock (this)
            {
                if (swigCPtr.Handle != IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        swigCMemOwn = false;
                        NativeGnss.CSharp_delete_ILinkParameterInternalInternetSettingsProxy(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        /// <summary>
        /// Wrappers are equal when they point at the same native object, even if created
        /// separately; all disposed instances hold a zero handle and so compare equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            return ((!(obj is ILinkParameterInternalInternetSettingsProxy)) ? false : (((ILinkParameterInternalInternetSettingsProxy)obj).swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64()));
        }

        /// <summary>
        /// Truncates the 64-bit address to int, so equal handles always hash alike; a disposed
        /// wrapper hashes to 0.
        /// </summary>
        public override int GetHashCode()
        {
            return (int)swigCPtr.Handle.ToInt64();
        }

        public virtual string getPIN()
        {
            String cString = NativeGnss.CSharp_ILinkParameterInternalInternetSettingsProxy_getPIN(swigCPtr);
            // Native failures are reported by a pending exception rather than a return code; it is
            // checked after the call and thrown here, discarding the returned string.
            if (NativeGnss.PendingExceptionState.CanThrow)
            {
                throw NativeGnss.PendingExceptionState.TakePendingException();
            }

            return cString;
        }

        public virtual void setPIN(String PIN)
        {
            NativeGnss.CSharp_ILinkParameterInternalInternetSettingsProxy_setPIN(swigCPtr, PIN);
            if (NativeGnss.PendingExceptionState.CanThrow)
            {
                throw NativeGnss.PendingExceptionState.TakePendingException();
            }
        }

        public virtual String getAPN()
        {
            String cString = NativeGnss.CSharp_ILinkParameterInternalInternetSettingsProxy_getAPN(swigCPtr);
            if (NativeGnss.PendingExceptionState.CanThrow)
            {
                throw NativeGnss.PendingExceptionState.TakePendingException();
            }

            return cString;
        }

        public virtual void setAPN(String APN)
        {
            NativeGnss.CSharp_ILinkParameterInternalInternetSettingsProxy_setAPN(swigCPtr, APN);
            if (NativeGnss.PendingExceptionState.CanThrow)
            {
                throw NativeGnss.PendingExceptionState.TakePendingException();
            }
        }

        public virtual string getUser()
        {
            String cString = NativeGnss.CSharp_ILinkParameterInternalInternetSettingsProxy_getUser(swigCPtr);
            if (NativeGnss.PendingExceptionState.CanThrow)
            {
                throw NativeGnss.PendingExceptionState.TakePendingException();
            }

            return cString;
        }

        public virtual void setUser(String user)
        {
            NativeGnss.CSharp_ILinkParameterInternalInternetSettingsProxy_setUser(swigCPtr, user);
            if (NativeGnss.PendingExceptionState.CanThrow)
            {
                throw NativeGnss.PendingExceptionState.TakePendingException();
            }
        }

        public virtual String getPassword()
        {
            String cString = NativeGnss.CSharp_ILinkParameterInternalInternetSettingsProxy_getPassword(swigCPtr);
            if (NativeGnss.PendingExceptionState.CanThrow)
            {
                throw NativeGnss.PendingExceptionState.TakePendingException();
            }

            return cString;
        }

        public virtual void setPassword(String password)
        {
            NativeGnss.CSharp_ILinkParameterInternalInternetSettingsProxy_setPassword(swigCPtr, password);
            if (NativeGnss.PendingExceptionState.CanThrow)
            {
                throw NativeGnss.PendingExceptionState.TakePendingException();
            }
        }
    }
}
