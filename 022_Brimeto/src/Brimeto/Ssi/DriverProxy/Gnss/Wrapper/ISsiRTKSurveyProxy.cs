namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

/// <summary>
/// Wraps a native RTK survey object behind a handle. Every method forwards to NativeGnss and then
/// rethrows any error that the native call left pending, so failures surface as managed exceptions
/// after the call returns.
/// </summary>
public class ISsiRTKSurveyProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object. The factory and every getter in this class pass
  /// false, so the wrappers they return never delete what they point at.
  /// </summary>
  protected bool swigCMemOwn;

  internal ISsiRTKSurveyProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef ties the pointer to this wrapper, so the wrapper cannot be collected while a
    // native call that uses the handle is still running.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISsiRTKSurveyProxy obj) {
    // A null wrapper becomes a zero handle instead of a NullReferenceException, and the native
    // side then receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// This only runs when Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~ISsiRTKSurveyProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking on the instance lets a Dispose that races the finalizer or another thread delete the
    // native object at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so a repeated Dispose skips deletion.
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_ISsiRTKSurveyProxy(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the memory. Any method called
        // afterwards passes a null pointer to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public static ISsiRTKSurveyProxy getSsiRTKSurvey(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy ssiInterface) {
    IntPtr cPtr = NativeGnss.CSharp_ISsiRTKSurveyProxy_getSsiRTKSurvey(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy.getCPtr(ssiInterface));
    // A zero pointer maps to null, so callers must check the result. The wrapper does not own the
    // survey, so disposing it leaves the native object alive.
    ISsiRTKSurveyProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiRTKSurveyProxy(cPtr, false);
    // The wrapper is built before this check. If the check throws, the wrapper is dropped, and
    // because it owns nothing, nothing is freed.
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual SurveyStateProxy getSurveyState() {
    // The native int is cast to the enum without a range check. A value outside the defined
    // members passes through unchanged.
    SurveyStateProxy ret = (SurveyStateProxy)NativeGnss.CSharp_ISsiRTKSurveyProxy_getSurveyState(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual XFillStateProxy getXFillState() {
    XFillStateProxy ret = (XFillStateProxy)NativeGnss.CSharp_ISsiRTKSurveyProxy_getXFillState(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual XFillRTXStateProxy getXFillRTXState() {
    XFillRTXStateProxy ret = (XFillRTXStateProxy)NativeGnss.CSharp_ISsiRTKSurveyProxy_getXFillRTXState(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual LinkParameterTypeVector listSupportedLinkParameterTypes() {
    IntPtr cPtr = NativeGnss.CSharp_ISsiRTKSurveyProxy_listSupportedLinkParameterTypes(swigCPtr);
    LinkParameterTypeVector ret = (cPtr == IntPtr.Zero) ? null : new LinkParameterTypeVector(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual CorrectionDataSourceTypeVector listSupportedCorrectionDataSourceTypes(LinkParameterTypeProxy linkParameterType) {
    // The enum is sent as its underlying int, so its numeric values must line up with the native
    // ones.
    IntPtr cPtr = NativeGnss.CSharp_ISsiRTKSurveyProxy_listSupportedCorrectionDataSourceTypes(swigCPtr, (int)linkParameterType);
    CorrectionDataSourceTypeVector ret = (cPtr == IntPtr.Zero) ? null : new CorrectionDataSourceTypeVector(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual RTKFeatureTypeVector listSupportedRTKFeatureTypes(CorrectionDataSourceTypeProxy correctionDataSourceType) {
    IntPtr cPtr = NativeGnss.CSharp_ISsiRTKSurveyProxy_listSupportedRTKFeatureTypes(swigCPtr, (int)correctionDataSourceType);
    RTKFeatureTypeVector ret = (cPtr == IntPtr.Zero) ? null : new RTKFeatureTypeVector(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual ILinkParameterProxy createLinkParameter(LinkParameterTypeProxy type) {
    IntPtr cPtr = NativeGnss.CSharp_ISsiRTKSurveyProxy_createLinkParameter(swigCPtr, (int)type);
    // The created object is wrapped without ownership, so disposing the returned wrapper does not
    // delete it.
    ILinkParameterProxy ret = (cPtr == IntPtr.Zero) ? null : new ILinkParameterProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual ICorrectionDataSourceProxy createCorrectionDataSource(CorrectionDataSourceTypeProxy type) {
    IntPtr cPtr = NativeGnss.CSharp_ISsiRTKSurveyProxy_createCorrectionDataSource(swigCPtr, (int)type);
    ICorrectionDataSourceProxy ret = (cPtr == IntPtr.Zero) ? null : new ICorrectionDataSourceProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual IRTKFeatureProxy createRTKFeature(RTKFeatureTypeProxy type) {
    IntPtr cPtr = NativeGnss.CSharp_ISsiRTKSurveyProxy_createRTKFeature(swigCPtr, (int)type);
    IRTKFeatureProxy ret = (cPtr == IntPtr.Zero) ? null : new IRTKFeatureProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void startSurvey(SurveySettingsProxy settings) {
    // Null settings become a zero pointer through getCPtr instead of failing here.
    NativeGnss.CSharp_ISsiRTKSurveyProxy_startSurvey(swigCPtr, SurveySettingsProxy.getCPtr(settings));
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual void cancelStartSurvey() {
    NativeGnss.CSharp_ISsiRTKSurveyProxy_cancelStartSurvey(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual void endSurvey() {
    NativeGnss.CSharp_ISsiRTKSurveyProxy_endSurvey(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual void disconnectCorrectionSource(LinkParameterTypeProxy linkParameterType) {
    NativeGnss.CSharp_ISsiRTKSurveyProxy_disconnectCorrectionSource(swigCPtr, (int)linkParameterType);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual void addSurveyStateListener(ISurveyStateListenerProxy listener) {
    NativeGnss.CSharp_ISsiRTKSurveyProxy_addSurveyStateListener(swigCPtr, ISurveyStateListenerProxy.GetHandleRef(listener));
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual void removeSurveyStateListener(ISurveyStateListenerProxy listener) {
    NativeGnss.CSharp_ISsiRTKSurveyProxy_removeSurveyStateListener(swigCPtr, ISurveyStateListenerProxy.GetHandleRef(listener));
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual void addReferenceStationListener(IReferenceStationListenerProxy listener) {
    NativeGnss.CSharp_ISsiRTKSurveyProxy_addReferenceStationListener(swigCPtr, IReferenceStationListenerProxy.GetHandleRef(listener));
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual void removeReferenceStationListener(IReferenceStationListenerProxy listener) {
    NativeGnss.CSharp_ISsiRTKSurveyProxy_removeReferenceStationListener(swigCPtr, IReferenceStationListenerProxy.GetHandleRef(listener));
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual void addCorrectionDataReceivedListener(ICorrectionDataReceivedListenerProxy listener) {
    NativeGnss.CSharp_ISsiRTKSurveyProxy_addCorrectionDataReceivedListener(swigCPtr, ICorrectionDataReceivedListenerProxy.getCPtr(listener));
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual void removeCorrectionDataReceivedListener(ICorrectionDataReceivedListenerProxy listener) {
    NativeGnss.CSharp_ISsiRTKSurveyProxy_removeCorrectionDataReceivedListener(swigCPtr, ICorrectionDataReceivedListenerProxy.getCPtr(listener));
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual void addXFillStateListener(IXFillStateListenerProxy listener) {
    NativeGnss.CSharp_ISsiRTKSurveyProxy_addXFillStateListener(swigCPtr, IXFillStateListenerProxy.GetCPtr(listener));
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual void removeXFillStateListener(IXFillStateListenerProxy listener) {
    NativeGnss.CSharp_ISsiRTKSurveyProxy_removeXFillStateListener(swigCPtr, IXFillStateListenerProxy.GetCPtr(listener));
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual void addXFillRTXStateListener(IXFillRTXStateListenerProxy listener) {
    NativeGnss.CSharp_ISsiRTKSurveyProxy_addXFillRTXStateListener(swigCPtr, IXFillRTXStateListenerProxy.GetCPtr(listener));
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual void removeXFillRTXStateListener(IXFillRTXStateListenerProxy listener) {
    NativeGnss.CSharp_ISsiRTKSurveyProxy_removeXFillRTXStateListener(swigCPtr, IXFillRTXStateListenerProxy.GetCPtr(listener));
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual void addRTCMOnlineTransformationListener(IRTCMOnlineTransformationListenerProxy listener) {
    NativeGnss.CSharp_ISsiRTKSurveyProxy_addRTCMOnlineTransformationListener(swigCPtr, IRTCMOnlineTransformationListenerProxy.GetCPtr(listener));
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual void removeRTCMOnlineTransformationListener(IRTCMOnlineTransformationListenerProxy listener) {
    NativeGnss.CSharp_ISsiRTKSurveyProxy_removeRTCMOnlineTransformationListener(swigCPtr, IRTCMOnlineTransformationListenerProxy.GetCPtr(listener));
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }
}

}
