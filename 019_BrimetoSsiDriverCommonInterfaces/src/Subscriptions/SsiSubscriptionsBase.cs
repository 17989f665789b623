/*
 * Gives subscription providers a base class. A subclass supplies the three lookups keyed by a
 * plain SubscriptionType, and this class builds typed and Begin/End asynchronous access on top of
 * them. The typed getter narrows to the plain lookup. The asynchronous pair hands that typed
 * getter to AsyncHelper, so every path ends in the subclass's GetSubscription.
 */
using System;
using System.Collections.Generic;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.Subscriptions;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Subscriptions
{
  public abstract class SsiSubscriptionsBase : ISsiSubscriptions
  {
    public abstract IEnumerable<SubscriptionType> ListSupportedSubscriptionTypes();

    public abstract bool HasSubscription(SubscriptionType subscriptionType);

    public abstract ISubscription GetSubscription(SubscriptionType subscriptionType);

    public InterfaceType InterfaceType => InterfaceType.Subscriptions;

    public virtual TSubscription GetSubscription<TSubscription>(
      SubscriptionType<TSubscription> subscriptionType)
      where TSubscription : ISubscription
    {
      // The typed key is cast to its plain form and the result is cast back to TSubscription. If a
      // subclass returns a subscription of another type for that key, this call throws
      // InvalidCastException.
      return (TSubscription) this.GetSubscription((SubscriptionType) subscriptionType);
    }

    public virtual IAsyncResult BeginGetSubscription<TSubscription>(
      SubscriptionType<TSubscription> subscriptionType,
      AsyncCallback callback,
      object state)
      where TSubscription : class, ISubscription
    {
      return AsyncHelper.BeginMethod<SubscriptionType<TSubscription>, TSubscription>(new Func<SubscriptionType<TSubscription>, TSubscription>(this.GetSubscription<TSubscription>), subscriptionType, callback, state);
    }

    public virtual IAsyncResult BeginGetSubscription<TSubscription>(
      SubscriptionType<TSubscription> subscriptionType,
      AsyncCallback callback)
      where TSubscription : class, ISubscription
    {
      // Same as the three-argument overload, with a null state object.
      return this.BeginGetSubscription<TSubscription>(subscriptionType, callback, (object) null);
    }

    public virtual TSubscription EndGetSubscription<TSubscription>(
      IAsyncResult asyncResult)
      where TSubscription : class, ISubscription
    {
      // Pass the IAsyncResult returned by BeginGetSubscription with the same TSubscription; the
      // typed result comes from AsyncHelper.EndMethod.
      return AsyncHelper.EndMethod<TSubscription>(asyncResult);
    }
  }
}
