namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ISsiSubscriptionsProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ISsiSubscriptionsProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ISsiSubscriptionsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiSubscriptionsProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ISsiSubscriptionsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual SubscriptionTypeVector listSupportedSubscriptionTypes() {
    // The list wrapper does not own the native vector, so disposing it leaves the vector intact.
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ISsiSubscriptionsProxy_listSupportedSubscriptionTypes(swigCPtr);
    SubscriptionTypeVector ret = (cPtr == IntPtr.Zero) ? null : new SubscriptionTypeVector(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool hasSubscription(SubscriptionTypeProxy subscriptionType) {
    // The subscription type is passed as its int value, as in getSubscription.
    bool ret = BrimetoSsiCommonPINVOKE.ISsiSubscriptionsProxy_hasSubscription(swigCPtr, (int)subscriptionType);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ISubscriptionProxy getSubscription(SubscriptionTypeProxy subscriptionType) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ISsiSubscriptionsProxy_getSubscription(swigCPtr, (int)subscriptionType);
    // Null when the native side returns no subscription for the type. The wrapper never owns the
    // native subscription.
    ISubscriptionProxy ret = (cPtr == IntPtr.Zero) ? null : new ISubscriptionProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ISsiSubscriptionsProxy getSsiSubscriptions(ISsiInterfaceProxy ssiInterface) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ISsiSubscriptionsProxy_getSsiSubscriptions(ISsiInterfaceProxy.getCPtr(ssiInterface));
    // Null when the interface has no subscriptions object.
    ISsiSubscriptionsProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiSubscriptionsProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
