/*
 * Holds one subscription's type, start and end times and option string. They are set once in the
 * constructor, stored as given without checks, and read-only afterwards because every setter is
 * private.
 */
using System;
using Brimeto.Ssi.Interfaces.Subscriptions;


namespace Brimeto.Ssi.DriverCommon.Interfaces.Subscriptions
{
  public class Subscription : ISubscription
  {
    public Subscription(
      SubscriptionType subscriptionType,
      DateTime start,
      DateTime end,
      string option)
    {
      this.End = end;
      this.Option = option;
      this.SubscriptionType = subscriptionType;
      this.Start = start;
    }

    public SubscriptionType SubscriptionType { get; private set; }

    public DateTime Start { get; private set; }

    public DateTime End { get; private set; }

    public string Option { get; private set; }
  }
}
