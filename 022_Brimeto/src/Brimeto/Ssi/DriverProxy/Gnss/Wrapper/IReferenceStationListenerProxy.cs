using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using AntennaBridge;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

/// <summary>
/// Listener whose native side can call back into managed code; subclasses override
/// onRefereceStationUpdate to receive reference station updates.
/// </summary>
public class IReferenceStationListenerProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private GCHandle gcHandle;

  internal IReferenceStationListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(IReferenceStationListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IReferenceStationListenerProxy() {
    Dispose();
  }

  /// <summary>
  /// The native listener is deleted before its callback mapping is removed. Only owning instances
  /// register a mapping, so only they disconnect.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_IReferenceStationListenerProxy(swigCPtr);
          SwigDirectorDisconnect();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Equality follows the native pointer, so two wrappers of one native object are equal. All
  /// disposed instances share the zero handle and compare equal.
  /// </summary>
  public override bool Equals(object obj) {
    return obj is IReferenceStationListenerProxy && ((IReferenceStationListenerProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
  }

  public override int GetHashCode() {
    // The 64-bit address is truncated to 32 bits. Objects that compare equal still hash equal.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The base version forwards to the native method. Subclasses override it to receive updates from
  /// native code.
  /// </summary>
  public virtual void onRefereceStationUpdate(ReferenceStationUpdateProxy referenceStationUpdate) {
    NativeGnss.CSharp_IReferenceStationListenerProxy_onRefereceStationUpdate(swigCPtr, ReferenceStationUpdateProxy.getCPtr(referenceStationUpdate));
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  /// <summary>
  /// Creates and owns a new native listener. A pending native failure is thrown before callbacks
  /// are wired up.
  /// </summary>
  public IReferenceStationListenerProxy() : this(NativeGnss.CSharp_new_IReferenceStationListenerProxy(), true) {
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    IReferenceStationListenerProxy self = this;
    // The handle is weak, so the mapping does not keep the listener alive. Callers must hold a
    // reference for as long as native callbacks can arrive.
    self.gcHandle = GCHandle.Alloc(this, GCHandleType.Weak);
    // The listener is registered only when a subclass overrides the method. Otherwise native code
    // receives a null delegate and never calls back.
    if (SwigDerivedClassHasMethod("onRefereceStationUpdate", swigMethodTypes1)) {
      lock (swigGCHandleMapping) {
        swigGCHandleMapping.Add(swigCPtr.Handle, gcHandle);
      }
    }
    NativeGnss.CSharp_IReferenceStationListenerProxy_director_connect(swigCPtr, SwigDerivedClassHasMethod("onRefereceStationUpdate", swigMethodTypes1) ? swigDelegate0 : null);
  }

  private void SwigDirectorDisconnect() {
    lock (swigGCHandleMapping) {
      swigGCHandleMapping.Remove(swigCPtr.Handle);
    }
  }

  /// <summary>
  /// The match needs the exact name and parameter types. The declaring type must be a subclass, so
  /// the base class's own method does not count as an override.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    MethodInfo methodInfo = null;
    MethodInfo[] methodInfos = this.GetType().GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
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
    return methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(IReferenceStationListenerProxy));
  }

  public delegate void SwigDelegateIReferenceStationListenerProxy_0(IntPtr intPtr, IntPtr referenceStationUpdate);

  /// <summary>
  /// The callback runs while holding the mapping lock. Connects and disconnects on other threads
  /// wait until the override returns.
  /// </summary>
  private static void SwigDirectorOnRefereceStationUpdate(IntPtr intPtr, IntPtr referenceStationUpdate) {
    GCHandle gcHandle;
    lock (swigGCHandleMapping) {
      // An unregistered pointer throws KeyNotFoundException from the dictionary indexer.
      gcHandle = swigGCHandleMapping[intPtr];
      ((IReferenceStationListenerProxy)gcHandle.Target).onRefereceStationUpdate(new ReferenceStationUpdateProxy(referenceStationUpdate, false));
    }
  }

  /// <summary>
  /// The delegate is held in a static field, so it stays reachable for native callers for the life
  /// of the process.
  /// </summary>
  private static SwigDelegateIReferenceStationListenerProxy_0 swigDelegate0 = new SwigDelegateIReferenceStationListenerProxy_0(SwigDirectorOnRefereceStationUpdate);

  private static Type[] swigMethodTypes1 = new Type[] { typeof(ReferenceStationUpdateProxy) };
  private static Dictionary<IntPtr, GCHandle> swigGCHandleMapping = new Dictionary<IntPtr, GCHandle>();

}

}
