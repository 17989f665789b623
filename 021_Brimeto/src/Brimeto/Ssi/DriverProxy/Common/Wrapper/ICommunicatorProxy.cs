/*
 * Wraps a native communicator object in a managed class and lets managed subclasses stand in for
 * its methods when native code calls them. Each instance holds a native pointer and an ownership
 * flag. Its public methods forward to the native side through BrimetoSsiCommonPINVOKE and rethrow
 * any exception the native side left pending. The parameterless constructor creates a native
 * object, then records the instance under its native address in a static table for each method,
 * and gives native code a delegate only for methods a subclass overrides. Native calls come back
 * through static callbacks that find the instance by address and call its virtual method; Dispose
 * deletes an owned native object and removes those table entries.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

  public partial class ICommunicatorProxy : IDisposable {
    /// <summary>
    /// Native object address. It is reset to zero by Dispose, so a later Dispose does nothing and
    /// getCPtr returns a zero handle.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True only when this wrapper must delete the native object. It is cleared before deletion, so
    /// a second Dispose cannot delete the object twice.
    /// </summary>
    protected bool swigCMemOwn;
    /// <summary>
    /// Weak handle to this instance, stored in the per-method tables so the tables do not keep the
    /// object alive; the callbacks read its Target.
    /// </summary>
    private GCHandle swigDirectorHandle;

    /// <summary>
    /// Static callback delegates handed to native code. Being static, they stay reachable while the
    /// type is loaded, and each instance passes either one of these or null for each method.
    /// </summary>
    private static ConnectDelegate connectDelegate;
    private static CancelConnectDelegate cancelConnectDelegate;
    private static DisconnectDelegate disconnectDelegate;
    private static AddConnectionStateChangedListenerDelegate addConnectionStateChangedListenerDelegate;
    private static RemoveConnectionStateChangedListenerDelegate removeConnectionStateChangedListenerDelegate;
    private static GetConnectionStateDelegate getConnectionStateDelegate;
    private static PushMessageDelegate pushMessageDelegate;
    private static SetMessageReceivedListenerDelegate setMessageReceivedListenerDelegate;
    private static OnNewMessageReceivedDelegate onNewMessageReceivedDelegate;

    /// <summary>
    /// Each Type[] lists the exact parameter types an override must have to count. Each dictionary
    /// maps a native address to the weak handle of the instance registered for that method, and
    /// every access to a dictionary locks the dictionary itself.
    /// </summary>
    private static Type[] connectMethodTypes;
    private static Dictionary<IntPtr, GCHandle> connectHandles;
    private static Type[] cancelConnectMethodTypes;
    private static Dictionary<IntPtr, GCHandle> cancelConnectHandles;
    private static Type[] disconnectMethodTypes;
    private static Dictionary<IntPtr, GCHandle> disconnectHandles;
    private static Type[] addConnectionStateChangedListenerMethodTypes;
    private static Dictionary<IntPtr, GCHandle> addConnectionStateChangedListenerHandles;
    private static Type[] removeConnectionStateChangedListenerMethodTypes;
    private static Dictionary<IntPtr, GCHandle> removeConnectionStateChangedListenerHandles;
    private static Type[] getConnectionStateMethodTypes;
    private static Dictionary<IntPtr, GCHandle> getConnectionStateHandles;
    private static Type[] pushMessageMethodTypes;
    private static Dictionary<IntPtr, GCHandle> pushMessageHandles;
    private static Type[] setMessageReceivedListenerMethodTypes;
    private static Dictionary<IntPtr, GCHandle> setMessageReceivedListenerHandles;
    private static Type[] onNewMessageReceivedMethodTypes;
    private static Dictionary<IntPtr, GCHandle> onNewMessageReceivedHandles;

    /// <summary>
    /// Wraps an existing native pointer without registering callbacks. With cMemoryOwn false,
    /// Dispose only forgets the pointer; the callbacks below use this form with false when they
    /// wrap listener arguments.
    /// </summary>
    public ICommunicatorProxy(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null wrapper maps to a zero handle, so native calls receive a null pointer rather than
    /// this method throwing NullReferenceException.
    /// </summary>
    public static HandleRef getCPtr(ICommunicatorProxy obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs only if Dispose was not called earlier, because Dispose suppresses finalization.
    /// </summary>
    ~ICommunicatorProxy() {
      Dispose();
    }

    public virtual void Dispose() {
      // The lock serializes concurrent Dispose calls on one instance, so an owned native object is
      // deleted once.
      lock (this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            // Native deletion comes before the table entries are removed. The removal still sees
            // the old address because swigCPtr is cleared only afterwards.
            BrimetoSsiCommonPINVOKE.delete_ICommunicatorProxy(swigCPtr);
            SwigDirectorRelease();
          }
          // Cleared whether or not the object was owned, so a non-owning wrapper also stops
          // pointing at native memory.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    public override bool Equals(object obj) {
      bool equal = false;
      // Equality is by native address only: two wrappers around the same pointer are equal, and
      // all disposed wrappers, whose address is zero, equal each other.
      if (obj as ICommunicatorProxy != null) {
        equal = ((ICommunicatorProxy)obj).swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64();
      }
      return equal;
    }

    public override int GetHashCode() {
      // Keeps only the low 32 bits of the address, so address 0x100000010 gives 16. Equal wrappers
      // share an address, so their hashes agree with Equals.
      return (int)swigCPtr.Handle.ToInt64();
    }

    public virtual bool connect() {
      bool ret = BrimetoSsiCommonPINVOKE.ICommunicatorProxy_connect(swigCPtr);
      // Native code records an exception instead of throwing across the boundary, and it is
      // rethrown here after the call returns.
      if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual bool cancelConnect() {
      bool ret = BrimetoSsiCommonPINVOKE.ICommunicatorProxy_cancelConnect(swigCPtr);
      if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual bool disconnect() {
      bool ret = BrimetoSsiCommonPINVOKE.ICommunicatorProxy_disconnect(swigCPtr);
      if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual void addConnectionStateChangedListener(IConnectionStateChangedListenerProxy listener) {
      // The listener is passed as its native pointer, and a null listener becomes a zero pointer
      // through getCPtr.
      BrimetoSsiCommonPINVOKE.ICommunicatorProxy_addConnectionStateChangedListener(swigCPtr, IConnectionStateChangedListenerProxy.getCPtr(listener));
      if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void removeConnectionStateChangedListener(IConnectionStateChangedListenerProxy listener) {
      BrimetoSsiCommonPINVOKE.ICommunicatorProxy_removeConnectionStateChangedListener(swigCPtr, IConnectionStateChangedListenerProxy.getCPtr(listener));
      if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual ConnectionStateProxy getConnectionState() {
      // The integer from native code is cast straight to the enum, so a value with no named member
      // still converts without error.
      ConnectionStateProxy ret = (ConnectionStateProxy)BrimetoSsiCommonPINVOKE.ICommunicatorProxy_getConnectionState(swigCPtr);
      if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual void setMessageReceivedListener(IMessageReceivedListenerProxy listener) {
      BrimetoSsiCommonPINVOKE.ICommunicatorProxy_setMessageReceivedListener(swigCPtr, IMessageReceivedListenerProxy.getCPtr(listener));
      if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates and owns a new native object. The pending-exception check runs before callback
    /// registration, so a failed creation throws before any table entry is added.
    /// </summary>
    public ICommunicatorProxy() : this(BrimetoSsiCommonPINVOKE.new_ICommunicatorProxy(), true) {
      if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
      SwigDirectorConnect();
    }

    private void SwigDirectorConnect() {
      swigDirectorHandle = GCHandle.Alloc(this, GCHandleType.Weak);
      // An entry is added, and the method's delegate connected below, only when the runtime type
      // overrides a method with this name and exactly these parameter types.
      if (SwigDerivedClassHasMethod("connect", connectMethodTypes)) {
        lock (connectHandles) {
          // Dictionary.Add throws ArgumentException if this address is already in the table for
          // this method.
          connectHandles.Add(swigCPtr.Handle, swigDirectorHandle);
        }
      }
      if (SwigDerivedClassHasMethod("cancelConnect", cancelConnectMethodTypes)) {
        lock (cancelConnectHandles) {
          cancelConnectHandles.Add(swigCPtr.Handle, swigDirectorHandle);
        }
      }
      if (SwigDerivedClassHasMethod("disconnect", disconnectMethodTypes)) {
        lock (disconnectHandles) {
          disconnectHandles.Add(swigCPtr.Handle, swigDirectorHandle);
        }
      }
      if (SwigDerivedClassHasMethod("addConnectionStateChangedListener", addConnectionStateChangedListenerMethodTypes)) {
        lock (addConnectionStateChangedListenerHandles) {
          addConnectionStateChangedListenerHandles.Add(swigCPtr.Handle, swigDirectorHandle);
        }
      }
      if (SwigDerivedClassHasMethod("removeConnectionStateChangedListener", removeConnectionStateChangedListenerMethodTypes)) {
        lock (removeConnectionStateChangedListenerHandles) {
          removeConnectionStateChangedListenerHandles.Add(swigCPtr.Handle, swigDirectorHandle);
        }
      }
      if (SwigDerivedClassHasMethod("getConnectionState", getConnectionStateMethodTypes)) {
        lock (getConnectionStateHandles) {
          getConnectionStateHandles.Add(swigCPtr.Handle, swigDirectorHandle);
        }
      }
      if (SwigDerivedClassHasMethod("pushMessage", pushMessageMethodTypes)) {
        lock (pushMessageHandles) {
          pushMessageHandles.Add(swigCPtr.Handle, swigDirectorHandle);
        }
      }
      if (SwigDerivedClassHasMethod("setMessageReceivedListener", setMessageReceivedListenerMethodTypes)) {
        lock (setMessageReceivedListenerHandles) {
          setMessageReceivedListenerHandles.Add(swigCPtr.Handle, swigDirectorHandle);
        }
      }
      if (SwigDerivedClassHasMethod("onNewMessageReceived", onNewMessageReceivedMethodTypes)) {
        lock (onNewMessageReceivedHandles) {
          onNewMessageReceivedHandles.Add(swigCPtr.Handle, swigDirectorHandle);
        }
      }
      // Each method gets its static delegate when overridden and null otherwise, so native code
      // calls back into managed code only for overridden methods. The override check runs again
      // here with the same arguments as the registrations above, so the two decisions agree.
      BrimetoSsiCommonPINVOKE.ICommunicatorProxy_director_connect(swigCPtr, SwigDerivedClassHasMethod("connect", connectMethodTypes) ? connectDelegate : null, SwigDerivedClassHasMethod("cancelConnect", cancelConnectMethodTypes) ? cancelConnectDelegate : null, SwigDerivedClassHasMethod("disconnect", disconnectMethodTypes) ? disconnectDelegate : null, SwigDerivedClassHasMethod("addConnectionStateChangedListener", addConnectionStateChangedListenerMethodTypes) ? addConnectionStateChangedListenerDelegate : null, SwigDerivedClassHasMethod("removeConnectionStateChangedListener", removeConnectionStateChangedListenerMethodTypes) ? removeConnectionStateChangedListenerDelegate : null, SwigDerivedClassHasMethod("getConnectionState", getConnectionStateMethodTypes) ? getConnectionStateDelegate : null, SwigDerivedClassHasMethod("pushMessage", pushMessageMethodTypes) ? pushMessageDelegate : null, SwigDerivedClassHasMethod("setMessageReceivedListener", setMessageReceivedListenerMethodTypes) ? setMessageReceivedListenerDelegate : null, SwigDerivedClassHasMethod("onNewMessageReceived", onNewMessageReceivedMethodTypes) ? onNewMessageReceivedDelegate : null);
    }

    /// <summary>
    /// Removes the address from every table. Remove on an absent key returns false without
    /// throwing, so methods that were never registered need no check.
    /// </summary>
    private void SwigDirectorRelease() {
      lock (connectHandles) {
        connectHandles.Remove(swigCPtr.Handle);
      }
      lock (cancelConnectHandles) {
        cancelConnectHandles.Remove(swigCPtr.Handle);
      }
      lock (disconnectHandles) {
        disconnectHandles.Remove(swigCPtr.Handle);
      }
      lock (addConnectionStateChangedListenerHandles) {
        addConnectionStateChangedListenerHandles.Remove(swigCPtr.Handle);
      }
      lock (removeConnectionStateChangedListenerHandles) {
        removeConnectionStateChangedListenerHandles.Remove(swigCPtr.Handle);
      }
      lock (getConnectionStateHandles) {
        getConnectionStateHandles.Remove(swigCPtr.Handle);
      }
      lock (pushMessageHandles) {
        pushMessageHandles.Remove(swigCPtr.Handle);
      }
      lock (setMessageReceivedListenerHandles) {
        setMessageReceivedListenerHandles.Remove(swigCPtr.Handle);
      }
      lock (onNewMessageReceivedHandles) {
        onNewMessageReceivedHandles.Remove(swigCPtr.Handle);
      }
    }

    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      // Searches public and non-public instance methods of the runtime type, inherited ones
      // included, for the first one with this name and exactly these parameter types.
      MethodInfo[] methods = GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
      MethodInfo methodInfo = null;
      for (int i = 0; i < methods.Length; i++) {
        MethodInfo method = methods[i];
        if (method.Name == methodName) {
          ParameterInfo[] parameters = method.GetParameters();
          // Counts must be equal before types are compared one by one. Each type must match
          // exactly, so a base or derived parameter type does not count.
          if (parameters != null && parameters.Length == methodTypes.Length) {
            bool match = true;
            for (int j = 0; j < parameters.Length; j++) {
              if (parameters[j].ParameterType != methodTypes[j]) {
                match = false;
                break;
              }
            }
            if (match) {
              methodInfo = method;
              break;
            }
          }
        }
      }
      // A match counts only if it is declared in a strict subclass. A method declared on
      // ICommunicatorProxy itself yields false, because IsSubclassOf excludes the type itself.
      return methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(ICommunicatorProxy));
    }

    /// <summary>
    /// Native code calls this with the native object's address, and the indexer throws
    /// KeyNotFoundException if no instance is registered under it. The virtual call reaches the
    /// subclass override, and the table stays locked for the whole call, so other calls of this
    /// method and any Dispose wait until it returns.
    /// </summary>
    private static bool SwigDirectorConnectCallback(IntPtr intPtr) {
      bool ret;
      lock (connectHandles) {
        GCHandle handle = connectHandles[intPtr];
        ret = ((ICommunicatorProxy)handle.Target).connect();
      }
      return ret;
    }

    private static bool SwigDirectorCancelConnectCallback(IntPtr intPtr) {
      bool ret;
      lock (cancelConnectHandles) {
        GCHandle handle = cancelConnectHandles[intPtr];
        ret = ((ICommunicatorProxy)handle.Target).cancelConnect();
      }
      return ret;
    }

    private static bool SwigDirectorDisconnectCallback(IntPtr intPtr) {
      bool ret;
      lock (disconnectHandles) {
        GCHandle handle = disconnectHandles[intPtr];
        ret = ((ICommunicatorProxy)handle.Target).disconnect();
      }
      return ret;
    }

    private static void SwigDirectorAddConnectionStateChangedListenerCallback(IntPtr intPtr, IntPtr listener) {
      lock (addConnectionStateChangedListenerHandles) {
        // The native listener is wrapped without ownership, so disposing this wrapper does not
        // delete the native listener.
        GCHandle handle = addConnectionStateChangedListenerHandles[intPtr];
        ((ICommunicatorProxy)handle.Target).addConnectionStateChangedListener(new IConnectionStateChangedListenerProxy(listener, false));
      }
    }

    private static void SwigDirectorRemoveConnectionStateChangedListenerCallback(IntPtr intPtr, IntPtr listener) {
      lock (removeConnectionStateChangedListenerHandles) {
        GCHandle handle = removeConnectionStateChangedListenerHandles[intPtr];
        ((ICommunicatorProxy)handle.Target).removeConnectionStateChangedListener(new IConnectionStateChangedListenerProxy(listener, false));
      }
    }

    private static int SwigDirectorGetConnectionStateCallback(IntPtr intPtr) {
      int ret;
      lock (getConnectionStateHandles) {
        GCHandle handle = getConnectionStateHandles[intPtr];
        // The enum result is cast to int to pass back across the native boundary.
        ret = (int)((ICommunicatorProxy)handle.Target).getConnectionState();
      }
      return ret;
    }

    private static void SwigDirectorPushMessageCallback(IntPtr intPtr, BrimetoSsiCommonPINVOKE.ArrayAndSizeBundle message) {
      lock (pushMessageHandles) {
        // Copies _size bytes from native memory into a new managed array before the override runs.
        // With a size of 4, the override receives its own 4-byte array, separate from the native
        // buffer.
        byte[] data = new byte[(int)message._size];
        Marshal.Copy(message._array, data, 0, (int)message._size);
        GCHandle handle = pushMessageHandles[intPtr];
        ((ICommunicatorProxy)handle.Target).pushMessage(data);
      }
    }

    private static void SwigDirectorSetMessageReceivedListenerCallback(IntPtr intPtr, IntPtr listener) {
      lock (setMessageReceivedListenerHandles) {
        GCHandle handle = setMessageReceivedListenerHandles[intPtr];
        ((ICommunicatorProxy)handle.Target).setMessageReceivedListener(new IMessageReceivedListenerProxy(listener, false));
      }
    }

    private static void SwigDirectorOnNewMessageReceivedCallback(IntPtr intPtr, BrimetoSsiCommonPINVOKE.ArrayAndSizeBundle receivedMessage) {
      lock (onNewMessageReceivedHandles) {
        GCHandle handle = onNewMessageReceivedHandles[intPtr];
        // This is the same copy as in the push callback, but done after the lookup, so a missing
        // address throws before any copy.
        byte[] data = new byte[(int)receivedMessage._size];
        Marshal.Copy(receivedMessage._array, data, 0, (int)receivedMessage._size);
        ((ICommunicatorProxy)handle.Target).onNewMessageReceived(data);
      }
    }

    /// <summary>
    /// These are the signatures native code uses to call back. The first argument is the native
    /// object's address, which is the key into the tables.
    /// </summary>
    public delegate bool ConnectDelegate(IntPtr intPtr);
    public delegate bool CancelConnectDelegate(IntPtr intPtr);
    public delegate bool DisconnectDelegate(IntPtr intPtr);
    public delegate void AddConnectionStateChangedListenerDelegate(IntPtr intPtr, IntPtr listener);
    public delegate void RemoveConnectionStateChangedListenerDelegate(IntPtr intPtr, IntPtr listener);
    public delegate int GetConnectionStateDelegate(IntPtr intPtr);
    public delegate void PushMessageDelegate(IntPtr intPtr, BrimetoSsiCommonPINVOKE.ArrayAndSizeBundle message);
    public delegate void SetMessageReceivedListenerDelegate(IntPtr intPtr, IntPtr listener);
    public delegate void OnNewMessageReceivedDelegate(IntPtr intPtr, BrimetoSsiCommonPINVOKE.ArrayAndSizeBundle receivedMessage);
  }

}
