/*
 * Wraps a native Bluetooth NMEA output settings object as a subclass of INmeaOutputSettingsProxy,
 * so the inherited port and rate accessors act on it through the base's upcast handle. Its own
 * swigCPtr keeps the raw pointer, and both layers read the one shared swigCMemOwn flag.
 * getNmeaSerialOutputSettings converts a general settings proxy into this type on the native side.
 */
using System;
using System.Runtime.InteropServices;
using AntennaBridge;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper
{
    public class INmeaBluetoothOutputSettingsProxy : INmeaOutputSettingsProxy
    {
        private HandleRef swigCPtr;

        internal INmeaBluetoothOutputSettingsProxy(IntPtr cPtr, bool cMemoryOwn)
            : base(NativeGnss.CSharp_INmeaBluetoothOutputSettingsProxy_SWIGUpcast(cPtr), cMemoryOwn)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef GetHandle(INmeaBluetoothOutputSettingsProxy obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~INmeaBluetoothOutputSettingsProxy()
        {
            Dispose();
        }

        public override void Dispose()
        {
            lock (this)
            {
                if (swigCPtr.Handle != IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        // Clearing the shared flag before the delete means base.Dispose below
                        // finds it false and only zeroes its own handle, so the native object is
                        // deleted once, through this pointer.
                        swigCMemOwn = false;
                        NativeGnss.CSharp_delete_INmeaBluetoothOutputSettingsProxy(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        public override bool Equals(object obj)
        {
            INmeaBluetoothOutputSettingsProxy other = obj as INmeaBluetoothOutputSettingsProxy;
            return other != null && other.swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64();
        }

        public override int GetHashCode()
        {
            return (int)swigCPtr.Handle.ToInt64();
        }

        public static INmeaBluetoothOutputSettingsProxy getNmeaSerialOutputSettings(INmeaOutputSettingsProxy iObj)
        {
            IntPtr cPtr = NativeGnss.CSharp_INmeaBluetoothOutputSettingsProxy_getNmeaSerialOutputSettings(INmeaOutputSettingsProxy.GetHandle(iObj));
            // Ownership is false, so disposing the returned proxy never deletes the native object;
            // a zero result gives null instead of a wrapper.
            INmeaBluetoothOutputSettingsProxy ret = (cPtr == IntPtr.Zero) ? null : new INmeaBluetoothOutputSettingsProxy(cPtr, false);
            if (NativeGnss.PendingExceptionState.CanThrow)
            {
                throw NativeGnss.PendingExceptionState.TakePendingException();
            }
            return ret;
        }
    }
}
