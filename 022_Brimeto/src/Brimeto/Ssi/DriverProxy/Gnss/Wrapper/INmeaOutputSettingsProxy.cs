/*
 * Wraps a native NMEA output settings object. It exposes the device port and the output rate of
 * each NMEA sentence type as get and set pairs. Every accessor passes the enum across as an int,
 * calls the native function, and then rethrows any error the native side left pending.
 * INmeaBluetoothOutputSettingsProxy derives from this class and reaches these accessors through
 * the upcast pointer held here.
 */
using System;
using System.Runtime.InteropServices;
using AntennaBridge;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper
{
    public class INmeaOutputSettingsProxy : IDisposable
    {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        /// <summary>
        /// Derived proxies pass an upcast pointer here and share swigCMemOwn, which they may clear
        /// before this class's Dispose runs.
        /// </summary>
        internal INmeaOutputSettingsProxy(IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef GetHandle(INmeaOutputSettingsProxy obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~INmeaOutputSettingsProxy()
        {
            Dispose();
        }

        /// <summary>
        /// The lock and the zeroed handle make a second call, or a finalizer run after an explicit
        /// Dispose, a no-op. A non-owning proxy only forgets its pointer and leaves the native
        /// object alone.
        /// </summary>
        public virtual void Dispose()
        {
            lock (this)
            {
                if (swigCPtr.Handle != IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        swigCMemOwn = false;
                        NativeGnss.CSharp_delete_INmeaOutputSettingsProxy(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// Two proxies are equal when they wrap the same native address, whatever their ownership.
        /// Two disposed proxies both hold zero and so also compare equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            INmeaOutputSettingsProxy other = obj as INmeaOutputSettingsProxy;
            return other != null && other.swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64();
        }

        /// <summary>
        /// Derived from the same address as Equals, so equal proxies hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            return (int)swigCPtr.Handle.ToInt64();
        }

        /// <summary>
        /// Called after each native call, so an error stored by the native layer surfaces as a C#
        /// exception on the same call.
        /// </summary>
        private static void CheckPendingException()
        {
            if (NativeGnss.PendingExceptionState.CanThrow)
            {
                throw NativeGnss.PendingExceptionState.TakePendingException();
            }
        }

        public virtual NmeaDevicePortProxy getDevicePort()
        {
            int ret = NativeGnss.CSharp_INmeaOutputSettingsProxy_getDevicePort(swigCPtr);
            CheckPendingException();
            // The cast does not validate, so an int the native side returns that matches no named
            // member still becomes a NmeaDevicePortProxy value.
            return (NmeaDevicePortProxy)ret;
        }

        public virtual void setDevicePort(NmeaDevicePortProxy port)
        {
            // The enum's underlying int is what crosses to native code, so its numeric values have
            // to match the native side.
            NativeGnss.CSharp_INmeaOutputSettingsProxy_setDevicePort(swigCPtr, (int)port);
            CheckPendingException();
        }

        public virtual OutputRateProxy getGGAOutputRate()
        {
            int ret = NativeGnss.CSharp_INmeaOutputSettingsProxy_getGGAOutputRate(swigCPtr);
            // The check runs before the cast, so a failed native read throws and returns no rate.
            CheckPendingException();
            return (OutputRateProxy)ret;
        }

        public virtual void setGGAOutputRate(OutputRateProxy rate)
        {
            // Each setter reports failure only through the pending-error check; the native call
            // itself returns nothing.
            NativeGnss.CSharp_INmeaOutputSettingsProxy_setGGAOutputRate(swigCPtr, (int)rate);
            CheckPendingException();
        }

        public virtual OutputRateProxy getGSTOutputRate()
        {
            int ret = NativeGnss.CSharp_INmeaOutputSettingsProxy_getGSTOutputRate(swigCPtr);
            CheckPendingException();
            return (OutputRateProxy)ret;
        }

        public virtual void setGSTOutputRate(OutputRateProxy rate)
        {
            NativeGnss.CSharp_INmeaOutputSettingsProxy_setGSTOutputRate(swigCPtr, (int)rate);
            CheckPendingException();
        }

        public virtual OutputRateProxy getGSVOutputRate()
        {
            int ret = NativeGnss.CSharp_INmeaOutputSettingsProxy_getGSVOutputRate(swigCPtr);
            CheckPendingException();
            return (OutputRateProxy)ret;
        }

        public virtual void setGSVOutputRate(OutputRateProxy rate)
        {
            NativeGnss.CSharp_INmeaOutputSettingsProxy_setGSVOutputRate(swigCPtr, (int)rate);
            CheckPendingException();
        }

        public virtual OutputRateProxy getRMCOutputRate()
        {
            int ret = NativeGnss.CSharp_INmeaOutputSettingsProxy_getRMCOutputRate(swigCPtr);
            CheckPendingException();
            return (OutputRateProxy)ret;
        }

        public virtual void setRMCOutputRate(OutputRateProxy rate)
        {
            NativeGnss.CSharp_INmeaOutputSettingsProxy_setRMCOutputRate(swigCPtr, (int)rate);
            CheckPendingException();
        }

        /// <summary>
        /// GGK and the sentence pairs after it follow the same int round trip; each one is virtual,
        /// though the Bluetooth subclass shown overrides none of them.
        /// </summary>
        public virtual OutputRateProxy getGGKOutputRate()
        {
            int ret = NativeGnss.CSharp_INmeaOutputSettingsProxy_getGGKOutputRate(swigCPtr);
            CheckPendingException();
            return (OutputRateProxy)ret;
        }

        public virtual void setGGKOutputRate(OutputRateProxy rate)
        {
            NativeGnss.CSharp_INmeaOutputSettingsProxy_setGGKOutputRate(swigCPtr, (int)rate);
            CheckPendingException();
        }

        public virtual OutputRateProxy getVTGOutputRate()
        {
            int ret = NativeGnss.CSharp_INmeaOutputSettingsProxy_getVTGOutputRate(swigCPtr);
            CheckPendingException();
            return (OutputRateProxy)ret;
        }

        public virtual void setVTGOutputRate(OutputRateProxy rate)
        {
            NativeGnss.CSharp_INmeaOutputSettingsProxy_setVTGOutputRate(swigCPtr, (int)rate);
            CheckPendingException();
        }

        public virtual OutputRateProxy getZDAOutputRate()
        {
            int ret = NativeGnss.CSharp_INmeaOutputSettingsProxy_getZDAOutputRate(swigCPtr);
            CheckPendingException();
            return (OutputRateProxy)ret;
        }

        public virtual void setZDAOutputRate(OutputRateProxy rate)
        {
            NativeGnss.CSharp_INmeaOutputSettingsProxy_setZDAOutputRate(swigCPtr, (int)rate);
            CheckPendingException();
        }

        public virtual OutputRateProxy getGLLOutputRate()
        {
            int ret = NativeGnss.CSharp_INmeaOutputSettingsProxy_getGLLOutputRate(swigCPtr);
            CheckPendingException();
            return (OutputRateProxy)ret;
        }

        public virtual void setGLLOutputRate(OutputRateProxy rate)
        {
            NativeGnss.CSharp_INmeaOutputSettingsProxy_setGLLOutputRate(swigCPtr, (int)rate);
            CheckPendingException();
        }

        public virtual OutputRateProxy getGNSOutputRate()
        {
            int ret = NativeGnss.CSharp_INmeaOutputSettingsProxy_getGNSOutputRate(swigCPtr);
            CheckPendingException();
            return (OutputRateProxy)ret;
        }

        public virtual void setGNSOutputRate(OutputRateProxy rate)
        {
            NativeGnss.CSharp_INmeaOutputSettingsProxy_setGNSOutputRate(swigCPtr, (int)rate);
            CheckPendingException();
        }

        public virtual OutputRateProxy getGSAOutputRate()
        {
            int ret = NativeGnss.CSharp_INmeaOutputSettingsProxy_getGSAOutputRate(swigCPtr);
            CheckPendingException();
            return (OutputRateProxy)ret;
        }

        /// <summary>
        /// A rate value outside the named members still crosses as its int; any rejection comes
        /// back only as a pending native error.
        /// </summary>
        public virtual void setGSAOutputRate(OutputRateProxy rate)
        {
            NativeGnss.CSharp_INmeaOutputSettingsProxy_setGSAOutputRate(swigCPtr, (int)rate);
            CheckPendingException();
        }
    }
}
