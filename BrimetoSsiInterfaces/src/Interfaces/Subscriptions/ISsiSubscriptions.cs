using System;
using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.Subscriptions
{
    /// <summary>
    /// Methods to read the subscriptions of a sensor.
    /// </summary>
    public interface ISsiSubscriptions : ISsiInterface
    {
        /// <summary>
        /// Lists the supported subscription types.
        /// </summary>
        /// <returns>The supported subscription types.</returns>
        IEnumerable<SubscriptionType> ListSupportedSubscriptionTypes();

        /// <summary>
        /// Checks whether the subscription exists.
        /// </summary>
        /// <param name="subscriptionType">The subscription type.</param>
        /// <returns>The result.</returns>
        bool HasSubscription(SubscriptionType subscriptionType);

        /// <summary>
        /// Gets the subscription.
        /// </summary>
        /// <param name="subscriptionType">The subscription type.</param>
        /// <returns>The subscription.</returns>
        ISubscription GetSubscription(SubscriptionType subscriptionType);

        /// <summary>
        /// Gets the subscription.
        /// </summary>
        /// <param name="subscriptionType">The subscription type.</param>
        /// <returns>The subscription.</returns>
        TSubscription GetSubscription<TSubscription>(SubscriptionType<TSubscription> subscriptionType) where TSubscription : ISubscription;

        /// <summary>
        /// Asynchronous version: get subscription.
        /// </summary>
        /// <param name="subscriptionType">The subscription type.</param>
        /// <param name="callback">The optional callback.</param>
        /// <param name="state">The optional async result state.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginGetSubscription<TSubscription>(SubscriptionType<TSubscription> subscriptionType, AsyncCallback callback, object state) where TSubscription : class, ISubscription;

        /// <summary>
        /// Asynchronous version: get subscription.
        /// </summary>
        /// <param name="subscriptionType">The subscription type.</param>
        /// <param name="callback">The optional callback.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginGetSubscription<TSubscription>(SubscriptionType<TSubscription> subscriptionType, AsyncCallback callback) where TSubscription : class, ISubscription;

        /// <summary>
        /// Waits for the async operation to complete and returns its result.
        /// </summary>
        /// <param name="asyncResult">The async result.</param>
        /// <returns>The subscription.</returns>
        TSubscription EndGetSubscription<TSubscription>(IAsyncResult asyncResult) where TSubscription : class, ISubscription;
    }
}
