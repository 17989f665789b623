/*
 * Wraps a native internal-radio link parameter, adding channel selection and a channel scan on top
 * of the radio-settings proxy. The hierarchy has three levels, each holding its own pointer to the
 * same native object, and Dispose runs down the chain from this class to the radio-settings proxy
 * and then the root link-parameter proxy. Each native call is followed by a check for a pending
 * native exception.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper
{
    using System;
    using System.Runtime.InteropServices;
    using AntennaBridge;

    public class ILinkParameterInternalRadioSettingsProxy : ILinkParameterRadioSettingsProxy
    {
        private HandleRef swigCPtr;
        /// <summary>
        /// The parent constructor converts the pointer again for the root class, so each level of
        /// the hierarchy holds a pointer of its own type.
        /// </summary>
        internal ILinkParameterInternalRadioSettingsProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeGnss.CSharp_ILinkParameterInternalRadioSettingsProxy_SWIGUpcast(cPtr), cMemoryOwn)
        {
            this.swigCPtr = new HandleRef(this, cPtr);
        }
        internal static HandleRef GetHandleRef(ILinkParameterInternalRadioSettingsProxy obj)
        {
            return ((obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr);
        }
        ~ILinkParameterInternalRadioSettingsProxy()
        {
            Dispose();
        }
        /// <summary>
        /// Only this level deletes when the wrapper owns the object; base.Dispose then runs through
        /// both parent levels with the flag already false, so they just zero their handles.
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
                        NativeGnss.CSharp_delete_ILinkParameterInternalRadioSettingsProxy(this.swigCPtr);
                    }
                    this.swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }
        public override bool Equals(object obj)
        {
            return ((!(obj is ILinkParameterInternalRadioSettingsProxy)) ? false : (((ILinkParameterInternalRadioSettingsProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64()));
        }
        public override int GetHashCode()
        {
            return (int)this.swigCPtr.Handle.ToInt64();
        }
        public virtual int getChannelID()
        {
            int retobj = NativeGnss.CSharp_ILinkParameterInternalRadioSettingsProxy_getChannelID(this.swigCPtr);
            if (NativeGnss.PendingExceptionState.CanThrow)
            {
                throw NativeGnss.PendingExceptionState.TakePendingException();
            }
            return retobj;
        }
        public virtual void setChannelID(int channelID)
        {
            NativeGnss.CSharp_ILinkParameterInternalRadioSettingsProxy_setChannelID(this.swigCPtr, channelID);
            if (NativeGnss.PendingExceptionState.CanThrow)
            {
                throw NativeGnss.PendingExceptionState.TakePendingException();
            }
        }
        public virtual IRadioChannelVector scanForChannels()
        {
            // The returned vector wrapper is built with its ownership flag true, unlike the
            // downcast accessors in the root proxy, which pass false, so the vector belongs to the
            // caller who should dispose it.
            IRadioChannelVector retobj = new IRadioChannelVector(NativeGnss.CSharp_ILinkParameterInternalRadioSettingsProxy_scanForChannels(this.swigCPtr), true);
            if (NativeGnss.PendingExceptionState.CanThrow)
            {
                throw NativeGnss.PendingExceptionState.TakePendingException();
            }
            return retobj;
        }
    }
}
