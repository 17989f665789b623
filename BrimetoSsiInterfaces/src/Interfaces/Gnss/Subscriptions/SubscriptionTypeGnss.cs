using Brimeto.Ssi.Interfaces.Subscriptions;

namespace Brimeto.Ssi.Interfaces.Gnss.Subscriptions
{
    /// <summary>
    ///     Holds the instances for all subscription types of a GNSS receiver.
    /// </summary>
    public class SubscriptionTypeGnss : SubscriptionType
    {
        /// <summary>
        ///     Subscription of PPP.
        /// </summary>
        public static readonly SubscriptionType PPP = new SubscriptionTypeGnss("PPP");

        /// <summary>
        ///     Subscription of RTX.
        /// </summary>
        public static readonly SubscriptionType RTX = new SubscriptionTypeGnss("RTX");

        /// <summary>
        ///     Subscription of RTXFast.
        /// </summary>
        public static readonly SubscriptionType RTXFast = new SubscriptionTypeGnss("RTXFast");

        /// <summary>
        ///     Subscription of ViewPointRTX.
        /// </summary>
        public static readonly SubscriptionType ViewPointRTX = new SubscriptionTypeGnss("ViewPointRTX");

        /// <summary>
        ///     Subscription of RangePointRTX.
        /// </summary>
        public static readonly SubscriptionType RangePointRTX = new SubscriptionTypeGnss("RangePointRTX");

        /// <summary>
        ///     Subscription of FieldPointRTX.
        /// </summary>
        public static readonly SubscriptionType FieldPointRTX = new SubscriptionTypeGnss("FieldPointRTX");

        /// <summary>
        ///     Subscription of xFill.
        /// </summary>
        public static readonly SubscriptionType xFill = new SubscriptionTypeGnss("xFill");


        /// <summary>
        ///     Creates a new instance of the SubscriptionTypeGnss.
        /// </summary>
        /// <param name="name">Name of the subscription type. Only used for debugging.</param>
        protected SubscriptionTypeGnss(string name) : base(name)
        {
        }
    }
}
