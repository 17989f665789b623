using System;
using System.Collections.Generic;
using Brimeto.Ssi.DriverCommon.Interfaces.Subscriptions;
using Brimeto.Ssi.Interfaces.Subscriptions;

namespace Brimeto.Ssi.Driver.MockGnss.Features
{
    /// <summary>
    /// Contains a list of subscriptions for a MockGnss GNSS driver
    /// </summary>
    public class SsiSubscriptions : SsiSubscriptionsBase
    {
        /// <summary>
        /// The subscription-types available to the driver.
        /// </summary>
        /// <returns>
        /// An enumerable collection of driver's supported subscription types.
        /// </returns>
        public override IEnumerable<SubscriptionType> ListSupportedSubscriptionTypes()
        {
            // Both xFill and RTX are listed as supported, but HasSubscription reports only RTX as
            // held, so a caller can see xFill offered yet never get it.
            yield return Brimeto.Ssi.Interfaces.Gnss.Subscriptions.SubscriptionTypeGnss.xFill;
            yield return Brimeto.Ssi.Interfaces.Gnss.Subscriptions.SubscriptionTypeGnss.RTX;
        }

        /// <summary>
        /// Checks if device has a subscription of type
        /// </summary>
        /// <param name="subscriptionType"></param>
        /// <returns>True if the device has the subscription type, false otherwise</returns>
        public override bool HasSubscription(SubscriptionType subscriptionType)
        {
            // Only RTX counts as held; any other type, xFill included, returns false.
            if (subscriptionType == Brimeto.Ssi.Interfaces.Gnss.Subscriptions.SubscriptionTypeGnss.RTX)
                return true;
            return false;
        }

        /// <summary>
        /// Gets subscription defined by subscription type
        /// </summary>
        /// <param name="subscriptionType"></param>
        /// <returns>Subscription defined by subscription type</returns>
        public override Interfaces.Subscriptions.ISubscription GetSubscription(SubscriptionType subscriptionType)
        {
            // Going through HasSubscription keeps this method in step with it, so a type is
            // granted here exactly when it is reported as held.
            if (HasSubscription(subscriptionType))
            {
                // Each call makes a fresh 30-day window from the current local time, so two calls
                // give different start and end times.
                return new Subscription(subscriptionType, DateTime.Now, DateTime.Now.AddDays(30), "");
            }
            // A type that is not held gives null rather than an exception, so callers must check
            // for it.
            return null;
        }
    }
}
