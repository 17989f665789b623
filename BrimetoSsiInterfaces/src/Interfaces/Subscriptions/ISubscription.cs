using System;

namespace Brimeto.Ssi.Interfaces.Subscriptions
{
    /// <summary>
    /// A subscription of a sensor.
    /// </summary>
    public interface ISubscription
    {
        /// <summary>
        /// Gets the type of the subscription.
        /// </summary>
        SubscriptionType SubscriptionType { get; }

        /// <summary>
        /// Gets the start of the subscription.
        /// </summary>
        DateTime Start { get; }

        /// <summary>
        /// Gets the end of the subscription.
        /// </summary>
        DateTime End { get; }

        /// <summary>
        /// Gets the option of the subscription.
        /// </summary>
        string Option { get; }
    }
}
