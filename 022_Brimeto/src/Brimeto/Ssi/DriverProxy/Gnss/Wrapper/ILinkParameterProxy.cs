/*
 * Root wrapper for a native link parameter, holding the native pointer and the ownership flag that
 * every derived settings proxy shares. getType reports which kind of parameter the native object
 * is, and the static accessors return a typed view of the same object, or null when the native
 * side returns a zero pointer. Disposal is idempotent and shared with the finalizer: derived
 * classes free the object and clear the flag, then call this Dispose, which only zeroes the root
 * handle. Each native call is followed by throwing any exception the native side left pending.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper
{
    using System;
    using System.Runtime.InteropServices;
    using AntennaBridge;

    public class ILinkParameterProxy : IDisposable
    {
        /// <summary>
        /// Root-type pointer; in a derived wrapper this holds the upcast pointer passed from the
        /// derived constructor.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True when this wrapper must delete the native object; derived Dispose methods clear it
        /// before calling base.Dispose so the object is never freed twice.
        /// </summary>
        protected bool swigCMemOwn;

        internal ILinkParameterProxy(IntPtr cPtr, bool cMemoryOwn)
        {
            this.swigCMemOwn = cMemoryOwn;
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// A null wrapper maps to a zero handle, so the static accessors accept a null iObj and
        /// hand a zero pointer to native code.
        /// </summary>
        internal static HandleRef GetHandleRef(ILinkParameterProxy obj)
        {
            return ((obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr);
        }

        ~ILinkParameterProxy()
        {
            Dispose();
        }

        /// <summary>
        /// Runs from an explicit call or from the finalizer; the lock serializes concurrent calls
        /// on one instance, and the zero-handle check makes repeat calls harmless.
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
                        NativeGnss.CSharp_delete_ILinkParameterProxy(this.swigCPtr);
                    }
                    this.swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                // Once disposed, the finalizer no longer needs to run, since it would only call
                // Dispose again.
                GC.SuppressFinalize(this);
            }
        }

        public override bool Equals(object obj)
        {
            return ((!(obj is ILinkParameterProxy)) ? false : (((ILinkParameterProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64()));
        }

        public override int GetHashCode()
        {
            return (int)this.swigCPtr.Handle.ToInt64();
        }

        public virtual LinkParameterTypeProxy getType()
        {
            int retobj = NativeGnss.CSharp_ILinkParameterProxy_getType(this.swigCPtr);
            if (NativeGnss.PendingExceptionState.CanThrow)
            {
                throw NativeGnss.PendingExceptionState.TakePendingException();
            }
            // The native int is cast straight to the enum without checking that it names a defined
            // member.
            return (LinkParameterTypeProxy)retobj;
        }

        /// <summary>
        /// Returns a view of the same native object as internet settings, or null if the native
        /// call yields a zero pointer.
        /// </summary>
        public static ILinkParameterInternalInternetSettingsProxy getLinkParameterInternalInternetSettings(ILinkParameterProxy iObj)
        {
            IntPtr cPtr = NativeGnss.CSharp_ILinkParameterProxy_getLinkParameterInternalInternetSettings(ILinkParameterProxy.GetHandleRef(iObj));
            // The view is built with ownership false, so disposing it never deletes the native
            // object; iObj or its owner still controls its lifetime.
            ILinkParameterInternalInternetSettingsProxy retobj = (cPtr == IntPtr.Zero) ? null : new ILinkParameterInternalInternetSettingsProxy(cPtr, false);
            // The wrapper is built before the check, so on a pending native exception the
            // exception is thrown and the view is never returned.
            if (NativeGnss.PendingExceptionState.CanThrow)
            {
                throw NativeGnss.PendingExceptionState.TakePendingException();
            }
            return retobj;
        }

        public static ILinkParameterInternalRadioSettingsProxy getLinkParameterInternalRadioSettings(ILinkParameterProxy iObj)
        {
            IntPtr cPtr = NativeGnss.CSharp_ILinkParameterProxy_getLinkParameterInternalRadioSettings(ILinkParameterProxy.GetHandleRef(iObj));
            ILinkParameterInternalRadioSettingsProxy retobj = (cPtr == IntPtr.Zero) ? null : new ILinkParameterInternalRadioSettingsProxy(cPtr, false);
            if (NativeGnss.PendingExceptionState.CanThrow)
            {
                throw NativeGnss.PendingExceptionState.TakePendingException();
            }
            return retobj;
        }

        public static ILinkParameterInternalBluetoothSettingsProxy getLinkParameterInternalBluetoothSettings(ILinkParameterProxy iObj)
        {
            IntPtr cPtr = NativeGnss.CSharp_ILinkParameterProxy_getLinkParameterInternalBluetoothSettings(ILinkParameterProxy.GetHandleRef(iObj));
            ILinkParameterInternalBluetoothSettingsProxy retobj = (cPtr == IntPtr.Zero) ? null : new ILinkParameterInternalBluetoothSettingsProxy(cPtr, false);
            if (NativeGnss.PendingExceptionState.CanThrow)
            {
                throw NativeGnss.PendingExceptionState.TakePendingException();
            }
            return retobj;
        }

        public static ILinkParameterControllerInternetSettingsProxy getLinkParameterControllerInternetSettings(ILinkParameterProxy iObj)
        {
            IntPtr cPtr = NativeGnss.CSharp_ILinkParameterProxy_getLinkParameterControllerInternetSettings(ILinkParameterProxy.GetHandleRef(iObj));
            ILinkParameterControllerInternetSettingsProxy retobj = (cPtr == IntPtr.Zero) ? null : new ILinkParameterControllerInternetSettingsProxy(cPtr, false);
            if (NativeGnss.PendingExceptionState.CanThrow)
            {
                throw NativeGnss.PendingExceptionState.TakePendingException();
            }
            return retobj;
        }

        public static ILinkParameterRTXSatelliteSettingsProxy getLinkParameterRTXSatelliteSettings(ILinkParameterProxy iObj)
        {
            IntPtr cPtr = NativeGnss.CSharp_ILinkParameterProxy_getLinkParameterRTXSatelliteSettings(ILinkParameterProxy.GetHandleRef(iObj));
            ILinkParameterRTXSatelliteSettingsProxy retobj = (cPtr == IntPtr.Zero) ? null : new ILinkParameterRTXSatelliteSettingsProxy(cPtr, false);
            if (NativeGnss.PendingExceptionState.CanThrow)
            {
                throw NativeGnss.PendingExceptionState.TakePendingException();
            }
            return retobj;
        }

        public static ILinkParameterSatelliteSettingsProxy getLinkParameterSatelliteSettings(ILinkParameterProxy iObj)
        {
            IntPtr cPtr = NativeGnss.CSharp_ILinkParameterProxy_getLinkParameterSatelliteSettings(ILinkParameterProxy.GetHandleRef(iObj));
            ILinkParameterSatelliteSettingsProxy retobj = (cPtr == IntPtr.Zero) ? null : new ILinkParameterSatelliteSettingsProxy(cPtr, false);
            if (NativeGnss.PendingExceptionState.CanThrow)
            {
                throw NativeGnss.PendingExceptionState.TakePendingException();
            }
            return retobj;
        }

        public static ILinkParameterInternalModemSettingsProxy getLinkParameterInternalModemSettings(ILinkParameterProxy iObj)
        {
            IntPtr cPtr = NativeGnss.CSharp_ILinkParameterProxy_getLinkParameterInternalModemSettings(ILinkParameterProxy.GetHandleRef(iObj));
            ILinkParameterInternalModemSettingsProxy retobj = (cPtr == IntPtr.Zero) ? null : new ILinkParameterInternalModemSettingsProxy(cPtr, false);
            if (NativeGnss.PendingExceptionState.CanThrow)
            {
                throw NativeGnss.PendingExceptionState.TakePendingException();
            }
            return retobj;
        }

        public static ILinkParameterExternalRadioSettingsProxy getLinkParameterExternalRadioSettings(ILinkParameterProxy iObj)
        {
            IntPtr cPtr = NativeGnss.CSharp_ILinkParameterProxy_getLinkParameterExternalRadioSettings(ILinkParameterProxy.GetHandleRef(iObj));
            ILinkParameterExternalRadioSettingsProxy retobj = (cPtr == IntPtr.Zero) ? null : new ILinkParameterExternalRadioSettingsProxy(cPtr, false);
            if (NativeGnss.PendingExceptionState.CanThrow)
            {
                throw NativeGnss.PendingExceptionState.TakePendingException();
            }
            return retobj;
        }
    }
}
