/*
 * Wraps a native link-error listener so managed code can receive its connection-lost callback. The
 * public constructor creates and owns a native listener, then connects it: reflection checks
 * whether the runtime type overrides the parameterless onConnectionLost, and only then is a weak
 * handle stored in a static map keyed by the native pointer and a static callback handed to native
 * code. When native code calls back, that callback finds the wrapper in the map and invokes its
 * override. Dispose deletes an owned native object, drops the map entry and zeroes the pointer;
 * the finalizer calls Dispose.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using AntennaBridge;

public class ILinkErrorListenerProxy : IDisposable {
  /// <summary>
  /// Wraps an existing native pointer without connecting a callback; cMemoryOwn decides whether
  /// Dispose deletes the native object.
  /// </summary>
  internal ILinkErrorListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(ILinkErrorListenerProxy obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILinkErrorListenerProxy() {
    Dispose();
  }

  /// <summary>
  /// The ownership flag is cleared before deleting, so a second call, such as the finalizer after
  /// an explicit Dispose, deletes nothing; the pointer is zeroed even for non-owning wrappers.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_ILinkErrorListenerProxy(swigCPtr);
          // Must run before the pointer is zeroed at the next step, because the map is keyed by
          // swigCPtr.Handle.
          swigReleaseObjectRef();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    if(ReferenceEquals(this, obj)) {
      return true;
    }

    ILinkErrorListenerProxy other = obj as ILinkErrorListenerProxy;
    // Two wrappers are equal when they hold the same native address, even if they are different
    // managed objects.
    return other != null && swigCPtr.Handle.ToInt64() == ((ILinkErrorListenerProxy)obj).swigCPtr.Handle.ToInt64();
  }

  public override int GetHashCode() {
    // Equal addresses give equal hashes, which keeps this consistent with Equals.
    return (int)swigCPtr.Handle.ToInt64();
  }


  /// <summary>
  /// Any error recorded by the native call is rethrown here as a managed exception.
  /// </summary>
  public virtual void onConnectionLost() {
    NativeGnss.CSharp_ILinkErrorListenerProxy_onConnectionLost(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }


  public ILinkErrorListenerProxy()
    : this(NativeGnss.CSharp_new_ILinkErrorListenerProxy(), true) {
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    // Runs after the chained constructor has set swigCPtr, which both the map key and the connect
    // call use.
    SwigDirectorConnect();
  }



  private void SwigDirectorConnect() {
    // A weak handle lets the map refer to the wrapper without keeping it alive.
    var intPtr = GCHandle.Alloc(this, GCHandleType.Weak);
    this.swigObjectRef = intPtr;

    bool methodSetOnThis = this.TryGetMethod("onConnectionLost",
      SwigDelegateILinkErrorListenerProxy_0_types);

    // Only registered and connected when a subclass overrides the method.
    if(methodSetOnThis)
    {
      var thisDictionary = IntPtrMap;
      lock (thisDictionary)
      {
        // Dictionary.Add throws if this native address is already registered.
        IntPtrMap.Add(swigCPtr.Handle, this.swigObjectRef);
      }
    }
    // Passing null when there is no override leaves native code with no managed callback to
    // invoke.
    NativeGnss.CSharp_ILinkErrorListenerProxy_director_connect(swigCPtr, methodSetOnThis ? SwigDelegateILinkErrorListenerProxy_0Callback : null);
  }

  private void swigReleaseObjectRef()
  {
    var thisDictionary = IntPtrMap;
    lock (thisDictionary)
    {
      IntPtrMap.Remove(swigCPtr.Handle);
    }
  }

  private bool TryGetMethod(string methodName, Type[] methodTypes)
  {
    MethodInfo[] methods = this.GetType().GetMethods(
      BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);

    // search down the class hierarchy to find this method.
    MethodInfo methodInfo = null;
    // Takes the first method whose name and parameter types match; the empty types array matches
    // only the parameterless overload.
    for (int i = 0; i < methods.Length; ++i)
    {
      if (methods[i].Name == methodName)
      {
        ParameterInfo[] parInfo = methods[i].GetParameters();

        if (parInfo != null && parInfo.Length == methodTypes.Length)
        {
          bool bPar = true;
          for (int j = 0; j < parInfo.Length; ++j)
          {
            if (parInfo[j].ParameterType != methodTypes[j])
            {
              bPar = false;
              break;
            }
          }

          if (bPar)
          {
            methodInfo = methods[i];
            break;
          }
        }
      }
    }

    bool bInClass = (methodInfo != null);

    // For a plain ILinkErrorListenerProxy instance the declaring type is the class itself and
    // IsSubclassOf returns false; a subclass that overrides onConnectionLost yields true.
    bool bInDerived = (
      bInClass &&
      methodInfo.DeclaringType.IsSubclassOf(typeof(ILinkErrorListenerProxy))
    );

    // True only when a matching method is declared on a type that derives from this class.
    return bInDerived;
  }

  public delegate void SwigDelegateILinkErrorListenerProxy_0(IntPtr intPtr);

  /// <summary>
  /// The static field keeps this delegate reachable for as long as the type is loaded.
  /// </summary>
  private static readonly SwigDelegateILinkErrorListenerProxy_0 SwigDelegateILinkErrorListenerProxy_0Callback = new SwigDelegateILinkErrorListenerProxy_0(SwigDirectorMethodonConnectionLost);
  private static readonly Type[] SwigDelegateILinkErrorListenerProxy_0_types = new Type[] {  };

  /// <summary>
  /// Shared by all instances; each access locks the dictionary itself.
  /// </summary>
  private static Dictionary<IntPtr, GCHandle> IntPtrMap = new Dictionary<IntPtr, GCHandle>();

  /// <summary>
  /// The indexer throws KeyNotFoundException for an unregistered pointer, and the override runs
  /// while the map lock is held.
  /// </summary>
  private static void SwigDirectorMethodonConnectionLost (IntPtr intPtr)
  {
    var target = default(GCHandle);

    var dictionary = IntPtrMap;
    lock (dictionary)
    {
      target = dictionary[intPtr];

      var o = (ILinkErrorListenerProxy)target.Target;
      o.onConnectionLost();
    }
  }

  private HandleRef swigCPtr = new HandleRef(null, IntPtr.Zero);

  private GCHandle swigObjectRef;

  protected bool swigCMemOwn;

}

}
