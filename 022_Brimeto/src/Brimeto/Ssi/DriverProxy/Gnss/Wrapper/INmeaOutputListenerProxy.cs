/*
 * Wraps a native NMEA output listener and lets a C# subclass receive its callbacks. The public
 * constructor creates an owned native listener and then connects it. Connecting registers the
 * instance in a static map keyed by native address, but only when the subclass overrides
 * onNmeaOutput. Native code then calls the shared static delegate, which looks the instance up and
 * invokes its override. Dispose deletes the native listener and removes the map entry, under a
 * lock on the instance.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using AntennaBridge;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper
{
    public class INmeaOutputListenerProxy : IDisposable
    {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;
        private GCHandle swigGCHandle;

        /// <summary>
        /// Used directly, this constructor never connects callbacks; cMemoryOwn alone decides
        /// whether Dispose deletes the native listener.
        /// </summary>
        internal INmeaOutputListenerProxy(IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef GetHandle(INmeaOutputListenerProxy obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~INmeaOutputListenerProxy()
        {
            Dispose();
        }

        public virtual void Dispose()
        {
            lock (this)
            {
                if (swigCPtr.Handle != IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        swigCMemOwn = false;
                        NativeGnss.CSharp_delete_INmeaOutputListenerProxy(swigCPtr);
                        // This runs before swigCPtr is zeroed because the map is keyed by that
                        // address; removing an address that was never registered does nothing.
                        RemoveFromDirectorMap();
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
            }
        }

        public override bool Equals(object obj)
        {
            INmeaOutputListenerProxy other = obj as INmeaOutputListenerProxy;
            return other != null && other.swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64();
        }

        public override int GetHashCode()
        {
            return (int)swigCPtr.Handle.ToInt64();
        }

        /// <summary>
        /// The base version forwards to the native implementation and rethrows any error the native
        /// side left pending; a subclass override replaces it for callbacks.
        /// </summary>
        public virtual void onNmeaOutput(NmeaOutputProxy nmeaOuput)
        {
            NativeGnss.CSharp_INmeaOutputListenerProxy_onNmeaOutput(swigCPtr, NmeaOutputProxy.GetHandle(nmeaOuput));
            if (NativeGnss.PendingExceptionState.CanThrow)
            {
                throw NativeGnss.PendingExceptionState.TakePendingException();
            }
        }

        public INmeaOutputListenerProxy()
            : this(NativeGnss.CSharp_new_INmeaOutputListenerProxy(), true)
        {
            // The pending-error check runs before connecting, so a failed native construction
            // throws without registering anything.
            if (NativeGnss.PendingExceptionState.CanThrow)
            {
                throw NativeGnss.PendingExceptionState.TakePendingException();
            }
            SwigDirectorConnect();
        }

        private void SwigDirectorConnect()
        {
            // A weak handle lets the map refer to the instance without keeping it alive on its
            // own.
            swigGCHandle = GCHandle.Alloc(this, GCHandleType.Weak);
            // Registering and connecting only when a subclass overrides onNmeaOutput keeps plain
            // instances out of the map and away from callbacks.
            if (SwigDerivedClassHasMethod("onNmeaOutput", swigMethodTypes0))
            {
                lock (directorHandles)
                {
                    directorHandles.Add(swigCPtr.Handle, swigGCHandle);
                }
            }
            // Passing null instead of the delegate leaves a non-overriding instance with no
            // managed callback.
            NativeGnss.CSharp_INmeaOutputListenerProxy_director_connect(swigCPtr, SwigDerivedClassHasMethod("onNmeaOutput", swigMethodTypes0) ? swigDelegate0 : null);
        }

        private void RemoveFromDirectorMap()
        {
            lock (directorHandles)
            {
                directorHandles.Remove(swigCPtr.Handle);
            }
        }

        private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes)
        {
            // GetMethods on the runtime type also returns inherited public methods, so a plain
            // instance finds the base onNmeaOutput here. Its declaring type is not a subclass of
            // itself, which makes the check below false. A subclass override is declared on the
            // subclass, which makes it true. An overload such as onNmeaOutput(string) fails the
            // parameter match.
            MethodInfo[] methodInfos = GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            MethodInfo methodInfo = null;
            foreach (MethodInfo candidate in methodInfos)
            {
                if (candidate.Name != methodName)
                {
                    continue;
                }
                ParameterInfo[] parameters = candidate.GetParameters();
                if (parameters != null && parameters.Length == methodTypes.Length)
                {
                    bool parametersMatch = true;
                    for (int i = 0; i < parameters.Length; i++)
                    {
                        if (parameters[i].ParameterType != methodTypes[i])
                        {
                            parametersMatch = false;
                            break;
                        }
                    }
                    if (parametersMatch)
                    {
                        methodInfo = candidate;
                        break;
                    }
                }
            }
            // The match must be declared on a subclass, so neither the base method nor a method with
            // the same signature on an unrelated type is counted.
            return methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(INmeaOutputListenerProxy));
        }

        /// <summary>
        /// The lock is held while the override runs, so other threads that construct or dispose
        /// listeners wait until the callback returns. The payload is wrapped without ownership, so
        /// the callback never deletes native data.
        /// </summary>
        private static void SwigDirectorOnNmeaOutput(IntPtr intPtr, IntPtr nmeaOuput)
        {
            lock (directorHandles)
            {
                GCHandle handle = directorHandles[intPtr];
                ((INmeaOutputListenerProxy)handle.Target).onNmeaOutput(new NmeaOutputProxy(nmeaOuput, false));
            }
        }

        /// <summary>
        /// Kept in a static field so the delegate stays reachable for as long as native code may
        /// call through it.
        /// </summary>
        private static NmeaOutputDelegate swigDelegate0 = new NmeaOutputDelegate(SwigDirectorOnNmeaOutput);
        private static Type[] swigMethodTypes0 = new Type[] { typeof(NmeaOutputProxy) };
        /// <summary>
        /// Shared by all instances; each access takes a lock on the dictionary itself.
        /// </summary>
        private static Dictionary<IntPtr, GCHandle> directorHandles = new Dictionary<IntPtr, GCHandle>();

        public delegate void NmeaOutputDelegate(IntPtr intPtr, IntPtr nmeaOuput);
    }
}
