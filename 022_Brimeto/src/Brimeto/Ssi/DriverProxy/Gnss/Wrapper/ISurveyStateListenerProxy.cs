/*
 * Lets managed code receive native survey state changes by subclassing the listener and overriding
 * onSurveyStateChanged. The public constructor creates the native listener. SwigDirectorConnect
 * then uses reflection to see whether the runtime type overrides the callback. If it does, it
 * records the native address in a static map and gives native code a static delegate. When native
 * code fires, SwigDirectorOnSurveyStateChanged looks up the address, resolves the weak GCHandle to
 * the managed object and calls its override. Dispose on an owning instance deletes the native
 * listener and removes the map entry.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using AntennaBridge;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

public class ISurveyStateListenerProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Weak handle, so the map entry alone does not keep the listener alive; once the object is
  /// collected, Target becomes null.
  /// </summary>
  private GCHandle gcHandle;

  internal ISurveyStateListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(ISurveyStateListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISurveyStateListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_ISurveyStateListenerProxy(swigCPtr);
          SwigDirectorDisconnect();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    return obj is ISurveyStateListenerProxy && ((ISurveyStateListenerProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual void onSurveyStateChanged(SurveyStateUpdateProxy surveyStateUpdate) {
    NativeGnss.CSharp_ISurveyStateListenerProxy_onSurveyStateChanged(swigCPtr, SurveyStateUpdateProxy.GetHandleRef(surveyStateUpdate));
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  /// <summary>
  /// Ownership is true, so this wrapper deletes the native listener on Dispose; Connect runs only
  /// after the pending-exception check, so a failed creation never registers a callback.
  /// </summary>
  public ISurveyStateListenerProxy() : this(NativeGnss.CSharp_new_ISurveyStateListenerProxy(), true) {
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    ISurveyStateListenerProxy self = this;
    self.gcHandle = GCHandle.Alloc(this, GCHandleType.Weak);
    // Only overriding subclasses get a map entry; a plain instance is not registered, and native
    // code receives a null delegate.
    if (SwigDerivedClassHasMethod("onSurveyStateChanged", swigMethodTypes1)) {
      lock (swigGCHandleMapping) {
        swigGCHandleMapping.Add(swigCPtr.Handle, gcHandle);
      }
    }
    NativeGnss.CSharp_ISurveyStateListenerProxy_director_connect(swigCPtr, SwigDerivedClassHasMethod("onSurveyStateChanged", swigMethodTypes1) ? swigDelegate0 : null);
  }

  private void SwigDirectorDisconnect() {
    lock (swigGCHandleMapping) {
      swigGCHandleMapping.Remove(swigCPtr.Handle);
    }
  }

  /// <summary>
  /// Example: for a subclass that overrides onSurveyStateChanged(SurveyStateUpdateProxy),
  /// GetMethods returns that override with the subclass as DeclaringType, so the result is true; on
  /// the base class itself DeclaringType is ISurveyStateListenerProxy, which is not its own
  /// subclass, so the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    MethodInfo methodInfo = null;
    MethodInfo[] methodInfos = this.GetType().GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
    // Stops at the first match on both name and exact parameter types; overloads with other
    // parameters are skipped.
    for (int i = 0; (methodInfo == null) && (i < methodInfos.Length); i++) {
      ParameterInfo[] parameters;
      bool methodIsGood;
      if (methodInfos[i].Name != methodName)
        continue;
      parameters = methodInfos[i].GetParameters();
      if (parameters == null || parameters.Length != methodTypes.Length)
        continue;
      methodIsGood = true;
      for(int j = 0; j < parameters.Length && methodIsGood; j++) {
        if (parameters[j].ParameterType != methodTypes[j])
          methodIsGood = false;
      }
      if (methodIsGood)
        methodInfo = methodInfos[i];
    }
    // The match must be declared in a subclass; otherwise it counts as not overridden.
    return methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(ISurveyStateListenerProxy));
  }

  public delegate void SwigDelegateISurveyStateListenerProxy_0(IntPtr intPtr, IntPtr surveyStateUpdate);

  /// <summary>
  /// intPtr is the native listener address used as the map key, and the update wrapper is borrowed;
  /// the lock is held for the whole callback, so registrations on other threads wait until it
  /// returns.
  /// </summary>
  private static void SwigDirectorOnSurveyStateChanged(IntPtr intPtr, IntPtr surveyStateUpdate) {
    GCHandle gcHandle;
    lock (swigGCHandleMapping) {
      gcHandle = swigGCHandleMapping[intPtr];
      ((ISurveyStateListenerProxy)gcHandle.Target).onSurveyStateChanged(new SurveyStateUpdateProxy(surveyStateUpdate, false));
    }
  }

  /// <summary>
  /// A static field keeps the delegate reachable for as long as native code may call it.
  /// </summary>
  private static SwigDelegateISurveyStateListenerProxy_0 swigDelegate0 = new SwigDelegateISurveyStateListenerProxy_0(SwigDirectorOnSurveyStateChanged);

  /// <summary>
  /// Parameter signature that an override must match exactly to count as present.
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[] { typeof(SurveyStateUpdateProxy) };
  private static Dictionary<IntPtr, GCHandle> swigGCHandleMapping = new Dictionary<IntPtr, GCHandle>();

}

}
