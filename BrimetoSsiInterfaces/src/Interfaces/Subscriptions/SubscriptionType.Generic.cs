namespace Brimeto.Ssi.Interfaces.Subscriptions
{
    /// <summary>
    /// Identifies a specific kind of subscription.
    /// </summary>
    /// <typeparam name="TSubscription">Type of the kind of subscription this id identifies.</typeparam>
    public class SubscriptionType<TSubscription> : SubscriptionType where TSubscription : ISubscription
    {
        /// <summary>
        /// Creates a new id with a name.
        /// </summary>
        /// <param name="name">Name of the id.</param>
        public SubscriptionType(string name) : base(name)
        {
        }
    }
}
