/*
 * Lets a managed subclass receive electronic bubble state updates from native code. The public
 * constructor creates a native listener that this wrapper owns, then calls AddCallbacks.
 * AddCallbacks stores a weak handle to the instance in a static table, keyed by its native
 * pointer, and connects the shared static delegate only when a subclass overrides the handler.
 * Native code calls that delegate with the listener pointer, and the dispatcher looks up the
 * instance and invokes its virtual handler.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {
    
using System;
using System.Runtime.InteropServices;
using AntennaBridge;

public class IElectronicBubbleStateListenerProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private GCHandle swigGCHandle;

  internal IElectronicBubbleStateListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(IElectronicBubbleStateListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IElectronicBubbleStateListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        NativeGnss.CSharp_delete_IElectronicBubbleStateListenerProxy(swigCPtr);
        // Runs while swigCPtr still holds the native pointer, because that pointer is the table
        // key; after the reset below, the removal would look up zero instead.
        NullOutCallbacks();
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IElectronicBubbleStateListenerProxy)
      equal = (((IElectronicBubbleStateListenerProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual void onElectronicBubbleStateUpdate(ElectronicBubbleStateUpdateProxy electronicBubbleStateUpdate) {
    NativeGnss.CSharp_IElectronicBubbleStateListenerProxy_onElectronicBubbleStateUpdate(swigCPtr, ElectronicBubbleStateUpdateProxy.GetCPtr(electronicBubbleStateUpdate));
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  /// <summary>
  /// The chained constructor stores the native pointer first, so AddCallbacks can key the table on
  /// it. A pending exception from native creation is thrown before any callback is registered.
  /// </summary>
  public IElectronicBubbleStateListenerProxy() : this(NativeGnss.CSharp_new_IElectronicBubbleStateListenerProxy(), true) {
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    AddCallbacks();
  }

  /// <summary>
  /// The first argument is the native listener pointer, which the dispatcher uses as the table key.
  /// </summary>
  public delegate void SwigDelegateIElectronicBubbleStateListenerProxy_0(IntPtr intPtr, IntPtr electronicBubbleStateUpdate);

  private void AddCallbacks() {
    swigGCHandle = GCHandle.Alloc(this, GCHandleType.Weak);
    // Only a method with the exact ElectronicBubbleStateUpdateProxy signature, declared on a
    // subclass, gets registered for dispatch and connected.
    if (FindBaseClassMethod("onElectronicBubbleStateUpdate", eventMethodParmTypes0)) {
      lock (swigDelegateEventMethodDispatchPair) {
        swigDelegateEventMethodDispatchPair.Add(swigCPtr.Handle, swigGCHandle);
      }
    }
    // Passes null instead of the shared delegate when no subclass override exists, which matches
    // the table having no entry for this instance.
    NativeGnss.CSharp_IElectronicBubbleStateListenerProxy_director_connect(swigCPtr, FindBaseClassMethod("onElectronicBubbleStateUpdate", eventMethodParmTypes0) ? swigDelegate0 : null);
  }

  private void NullOutCallbacks() {
    lock (swigDelegateEventMethodDispatchPair) {
      swigDelegateEventMethodDispatchPair.Remove(swigCPtr.Handle);
    }
  }

  static private System.Type[] eventMethodParmTypes0 = {typeof (ElectronicBubbleStateUpdateProxy)};

  static private System.Collections.Generic.Dictionary<IntPtr, GCHandle> swigDelegateEventMethodDispatchPair = new System.Collections.Generic.Dictionary<IntPtr, GCHandle>();

  /// <summary>
  /// Reflects over the runtime type, so the answer differs per subclass. It scans instance methods
  /// of any visibility and stops at the first method named methodName whose parameter types match
  /// methodTypes exactly and in order; for example, a subclass overload taking an object parameter
  /// is skipped.
  /// </summary>
  private bool FindBaseClassMethod(string methodName, Type[] methodTypes) {
    bool foundMethod = false;
    System.Reflection.MethodInfo[] methods = GetType().GetMethods(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
    System.Reflection.MethodInfo currentMethodInfo = null;
    for (int i = 0; (!foundMethod) && (i < methods.Length); ++i)
      if ((currentMethodInfo = methods[i]).Name == methodName) {
        System.Reflection.ParameterInfo[] methodParameters = currentMethodInfo.GetParameters();
        if (methodParameters != null && methodParameters.Length == methodTypes.Length) {
          foundMethod = true;
          for (int j = 0; foundMethod && (j < methodParameters.Length); ++j)
            if(methodParameters[j].ParameterType != methodTypes[j])
              foundMethod = false;
          if (foundMethod)
            break;
          }
        }
    // Also requires the match to be declared on a subclass, so neither the base method nor an
    // unrelated method with the same name and parameters counts.
    return foundMethod && currentMethodInfo.DeclaringType.IsSubclassOf(typeof(IElectronicBubbleStateListenerProxy));
  }

  static private void SwigDirectorOnElectronicBubbleStateUpdate(IntPtr intPtr, IntPtr electronicBubbleStateUpdate) {
    // The handler runs while the table lock is held, so registration and removal by other
    // instances wait until it returns.
    lock(swigDelegateEventMethodDispatchPair) {
      ((IElectronicBubbleStateListenerProxy)swigDelegateEventMethodDispatchPair[intPtr].Target).onElectronicBubbleStateUpdate(new ElectronicBubbleStateUpdateProxy(electronicBubbleStateUpdate, false));
    }
  }

  /// <summary>
  /// Kept in a static field so the delegate stays reachable while native code may call through the
  /// pointer marshaled from it; every instance shares this one delegate.
  /// </summary>
  static private SwigDelegateIElectronicBubbleStateListenerProxy_0 swigDelegate0 = new SwigDelegateIElectronicBubbleStateListenerProxy_0(SwigDirectorOnElectronicBubbleStateUpdate);
}

}
