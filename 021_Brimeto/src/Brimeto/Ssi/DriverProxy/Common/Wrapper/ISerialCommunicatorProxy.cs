/*
 * Wraps a native serial communicator behind a pointer. setPort, getPort, setSerialParameter,
 * setBreak, setDTR, setRTS and setEventReceivedListener each call a native entry point and rethrow
 * any exception the native side left pending. It also lets native code call back into managed
 * subclasses. The parameterless constructor creates an owned native object and then connects
 * callbacks. At connect time, reflection finds which of sixteen methods the runtime subclass
 * overrides, stores a weak handle under the native pointer in that method's static dictionary, and
 * passes the matching static delegate to native code. Dispose deletes an owned native object and
 * removes those entries again.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

public class ISerialCommunicatorProxy : ICommunicatorProxy {
  /// <summary>
  /// Native address paired with this wrapper; HandleRef keeps the wrapper reachable until a
  /// P/Invoke call using it returns. It is reset to zero by Dispose, which also makes later Dispose
  /// calls skip deletion.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Weak handle allocated in SwigDirectorConnect and stored in every handle dictionary this object
  /// registers in, so the registration alone does not keep the object alive.
  /// </summary>
  private GCHandle swigGCHandle;

  /// <summary>
  /// Delegates are held in static fields so they stay reachable while native code keeps function
  /// pointers to them; delegate N dispatches the callback for method N in the order used throughout
  /// the class.
  /// </summary>
  private static SwigDelegateISerialCommunicatorProxy_0 swigDelegate0;
  private static SwigDelegateISerialCommunicatorProxy_1 swigDelegate1;
  private static SwigDelegateISerialCommunicatorProxy_2 swigDelegate2;
  private static SwigDelegateISerialCommunicatorProxy_3 swigDelegate3;
  private static SwigDelegateISerialCommunicatorProxy_4 swigDelegate4;
  private static SwigDelegateISerialCommunicatorProxy_5 swigDelegate5;
  private static SwigDelegateISerialCommunicatorProxy_6 swigDelegate6;
  private static SwigDelegateISerialCommunicatorProxy_7 swigDelegate7;
  private static SwigDelegateISerialCommunicatorProxy_8 swigDelegate8;
  private static SwigDelegateISerialCommunicatorProxy_9 swigDelegate9;
  private static SwigDelegateISerialCommunicatorProxy_10 swigDelegate10;
  private static SwigDelegateISerialCommunicatorProxy_11 swigDelegate11;
  private static SwigDelegateISerialCommunicatorProxy_12 swigDelegate12;
  private static SwigDelegateISerialCommunicatorProxy_13 swigDelegate13;
  private static SwigDelegateISerialCommunicatorProxy_14 swigDelegate14;
  private static SwigDelegateISerialCommunicatorProxy_15 swigDelegate15;

  /// <summary>
  /// For each callback index, the Type array is the exact parameter list an override must have. The
  /// dictionary maps a native pointer to the weak handle of the object that overrides that method;
  /// it is shared by all instances and locked on every access.
  /// </summary>
  private static Type[] swigMethodTypes0;
  private static Dictionary<IntPtr, GCHandle> swigHandles0;
  private static Type[] swigMethodTypes1;
  private static Dictionary<IntPtr, GCHandle> swigHandles1;
  private static Type[] swigMethodTypes2;
  private static Dictionary<IntPtr, GCHandle> swigHandles2;
  private static Type[] swigMethodTypes3;
  private static Dictionary<IntPtr, GCHandle> swigHandles3;
  private static Type[] swigMethodTypes4;
  private static Dictionary<IntPtr, GCHandle> swigHandles4;
  private static Type[] swigMethodTypes5;
  private static Dictionary<IntPtr, GCHandle> swigHandles5;
  private static Type[] swigMethodTypes6;
  private static Dictionary<IntPtr, GCHandle> swigHandles6;
  private static Type[] swigMethodTypes7;
  private static Dictionary<IntPtr, GCHandle> swigHandles7;
  private static Type[] swigMethodTypes8;
  private static Dictionary<IntPtr, GCHandle> swigHandles8;
  private static Type[] swigMethodTypes9;
  private static Dictionary<IntPtr, GCHandle> swigHandles9;
  private static Type[] swigMethodTypes10;
  private static Dictionary<IntPtr, GCHandle> swigHandles10;
  private static Type[] swigMethodTypes11;
  private static Dictionary<IntPtr, GCHandle> swigHandles11;
  private static Type[] swigMethodTypes12;
  private static Dictionary<IntPtr, GCHandle> swigHandles12;
  private static Type[] swigMethodTypes13;
  private static Dictionary<IntPtr, GCHandle> swigHandles13;
  private static Type[] swigMethodTypes14;
  private static Dictionary<IntPtr, GCHandle> swigHandles14;
  private static Type[] swigMethodTypes15;
  private static Dictionary<IntPtr, GCHandle> swigHandles15;

  /// <summary>
  /// The base class is given the pointer converted by the upcast entry point, because the base view
  /// of the native object can sit at a different address; this class keeps the unconverted one.
  /// cMemoryOwn decides whether Dispose deletes the native object, and this constructor alone does
  /// not connect callbacks.
  /// </summary>
  public ISerialCommunicatorProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.ISerialCommunicatorProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native functions receive a null pointer instead of
  /// the call throwing.
  /// </summary>
  public static HandleRef getCPtr(ISerialCommunicatorProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was not called first, since Dispose suppresses finalization.
  /// </summary>
  ~ISerialCommunicatorProxy() {
    Dispose();
  }

  /// <summary>
  /// Ownership is cleared before the native delete so a repeated or concurrent call under the same
  /// lock cannot delete twice. SwigDirectorDisconnect runs while swigCPtr still holds the old
  /// address, so it removes the right dictionary keys; only afterwards is the pointer zeroed. A
  /// non-owned wrapper just drops its pointer, and the base Dispose runs in every case.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ISerialCommunicatorProxy(swigCPtr);
          SwigDirectorDisconnect();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }


  /// <summary>
  /// Equality is by native address, so two wrappers around one native object are equal, and any two
  /// disposed wrappers are equal because both hold zero.
  /// </summary>
  public override bool Equals(object obj) {
    ISerialCommunicatorProxy other = obj as ISerialCommunicatorProxy;
    if(other == null)
      return false;
    return swigCPtr.Handle.ToInt64() == other.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The 64-bit address is truncated to int; equal addresses still give equal hashes, which is all
  /// Equals requires.
  /// </summary>
  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The call is virtual so a subclass override becomes what native code reaches through delegate
  /// 9; the pending check turns an error recorded by the native side during the call into a managed
  /// exception here.
  /// </summary>
  public virtual void setPort(int port) {
    BrimetoSsiCommonPINVOKE.ISerialCommunicatorProxy_setPort(swigCPtr, port);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native result is returned only when no exception is pending; otherwise it is discarded and
  /// the exception is thrown.
  /// </summary>
  public virtual int getPort() {
    int ret = BrimetoSsiCommonPINVOKE.ISerialCommunicatorProxy_getPort(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The four values go to native code unchanged; nothing on the managed side checks their ranges.
  /// </summary>
  public virtual void setSerialParameter(int baudrate, int databit, int stopbit, char parity) {
    BrimetoSsiCommonPINVOKE.ISerialCommunicatorProxy_setSerialParameter(swigCPtr, baudrate, databit, stopbit, parity);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same forwarding and pending-exception pattern as setPort, with the flag passed as is.
  /// </summary>
  public virtual void setBreak(bool on) {
    BrimetoSsiCommonPINVOKE.ISerialCommunicatorProxy_setBreak(swigCPtr, on);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setDTR(bool on) {
    BrimetoSsiCommonPINVOKE.ISerialCommunicatorProxy_setDTR(swigCPtr, on);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setRTS(bool on) {
    BrimetoSsiCommonPINVOKE.ISerialCommunicatorProxy_setRTS(swigCPtr, on);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the listener's native pointer crosses over; a null listener is sent as a zero pointer
  /// through getCPtr.
  /// </summary>
  public virtual void setEventReceivedListener(IEventReceivedListenerProxy listener) {
    BrimetoSsiCommonPINVOKE.ISerialCommunicatorProxy_setEventReceivedListener(swigCPtr, IEventReceivedListenerProxy.getCPtr(listener));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The chained constructor sets swigCPtr before this body runs, which SwigDirectorConnect needs
  /// because it keys every registration by that address. A failed native construction throws before
  /// connecting, so no handles get registered for it.
  /// </summary>
  public ISerialCommunicatorProxy() : this(BrimetoSsiCommonPINVOKE.new_ISerialCommunicatorProxy(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  /// <summary>
  /// Dictionary.Add throws ArgumentException if the same native pointer is already present, so an
  /// address must be unregistered before it can be registered again.
  /// </summary>
  private static void SwigRegisterHandle(Dictionary<IntPtr, GCHandle> handles, IntPtr key, GCHandle handle) {
    lock(handles) {
      handles.Add(key, handle);
    }
  }

  /// <summary>
  /// Remove on a missing key does nothing, which lets disconnect clear all sixteen dictionaries
  /// even when only some were filled.
  /// </summary>
  private static void SwigUnregisterHandle(Dictionary<IntPtr, GCHandle> handles, IntPtr key) {
    lock(handles) {
      handles.Remove(key);
    }
  }

  /// <summary>
  /// All registrations happen before the native connect call, so any callback the native side makes
  /// after receiving a delegate finds its entry. Example: a subclass overriding only setPort(int)
  /// passes check 9 alone, gets one entry in swigHandles9, and delegate 9 is the only one sent.
  /// </summary>
  private void SwigDirectorConnect() {
    GCHandle gch = GCHandle.Alloc(this, GCHandleType.Weak);
    swigGCHandle = gch;
    if(SwigDerivedClassHasMethod("connect", swigMethodTypes0))
      SwigRegisterHandle(swigHandles0, swigCPtr.Handle, swigGCHandle);
    if(SwigDerivedClassHasMethod("cancelConnect", swigMethodTypes1))
      SwigRegisterHandle(swigHandles1, swigCPtr.Handle, swigGCHandle);
    if(SwigDerivedClassHasMethod("disconnect", swigMethodTypes2))
      SwigRegisterHandle(swigHandles2, swigCPtr.Handle, swigGCHandle);
    if(SwigDerivedClassHasMethod("addConnectionStateChangedListener", swigMethodTypes3))
      SwigRegisterHandle(swigHandles3, swigCPtr.Handle, swigGCHandle);
    if(SwigDerivedClassHasMethod("removeConnectionStateChangedListener", swigMethodTypes4))
      SwigRegisterHandle(swigHandles4, swigCPtr.Handle, swigGCHandle);
    if(SwigDerivedClassHasMethod("getConnectionState", swigMethodTypes5))
      SwigRegisterHandle(swigHandles5, swigCPtr.Handle, swigGCHandle);
    if(SwigDerivedClassHasMethod("pushMessage", swigMethodTypes6))
      SwigRegisterHandle(swigHandles6, swigCPtr.Handle, swigGCHandle);
    if(SwigDerivedClassHasMethod("setMessageReceivedListener", swigMethodTypes7))
      SwigRegisterHandle(swigHandles7, swigCPtr.Handle, swigGCHandle);
    if(SwigDerivedClassHasMethod("onNewMessageReceived", swigMethodTypes8))
      SwigRegisterHandle(swigHandles8, swigCPtr.Handle, swigGCHandle);
    if(SwigDerivedClassHasMethod("setPort", swigMethodTypes9))
      SwigRegisterHandle(swigHandles9, swigCPtr.Handle, swigGCHandle);
    if(SwigDerivedClassHasMethod("getPort", swigMethodTypes10))
      SwigRegisterHandle(swigHandles10, swigCPtr.Handle, swigGCHandle);
    if(SwigDerivedClassHasMethod("setSerialParameter", swigMethodTypes11))
      SwigRegisterHandle(swigHandles11, swigCPtr.Handle, swigGCHandle);
    if(SwigDerivedClassHasMethod("setBreak", swigMethodTypes12))
      SwigRegisterHandle(swigHandles12, swigCPtr.Handle, swigGCHandle);
    if(SwigDerivedClassHasMethod("setDTR", swigMethodTypes13))
      SwigRegisterHandle(swigHandles13, swigCPtr.Handle, swigGCHandle);
    if(SwigDerivedClassHasMethod("setRTS", swigMethodTypes14))
      SwigRegisterHandle(swigHandles14, swigCPtr.Handle, swigGCHandle);
    if(SwigDerivedClassHasMethod("setEventReceivedListener", swigMethodTypes15))
      SwigRegisterHandle(swigHandles15, swigCPtr.Handle, swigGCHandle);
    // A delegate is passed only for a method that passes the same check; the others get null.
    BrimetoSsiCommonPINVOKE.ISerialCommunicatorProxy_director_connect(swigCPtr, SwigDerivedClassHasMethod("connect", swigMethodTypes0) ? swigDelegate0 : null, SwigDerivedClassHasMethod("cancelConnect", swigMethodTypes1) ? swigDelegate1 : null, SwigDerivedClassHasMethod("disconnect", swigMethodTypes2) ? swigDelegate2 : null, SwigDerivedClassHasMethod("addConnectionStateChangedListener", swigMethodTypes3) ? swigDelegate3 : null, SwigDerivedClassHasMethod("removeConnectionStateChangedListener", swigMethodTypes4) ? swigDelegate4 : null, SwigDerivedClassHasMethod("getConnectionState", swigMethodTypes5) ? swigDelegate5 : null, SwigDerivedClassHasMethod("pushMessage", swigMethodTypes6) ? swigDelegate6 : null, SwigDerivedClassHasMethod("setMessageReceivedListener", swigMethodTypes7) ? swigDelegate7 : null, SwigDerivedClassHasMethod("onNewMessageReceived", swigMethodTypes8) ? swigDelegate8 : null, SwigDerivedClassHasMethod("setPort", swigMethodTypes9) ? swigDelegate9 : null, SwigDerivedClassHasMethod("getPort", swigMethodTypes10) ? swigDelegate10 : null, SwigDerivedClassHasMethod("setSerialParameter", swigMethodTypes11) ? swigDelegate11 : null, SwigDerivedClassHasMethod("setBreak", swigMethodTypes12) ? swigDelegate12 : null, SwigDerivedClassHasMethod("setDTR", swigMethodTypes13) ? swigDelegate13 : null, SwigDerivedClassHasMethod("setRTS", swigMethodTypes14) ? swigDelegate14 : null, SwigDerivedClassHasMethod("setEventReceivedListener", swigMethodTypes15) ? swigDelegate15 : null);
  }

  /// <summary>
  /// Called from Dispose after the native delete, while swigCPtr still holds the address used as
  /// the key.
  /// </summary>
  private void SwigDirectorDisconnect() {
    SwigUnregisterHandle(swigHandles0, swigCPtr.Handle);
    SwigUnregisterHandle(swigHandles1, swigCPtr.Handle);
    SwigUnregisterHandle(swigHandles2, swigCPtr.Handle);
    SwigUnregisterHandle(swigHandles3, swigCPtr.Handle);
    SwigUnregisterHandle(swigHandles4, swigCPtr.Handle);
    SwigUnregisterHandle(swigHandles5, swigCPtr.Handle);
    SwigUnregisterHandle(swigHandles6, swigCPtr.Handle);
    SwigUnregisterHandle(swigHandles7, swigCPtr.Handle);
    SwigUnregisterHandle(swigHandles8, swigCPtr.Handle);
    SwigUnregisterHandle(swigHandles9, swigCPtr.Handle);
    SwigUnregisterHandle(swigHandles10, swigCPtr.Handle);
    SwigUnregisterHandle(swigHandles11, swigCPtr.Handle);
    SwigUnregisterHandle(swigHandles12, swigCPtr.Handle);
    SwigUnregisterHandle(swigHandles13, swigCPtr.Handle);
    SwigUnregisterHandle(swigHandles14, swigCPtr.Handle);
    SwigUnregisterHandle(swigHandles15, swigCPtr.Handle);
  }

  /// <summary>
  /// Finds a public or non-public instance method on the runtime type with this exact name and
  /// exact parameter type sequence. It counts only when the most-derived declaration is in a
  /// subclass of this class. A method declared only in the base communicator type, and not overridden
  /// below this class, returns false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Candidates are narrowed by name, then by exact parameter count and type order, so an
    // overload such as setPort(long) does not match the int list. For an overridden virtual
    // method, reflection reports the override, whose declaring type is then checked.
    System.Reflection.MethodInfo methodInfo = GetType().GetMethods(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance).Where(mi => mi.Name == methodName)
    .Select(mi => new {Method = mi, Params = mi.GetParameters()})
    .Where(miWithParams => miWithParams.Params != null && miWithParams.Params.Length == methodTypes.Length && miWithParams.Params.Select(pi => pi.ParameterType).SequenceEqual(methodTypes))
    .Select(miWithParams => miWithParams.Method)
    .FirstOrDefault();
    // IsSubclassOf is false for this class itself, so only real overrides count.
    return methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(ISerialCommunicatorProxy));
  }

  /// <summary>
  /// Native code passes its own object pointer, which is the key stored at connect time. The lock
  /// is held for the whole managed call, so calls to this method are serialized across all
  /// instances, and a concurrent unregister of the same dictionary waits until the call returns.
  /// </summary>
  private static bool SwigDirectorconnect(IntPtr intPtr) {
    lock(swigHandles0) {
      GCHandle gch = swigHandles0[intPtr];
      return ((ISerialCommunicatorProxy)gch.Target).connect();
    }
  }

  private static bool SwigDirectorcancelConnect(IntPtr intPtr) {
    lock(swigHandles1) {
      GCHandle gch = swigHandles1[intPtr];
      return ((ISerialCommunicatorProxy)gch.Target).cancelConnect();
    }
  }

  private static bool SwigDirectordisconnect(IntPtr intPtr) {
    lock(swigHandles2) {
      GCHandle gch = swigHandles2[intPtr];
      return ((ISerialCommunicatorProxy)gch.Target).disconnect();
    }
  }

  /// <summary>
  /// The native listener is wrapped with ownership false, so disposing the wrapper never deletes
  /// the native listener. A new wrapper is made on each call, and because Equals compares native
  /// addresses, a remove override can still match the listener that was added.
  /// </summary>
  private static void SwigDirectoraddConnectionStateChangedListener(IntPtr intPtr, IntPtr listener) {
    lock(swigHandles3) {
      GCHandle gch = swigHandles3[intPtr];
      ((ISerialCommunicatorProxy)gch.Target).addConnectionStateChangedListener(new IConnectionStateChangedListenerProxy(listener, false));
    }
  }

  /// <summary>
  /// Same wrapping as the add callback; the override gets a fresh non-owning wrapper over the
  /// pointer native code passed.
  /// </summary>
  private static void SwigDirectorremoveConnectionStateChangedListener(IntPtr intPtr, IntPtr listener) {
    lock(swigHandles4) {
      GCHandle gch = swigHandles4[intPtr];
      ((ISerialCommunicatorProxy)gch.Target).removeConnectionStateChangedListener(new IConnectionStateChangedListenerProxy(listener, false));
    }
  }

  /// <summary>
  /// The managed result is cast to int because the callback signature returns int.
  /// </summary>
  private static int SwigDirectorgetConnectionState(IntPtr intPtr) {
    lock(swigHandles5) {
      GCHandle gch = swigHandles5[intPtr];
      return (int)((ISerialCommunicatorProxy)gch.Target).getConnectionState();
    }
  }

  /// <summary>
  /// The native buffer is copied into a new managed array of exactly _size bytes before the
  /// override runs, so the override gets its own copy. A size of zero yields an empty array.
  /// </summary>
  private static void SwigDirectorpushMessage(IntPtr intPtr, BrimetoSsiCommonPINVOKE.ArrayAndSizeBundle message) {
    lock(swigHandles6) {
      GCHandle gch = swigHandles6[intPtr];
      byte[] temp0 = new byte[(int)message._size];
      Marshal.Copy(message._array, temp0, 0, (int)message._size);
      ((ISerialCommunicatorProxy)gch.Target).pushMessage(temp0);
    }
  }

  /// <summary>
  /// The listener pointer is wrapped without ownership, so the native listener's lifetime stays
  /// with native code.
  /// </summary>
  private static void SwigDirectorsetMessageReceivedListener(IntPtr intPtr, IntPtr listener) {
    lock(swigHandles7) {
      GCHandle gch = swigHandles7[intPtr];
      ((ISerialCommunicatorProxy)gch.Target).setMessageReceivedListener(new IMessageReceivedListenerProxy(listener, false));
    }
  }

  /// <summary>
  /// Same copy as pushMessage: _size bytes from the native buffer go into a new array that the
  /// override receives.
  /// </summary>
  private static void SwigDirectoronNewMessageReceived(IntPtr intPtr, BrimetoSsiCommonPINVOKE.ArrayAndSizeBundle receivedMessage) {
    lock(swigHandles8) {
      GCHandle gch = swigHandles8[intPtr];
      byte[] temp0 = new byte[(int)receivedMessage._size];
      Marshal.Copy(receivedMessage._array, temp0, 0, (int)receivedMessage._size);
      ((ISerialCommunicatorProxy)gch.Target).onNewMessageReceived(temp0);
    }
  }

  /// <summary>
  /// Calling the virtual method reaches the subclass override found at connect time.
  /// </summary>
  private static void SwigDirectorsetPort(IntPtr intPtr, int port) {
    lock(swigHandles9) {
      GCHandle gch = swigHandles9[intPtr];
      ((ISerialCommunicatorProxy)gch.Target).setPort(port);
    }
  }

  /// <summary>
  /// The override's return value goes straight back to native code.
  /// </summary>
  private static int SwigDirectorgetPort(IntPtr intPtr) {
    lock(swigHandles10) {
      GCHandle gch = swigHandles10[intPtr];
      return ((ISerialCommunicatorProxy)gch.Target).getPort();
    }
  }

  /// <summary>
  /// The four arguments are passed in the same order as the native callback gives them.
  /// </summary>
  private static void SwigDirectorsetSerialParameter(IntPtr intPtr, int baudrate, int databit, int stopbit, char parity) {
    lock(swigHandles11) {
      GCHandle gch = swigHandles11[intPtr];
      ((ISerialCommunicatorProxy)gch.Target).setSerialParameter(baudrate, databit, stopbit, parity);
    }
  }

  /// <summary>
  /// The flag is passed through unchanged to the override.
  /// </summary>
  private static void SwigDirectorsetBreak(IntPtr intPtr, bool on) {
    lock(swigHandles12) {
      GCHandle gch = swigHandles12[intPtr];
      ((ISerialCommunicatorProxy)gch.Target).setBreak(on);
    }
  }

  /// <summary>
  /// Same dispatch as setBreak, through swigHandles13.
  /// </summary>
  private static void SwigDirectorsetDTR(IntPtr intPtr, bool on) {
    lock(swigHandles13) {
      GCHandle gch = swigHandles13[intPtr];
      ((ISerialCommunicatorProxy)gch.Target).setDTR(on);
    }
  }

  /// <summary>
  /// Same dispatch as setBreak, through swigHandles14.
  /// </summary>
  private static void SwigDirectorsetRTS(IntPtr intPtr, bool on) {
    lock(swigHandles14) {
      GCHandle gch = swigHandles14[intPtr];
      ((ISerialCommunicatorProxy)gch.Target).setRTS(on);
    }
  }

  /// <summary>
  /// The listener pointer is wrapped without ownership before the override runs, as in the other
  /// listener callbacks.
  /// </summary>
  private static void SwigDirectorsetEventReceivedListener(IntPtr intPtr, IntPtr listener) {
    lock(swigHandles15) {
      GCHandle gch = swigHandles15[intPtr];
      ((ISerialCommunicatorProxy)gch.Target).setEventReceivedListener(new IEventReceivedListenerProxy(listener, false));
    }
  }

  /// <summary>
  /// Runs once before the first instance is created, so every delegate and table exists before any
  /// connect. Each index has to match the index used in SwigDirectorConnect and the argument order
  /// of director_connect; swapping two indices would route one native callback to another method.
  /// </summary>
  static ISerialCommunicatorProxy() {
    swigDelegate0 = new SwigDelegateISerialCommunicatorProxy_0(SwigDirectorconnect);
    swigDelegate1 = new SwigDelegateISerialCommunicatorProxy_1(SwigDirectorcancelConnect);
    swigDelegate2 = new SwigDelegateISerialCommunicatorProxy_2(SwigDirectordisconnect);
    swigDelegate3 = new SwigDelegateISerialCommunicatorProxy_3(SwigDirectoraddConnectionStateChangedListener);
    swigDelegate4 = new SwigDelegateISerialCommunicatorProxy_4(SwigDirectorremoveConnectionStateChangedListener);
    swigDelegate5 = new SwigDelegateISerialCommunicatorProxy_5(SwigDirectorgetConnectionState);
    swigDelegate6 = new SwigDelegateISerialCommunicatorProxy_6(SwigDirectorpushMessage);
    swigDelegate7 = new SwigDelegateISerialCommunicatorProxy_7(SwigDirectorsetMessageReceivedListener);
    swigDelegate8 = new SwigDelegateISerialCommunicatorProxy_8(SwigDirectoronNewMessageReceived);
    swigDelegate9 = new SwigDelegateISerialCommunicatorProxy_9(SwigDirectorsetPort);
    swigDelegate10 = new SwigDelegateISerialCommunicatorProxy_10(SwigDirectorgetPort);
    swigDelegate11 = new SwigDelegateISerialCommunicatorProxy_11(SwigDirectorsetSerialParameter);
    swigDelegate12 = new SwigDelegateISerialCommunicatorProxy_12(SwigDirectorsetBreak);
    swigDelegate13 = new SwigDelegateISerialCommunicatorProxy_13(SwigDirectorsetDTR);
    swigDelegate14 = new SwigDelegateISerialCommunicatorProxy_14(SwigDirectorsetRTS);
    swigDelegate15 = new SwigDelegateISerialCommunicatorProxy_15(SwigDirectorsetEventReceivedListener);

    // An empty Type array matches only a method with no parameters, such as connect().
    swigMethodTypes0 = new Type[0];
    swigHandles0 = new Dictionary<IntPtr, GCHandle>();
    swigMethodTypes1 = new Type[0];
    swigHandles1 = new Dictionary<IntPtr, GCHandle>();
    swigMethodTypes2 = new Type[0];
    swigHandles2 = new Dictionary<IntPtr, GCHandle>();
    swigMethodTypes3 = new Type[] { typeof(IConnectionStateChangedListenerProxy) };
    swigHandles3 = new Dictionary<IntPtr, GCHandle>();
    swigMethodTypes4 = new Type[] { typeof(IConnectionStateChangedListenerProxy) };
    swigHandles4 = new Dictionary<IntPtr, GCHandle>();
    swigMethodTypes5 = new Type[0];
    swigHandles5 = new Dictionary<IntPtr, GCHandle>();
    // byte[] matches the array the message callbacks build from the native buffer.
    swigMethodTypes6 = new Type[] { typeof(byte[]) };
    swigHandles6 = new Dictionary<IntPtr, GCHandle>();
    swigMethodTypes7 = new Type[] { typeof(IMessageReceivedListenerProxy) };
    swigHandles7 = new Dictionary<IntPtr, GCHandle>();
    swigMethodTypes8 = new Type[] { typeof(byte[]) };
    swigHandles8 = new Dictionary<IntPtr, GCHandle>();
    swigMethodTypes9 = new Type[] { typeof(int) };
    swigHandles9 = new Dictionary<IntPtr, GCHandle>();
    swigMethodTypes10 = new Type[0];
    swigHandles10 = new Dictionary<IntPtr, GCHandle>();
    // Example: setSerialParameter(int, int, int, char) matches this list in this order, but an
    // override with parity as int would not count.
    swigMethodTypes11 = new Type[] { typeof(int), typeof(int), typeof(int), typeof(char) };
    swigHandles11 = new Dictionary<IntPtr, GCHandle>();
    swigMethodTypes12 = new Type[] { typeof(bool) };
    swigHandles12 = new Dictionary<IntPtr, GCHandle>();
    swigMethodTypes13 = new Type[] { typeof(bool) };
    swigHandles13 = new Dictionary<IntPtr, GCHandle>();
    swigMethodTypes14 = new Type[] { typeof(bool) };
    swigHandles14 = new Dictionary<IntPtr, GCHandle>();
    swigMethodTypes15 = new Type[] { typeof(IEventReceivedListenerProxy) };
    swigHandles15 = new Dictionary<IntPtr, GCHandle>();
  }

  /// <summary>
  /// The first parameter of each delegate is the native object's pointer, which the static handler
  /// uses to look up the managed instance; the remaining parameters mirror the managed method.
  /// </summary>
  public delegate bool SwigDelegateISerialCommunicatorProxy_0(IntPtr intPtr);
  public delegate bool SwigDelegateISerialCommunicatorProxy_1(IntPtr intPtr);
  public delegate bool SwigDelegateISerialCommunicatorProxy_2(IntPtr intPtr);
  public delegate void SwigDelegateISerialCommunicatorProxy_3(IntPtr intPtr, IntPtr listener);
  public delegate void SwigDelegateISerialCommunicatorProxy_4(IntPtr intPtr, IntPtr listener);
  public delegate int SwigDelegateISerialCommunicatorProxy_5(IntPtr intPtr);
  /// <summary>
  /// The bundle carries a native array pointer and a byte count that the handler copies out.
  /// </summary>
  public delegate void SwigDelegateISerialCommunicatorProxy_6(IntPtr intPtr, BrimetoSsiCommonPINVOKE.ArrayAndSizeBundle message);
  public delegate void SwigDelegateISerialCommunicatorProxy_7(IntPtr intPtr, IntPtr listener);
  public delegate void SwigDelegateISerialCommunicatorProxy_8(IntPtr intPtr, BrimetoSsiCommonPINVOKE.ArrayAndSizeBundle receivedMessage);
  public delegate void SwigDelegateISerialCommunicatorProxy_9(IntPtr intPtr, int port);
  public delegate int SwigDelegateISerialCommunicatorProxy_10(IntPtr intPtr);
  /// <summary>
  /// Parameter order here has to match both the native caller and swigMethodTypes11.
  /// </summary>
  public delegate void SwigDelegateISerialCommunicatorProxy_11(IntPtr intPtr, int baudrate, int databit, int stopbit, char parity);
  public delegate void SwigDelegateISerialCommunicatorProxy_12(IntPtr intPtr, bool on);
  public delegate void SwigDelegateISerialCommunicatorProxy_13(IntPtr intPtr, bool on);
  public delegate void SwigDelegateISerialCommunicatorProxy_14(IntPtr intPtr, bool on);
  public delegate void SwigDelegateISerialCommunicatorProxy_15(IntPtr intPtr, IntPtr listener);

}

}
