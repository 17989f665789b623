/*
 * Wraps a native TCP communicator object for managed code and lets a managed subclass override its
 * virtual methods, so that calls made on the native side reach the override. The parameterless
 * constructor creates and owns the native object and then registers the instance. For each of ten
 * methods that a subclass declares with the exact signature, it stores the instance in a static
 * per-method dictionary keyed by native pointer and hands that method's delegate to native code.
 * Native code calls the static callbacks with its pointer, and they look up the instance and
 * forward the call. Dispose deletes an owned native object and removes these registrations.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ITCPCommunicatorProxy : ICommunicatorProxy {
  /// <summary>
  /// Hides the base class field, so this class keeps its own pointer while the base class keeps the
  /// upcast one passed to it in the constructor.
  /// </summary>
  private new HandleRef swigCPtr;
  /// <summary>
  /// Weak handle to this instance, shared by every dictionary it is registered in, so the
  /// registrations alone do not keep the object alive.
  /// </summary>
  private GCHandle swigDelegateHandle;
  /// <summary>
  /// One static delegate per overridable method; the index matches the order of the method checks
  /// and of the arguments to the native connect call below.
  /// </summary>
  private static SwigDelegateITCPCommunicatorProxy_0 swigDelegate0 = null;
  private static SwigDelegateITCPCommunicatorProxy_1 swigDelegate1 = null;
  private static SwigDelegateITCPCommunicatorProxy_2 swigDelegate2 = null;
  private static SwigDelegateITCPCommunicatorProxy_3 swigDelegate3 = null;
  private static SwigDelegateITCPCommunicatorProxy_4 swigDelegate4 = null;
  private static SwigDelegateITCPCommunicatorProxy_5 swigDelegate5 = null;
  private static SwigDelegateITCPCommunicatorProxy_6 swigDelegate6 = null;
  private static SwigDelegateITCPCommunicatorProxy_7 swigDelegate7 = null;
  private static SwigDelegateITCPCommunicatorProxy_8 swigDelegate8 = null;
  private static SwigDelegateITCPCommunicatorProxy_9 swigDelegate9 = null;
  /// <summary>
  /// Parameter types that a subclass method must match exactly in SwigDerivedClassHasMethod for
  /// method 0 to count as overridden.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0;
  /// <summary>
  /// Maps a native object pointer to the weak handle of its managed wrapper, so the static callback
  /// for method 0 can find the right instance. Access is guarded by locking the dictionary itself.
  /// </summary>
  private static System.Collections.Generic.Dictionary< IntPtr, GCHandle > swigMethodTypes0_instances = new System.Collections.Generic.Dictionary< IntPtr, GCHandle >();
  private static global::System.Type[] swigMethodTypes1;
  private static System.Collections.Generic.Dictionary< IntPtr, GCHandle > swigMethodTypes1_instances = new System.Collections.Generic.Dictionary< IntPtr, GCHandle >();
  private static global::System.Type[] swigMethodTypes2;
  private static System.Collections.Generic.Dictionary< IntPtr, GCHandle > swigMethodTypes2_instances = new System.Collections.Generic.Dictionary< IntPtr, GCHandle >();
  private static global::System.Type[] swigMethodTypes3;
  private static System.Collections.Generic.Dictionary< IntPtr, GCHandle > swigMethodTypes3_instances = new System.Collections.Generic.Dictionary< IntPtr, GCHandle >();
  private static global::System.Type[] swigMethodTypes4;
  private static System.Collections.Generic.Dictionary< IntPtr, GCHandle > swigMethodTypes4_instances = new System.Collections.Generic.Dictionary< IntPtr, GCHandle >();
  private static global::System.Type[] swigMethodTypes5;
  private static System.Collections.Generic.Dictionary< IntPtr, GCHandle > swigMethodTypes5_instances = new System.Collections.Generic.Dictionary< IntPtr, GCHandle >();
  private static global::System.Type[] swigMethodTypes6;
  private static System.Collections.Generic.Dictionary< IntPtr, GCHandle > swigMethodTypes6_instances = new System.Collections.Generic.Dictionary< IntPtr, GCHandle >();
  private static global::System.Type[] swigMethodTypes7;
  private static System.Collections.Generic.Dictionary< IntPtr, GCHandle > swigMethodTypes7_instances = new System.Collections.Generic.Dictionary< IntPtr, GCHandle >();
  private static global::System.Type[] swigMethodTypes8;
  private static System.Collections.Generic.Dictionary< IntPtr, GCHandle > swigMethodTypes8_instances = new System.Collections.Generic.Dictionary< IntPtr, GCHandle >();
  private static global::System.Type[] swigMethodTypes9;
  private static System.Collections.Generic.Dictionary< IntPtr, GCHandle > swigMethodTypes9_instances = new System.Collections.Generic.Dictionary< IntPtr, GCHandle >();

  /// <summary>
  /// The base class gets the pointer converted by the native upcast, while this class stores the
  /// pointer as given; the two may differ.
  /// </summary>
  public ITCPCommunicatorProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.ITCPCommunicatorProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so callers can pass null through to native code without a
  /// separate check.
  /// </summary>
  public static HandleRef getCPtr(ITCPCommunicatorProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs the same cleanup as an explicit Dispose; Dispose suppresses further
  /// finalization once it has run.
  /// </summary>
  ~ITCPCommunicatorProxy() {
    Dispose();
  }

  /// <summary>
  /// Locking the instance keeps two concurrent Dispose calls from both deleting the native object.
  /// A second call finds a zero handle and only forwards to the base Dispose.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes the native object and unregisters. A wrapper made with
        // cMemoryOwn false just clears its handle, leaving the native object alive.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ITCPCommunicatorProxy(swigCPtr);
          // Must run before the handle is cleared below, because the dictionary removals use the
          // current pointer as their key.
          SwigDirectorDisconnect();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool result;
    ITCPCommunicatorProxy l = obj as ITCPCommunicatorProxy;
    if (l == null) {
      return false;
    }
    // Equality is by native address, so two wrappers created around the same native pointer
    // compare equal even though they are different managed objects.
    result = (swigCPtr.Handle.ToInt64() == ((ITCPCommunicatorProxy)obj).swigCPtr.Handle.ToInt64());
    return result;
  }

  public override int GetHashCode() {
    // The 64-bit address is narrowed to int; in an unchecked context only the low 32 bits remain,
    // so 0x100000010 hashes to 0x10.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual bool setTarget(string ipAddress, int port) {
    bool LclScpvarRetval = BrimetoSsiCommonPINVOKE.ITCPCommunicatorProxy_setTarget(swigCPtr, ipAddress, port);
    // An error raised on the native side is stored as pending and rethrown here, in which case the
    // native return value is discarded.
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return LclScpvarRetval;
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns. The director registration happens only
  /// after the chained constructor has set swigCPtr, because the registration uses it as its key.
  /// </summary>
  public ITCPCommunicatorProxy() : this(BrimetoSsiCommonPINVOKE.new_ITCPCommunicatorProxy(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    // The weak handle is allocated once and the same handle is stored for every method this
    // subclass overrides.
    ITCPCommunicatorProxy currentThis = this;
    GCHandle thisHandle = GCHandle.Alloc(currentThis, GCHandleType.Weak);
    swigDelegateHandle = thisHandle;
    // Dictionary.Add throws if the same native pointer is already registered for this method, for
    // example when two wrappers are connected over one native object.
    if (SwigDerivedClassHasMethod("connect", swigMethodTypes0))
      lock(swigMethodTypes0_instances){ swigMethodTypes0_instances.Add((IntPtr)swigCPtr.Handle, thisHandle);}
    if (SwigDerivedClassHasMethod("cancelConnect", swigMethodTypes1))
      lock(swigMethodTypes1_instances){ swigMethodTypes1_instances.Add((IntPtr)swigCPtr.Handle, thisHandle);}
    if (SwigDerivedClassHasMethod("disconnect", swigMethodTypes2))
      lock(swigMethodTypes2_instances){ swigMethodTypes2_instances.Add((IntPtr)swigCPtr.Handle, thisHandle);}
    if (SwigDerivedClassHasMethod("addConnectionStateChangedListener", swigMethodTypes3))
      lock(swigMethodTypes3_instances){ swigMethodTypes3_instances.Add((IntPtr)swigCPtr.Handle, thisHandle);}
    if (SwigDerivedClassHasMethod("removeConnectionStateChangedListener", swigMethodTypes4))
      lock(swigMethodTypes4_instances){ swigMethodTypes4_instances.Add((IntPtr)swigCPtr.Handle, thisHandle);}
    if (SwigDerivedClassHasMethod("getConnectionState", swigMethodTypes5))
      lock(swigMethodTypes5_instances){ swigMethodTypes5_instances.Add((IntPtr)swigCPtr.Handle, thisHandle);}
    if (SwigDerivedClassHasMethod("pushMessage", swigMethodTypes6))
      lock(swigMethodTypes6_instances){ swigMethodTypes6_instances.Add((IntPtr)swigCPtr.Handle, thisHandle);}
    if (SwigDerivedClassHasMethod("setMessageReceivedListener", swigMethodTypes7))
      lock(swigMethodTypes7_instances){ swigMethodTypes7_instances.Add((IntPtr)swigCPtr.Handle, thisHandle);}
    if (SwigDerivedClassHasMethod("onNewMessageReceived", swigMethodTypes8))
      lock(swigMethodTypes8_instances){ swigMethodTypes8_instances.Add((IntPtr)swigCPtr.Handle, thisHandle);}
    if (SwigDerivedClassHasMethod("setTarget", swigMethodTypes9))
      lock(swigMethodTypes9_instances){ swigMethodTypes9_instances.Add((IntPtr)swigCPtr.Handle, thisHandle);}
    // A delegate is passed only for a method that passes the same check; the others get null.
    BrimetoSsiCommonPINVOKE.ITCPCommunicatorProxy_director_connect(swigCPtr, SwigDerivedClassHasMethod("connect", swigMethodTypes0) ? swigDelegate0 : null, SwigDerivedClassHasMethod("cancelConnect", swigMethodTypes1) ? swigDelegate1 : null, SwigDerivedClassHasMethod("disconnect", swigMethodTypes2) ? swigDelegate2 : null, SwigDerivedClassHasMethod("addConnectionStateChangedListener", swigMethodTypes3) ? swigDelegate3 : null, SwigDerivedClassHasMethod("removeConnectionStateChangedListener", swigMethodTypes4) ? swigDelegate4 : null, SwigDerivedClassHasMethod("getConnectionState", swigMethodTypes5) ? swigDelegate5 : null, SwigDerivedClassHasMethod("pushMessage", swigMethodTypes6) ? swigDelegate6 : null, SwigDerivedClassHasMethod("setMessageReceivedListener", swigMethodTypes7) ? swigDelegate7 : null, SwigDerivedClassHasMethod("onNewMessageReceived", swigMethodTypes8) ? swigDelegate8 : null, SwigDerivedClassHasMethod("setTarget", swigMethodTypes9) ? swigDelegate9 : null);
  }

  private void SwigDirectorDisconnect() {
    lock(swigMethodTypes0_instances){ swigMethodTypes0_instances.Remove((IntPtr)swigCPtr.Handle);}
    lock(swigMethodTypes1_instances){ swigMethodTypes1_instances.Remove((IntPtr)swigCPtr.Handle);}
    lock(swigMethodTypes2_instances){ swigMethodTypes2_instances.Remove((IntPtr)swigCPtr.Handle);}
    lock(swigMethodTypes3_instances){ swigMethodTypes3_instances.Remove((IntPtr)swigCPtr.Handle);}
    lock(swigMethodTypes4_instances){ swigMethodTypes4_instances.Remove((IntPtr)swigCPtr.Handle);}
    lock(swigMethodTypes5_instances){ swigMethodTypes5_instances.Remove((IntPtr)swigCPtr.Handle);}
    lock(swigMethodTypes6_instances){ swigMethodTypes6_instances.Remove((IntPtr)swigCPtr.Handle);}
    lock(swigMethodTypes7_instances){ swigMethodTypes7_instances.Remove((IntPtr)swigCPtr.Handle);}
    lock(swigMethodTypes8_instances){ swigMethodTypes8_instances.Remove((IntPtr)swigCPtr.Handle);}
    lock(swigMethodTypes9_instances){ swigMethodTypes9_instances.Remove((IntPtr)swigCPtr.Handle);}
  }

  /// <summary>
  /// Reflection check that decides whether an override gets registered. It matches by name and by
  /// exact parameter types from methodTypes. The first match wins, and it counts only if its
  /// declaring type is a subclass of this class, not this class itself. For example, a subclass declaring connect()
  /// passes, but a method with the same name and different parameters does not.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // Includes non-public instance methods, so an override with any access level is found.
    global::System.Reflection.MethodInfo[] methodInfos = GetType().GetMethods(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
    global::System.Reflection.MethodInfo methodInfoGeneric = null;
    for (int i = 0; i < methodInfos.Length; i++) {
      if (methodInfos[i].Name == methodName) {
        global::System.Reflection.ParameterInfo[] parameters = methodInfos[i].GetParameters();
        if (parameters != null && parameters.Length == methodTypes.Length) {
          bool parametersMatch = true;
          for (int j = 0; j < parameters.Length; j++) {
            if (parameters[j].ParameterType != methodTypes[j]) {
              parametersMatch = false;
              break;
            }
          }
          if(parametersMatch) {
            methodInfoGeneric = methodInfos[i];
            break;
          }
        }
      }
    }
    if(methodInfoGeneric != null) {
      return methodInfoGeneric.DeclaringType.IsSubclassOf(typeof(ITCPCommunicatorProxy));
    } else {
      return false;
    }
  }

  /// <summary>
  /// Called from native code with the native object's pointer. The indexer throws
  /// KeyNotFoundException if that pointer is not registered for this method, for example after
  /// Dispose has removed it.
  /// </summary>
  private static bool SwigDirectorconnect(IntPtr intPtr) {
    lock (swigMethodTypes0_instances){
      GCHandle thisHandle = (GCHandle)swigMethodTypes0_instances[intPtr];
      // The lock is held for the whole call, so the override runs while no other thread can
      // register or unregister for this method.
      return ((ITCPCommunicatorProxy)thisHandle.Target).connect();
    }
  }

  private static bool SwigDirectorcancelConnect(IntPtr intPtr) {
    lock (swigMethodTypes1_instances){
      GCHandle thisHandle = (GCHandle)swigMethodTypes1_instances[intPtr];
      return ((ITCPCommunicatorProxy)thisHandle.Target).cancelConnect();
    }
  }

  private static bool SwigDirectordisconnect(IntPtr intPtr) {
    lock (swigMethodTypes2_instances){
      GCHandle thisHandle = (GCHandle)swigMethodTypes2_instances[intPtr];
      return ((ITCPCommunicatorProxy)thisHandle.Target).disconnect();
    }
  }

  /// <summary>
  /// The callbacks that receive a listener wrap the native pointer with cMemoryOwn false, so
  /// disposing or finalizing that wrapper never deletes the native listener.
  /// </summary>
  private static void SwigDirectoraddConnectionStateChangedListener(IntPtr intPtr, IntPtr listener) {
    lock (swigMethodTypes3_instances){
      GCHandle thisHandle = (GCHandle)swigMethodTypes3_instances[intPtr];
      ((ITCPCommunicatorProxy)thisHandle.Target).addConnectionStateChangedListener(new IConnectionStateChangedListenerProxy(listener, false));
    }
  }

  private static void SwigDirectorremoveConnectionStateChangedListener(IntPtr intPtr, IntPtr listener) {
    lock (swigMethodTypes4_instances){
      GCHandle thisHandle = (GCHandle)swigMethodTypes4_instances[intPtr];
      ((ITCPCommunicatorProxy)thisHandle.Target).removeConnectionStateChangedListener(new IConnectionStateChangedListenerProxy(listener, false));
    }
  }

  private static int SwigDirectorgetConnectionState(IntPtr intPtr) {
    lock (swigMethodTypes5_instances){
      GCHandle thisHandle = (GCHandle)swigMethodTypes5_instances[intPtr];
      // The result of getConnectionState is converted to int to match the native callback's return
      // type.
      return (int)((ITCPCommunicatorProxy)thisHandle.Target).getConnectionState();
    }
  }

  /// <summary>
  /// Copies the native buffer into a new managed array of _size bytes, so the override gets an
  /// array it can keep after the native buffer is gone. For example, _size 5 gives a 5-byte copy,
  /// and _size 0 gives an empty array.
  /// </summary>
  private static void SwigDirectorpushMessage(IntPtr intPtr, BrimetoSsiCommonPINVOKE.ArrayAndSizeBundle message) {
    lock (swigMethodTypes6_instances){
      GCHandle thisHandle = (GCHandle)swigMethodTypes6_instances[intPtr];
      byte[] messageByteArray = new byte[(int)message._size]; 
      System.Runtime.InteropServices.Marshal.Copy((IntPtr)message._array, messageByteArray, 0, (int)message._size);
      ((ITCPCommunicatorProxy)thisHandle.Target).pushMessage(messageByteArray);
    }
  }

  private static void SwigDirectorsetMessageReceivedListener(IntPtr intPtr, IntPtr listener) {
    lock (swigMethodTypes7_instances){
      GCHandle thisHandle = (GCHandle)swigMethodTypes7_instances[intPtr];
      ((ITCPCommunicatorProxy)thisHandle.Target).setMessageReceivedListener(new IMessageReceivedListenerProxy(listener, false));
    }
  }

  /// <summary>
  /// Same copy as pushMessage: the received bytes are moved into a fresh managed array before the
  /// override sees them.
  /// </summary>
  private static void SwigDirectoronNewMessageReceived(IntPtr intPtr, BrimetoSsiCommonPINVOKE.ArrayAndSizeBundle receivedMessage) {
    lock (swigMethodTypes8_instances){
      GCHandle thisHandle = (GCHandle)swigMethodTypes8_instances[intPtr];
      byte[] receivedMessageByteArray = new byte[(int)receivedMessage._size]; 
      System.Runtime.InteropServices.Marshal.Copy((IntPtr)receivedMessage._array, receivedMessageByteArray, 0, (int)receivedMessage._size);
      ((ITCPCommunicatorProxy)thisHandle.Target).onNewMessageReceived(receivedMessageByteArray);
    }
  }

  /// <summary>
  /// Forwards to the subclass's setTarget override, and its result goes back to native code as the
  /// return value.
  /// </summary>
  private static bool SwigDirectorsetTarget(IntPtr intPtr, string ipAddress, int port) {
    lock (swigMethodTypes9_instances){
      GCHandle thisHandle = (GCHandle)swigMethodTypes9_instances[intPtr];
      return ((ITCPCommunicatorProxy)thisHandle.Target).setTarget(ipAddress, port);
    }
  }

  /// <summary>
  /// Every callback delegate uses StdCall, which must match the calling convention the native side
  /// uses to invoke it. Each signature mirrors the matching static callback above, with the native
  /// object pointer first.
  /// </summary>
  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate bool SwigDelegateITCPCommunicatorProxy_0(IntPtr intPtr);
  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate bool SwigDelegateITCPCommunicatorProxy_1(IntPtr intPtr);
  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate bool SwigDelegateITCPCommunicatorProxy_2(IntPtr intPtr);
  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void SwigDelegateITCPCommunicatorProxy_3(IntPtr intPtr, IntPtr listener);
  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void SwigDelegateITCPCommunicatorProxy_4(IntPtr intPtr, IntPtr listener);
  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate int SwigDelegateITCPCommunicatorProxy_5(IntPtr intPtr);
  /// <summary>
  /// The message arrives as a pointer-and-size bundle rather than a byte array, and the static
  /// callback copies it before forwarding.
  /// </summary>
  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void SwigDelegateITCPCommunicatorProxy_6(IntPtr intPtr, BrimetoSsiCommonPINVOKE.ArrayAndSizeBundle message);
  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void SwigDelegateITCPCommunicatorProxy_7(IntPtr intPtr, IntPtr listener);
  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void SwigDelegateITCPCommunicatorProxy_8(IntPtr intPtr, BrimetoSsiCommonPINVOKE.ArrayAndSizeBundle receivedMessage);
  /// <summary>
  /// The string parameter is marshalled from native memory with the default string marshalling when
  /// native code calls back into setTarget.
  /// </summary>
  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate bool SwigDelegateITCPCommunicatorProxy_9(IntPtr intPtr, string ipAddress, int port);
}
}
