/*
 * Intermediate wrapper for native radio settings, sitting between the root link-parameter proxy
 * and the internal-radio proxy. It adds no accessors of its own, only a separate pointer of its
 * own type plus the matching equality, hashing and disposal that free the native object through
 * the radio-settings delete function when this wrapper is the owner.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper
{
    using System;
    using System.Runtime.InteropServices;
    using AntennaBridge;

    public class ILinkParameterRadioSettingsProxy : ILinkParameterProxy
    {
        private HandleRef swigCPtr;

        /// <summary>
        /// When a subclass constructs this, cPtr is already converted to this type and is converted
        /// once more for the root class.
        /// </summary>
        internal ILinkParameterRadioSettingsProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeGnss.CSharp_ILinkParameterRadioSettingsProxy_SWIGUpcast(cPtr), cMemoryOwn)
        {
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef GetHandleRef(ILinkParameterRadioSettingsProxy obj)
        {
            return ((obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr);
        }

        ~ILinkParameterRadioSettingsProxy()
        {
            Dispose();
        }

        /// <summary>
        /// When reached from a subclass's Dispose, the ownership flag is already false, so this
        /// level only zeroes its handle before passing on to the root.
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
                        NativeGnss.CSharp_delete_ILinkParameterRadioSettingsProxy(this.swigCPtr);
                    }
                    this.swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        public override bool Equals(object obj)
        {
            return ((!(obj is ILinkParameterRadioSettingsProxy)) ? false : (((ILinkParameterRadioSettingsProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64()));
        }

        public override int GetHashCode()
        {
            return (int)this.swigCPtr.Handle.ToInt64();
        }
    }
}
