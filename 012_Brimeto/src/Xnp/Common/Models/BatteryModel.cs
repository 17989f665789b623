/*
 * Stores a battery status and a power-change subscription flag, and raises one event per value
 * when it is set, passing the stored value in the event data.
 */
using System;
using Brimeto.Core.Battery;

namespace Brimeto.Xnp.Common.Models
{
    class BatteryModel : IBatteryModel
    {
        private BatteryStatus _batteryStatus;
        private bool _subscribeToPowerChangeEvents;

        public event EventHandler<BatteryStatusEventArgs> BatteryStatusChanged;
        public event EventHandler<SubscribeToPowerChangeEventsEventArgs> SubscribeToPowerChangeEventsChanged;

        public BatteryStatus Status
        {
            get { return _batteryStatus;}
            // Raises the event on every assignment, even when the same status is assigned again.
            set { _batteryStatus=value; RaiseBatteryStatusChanged();  }
        }
        public bool SubscribeToPowerChangeEvents
        {
            get { return _subscribeToPowerChangeEvents; }
            set
            {
                // Comparing first means assigning the current value raises no event, unlike
                // Status.
                if (_subscribeToPowerChangeEvents != value)
                {
                    _subscribeToPowerChangeEvents = value;
                    RaiseSubscribeToPowerChangeEvents();
                }
            }

        }
        private void RaiseBatteryStatusChanged()
        {
            // Does nothing when no handler is attached; otherwise handlers get the value just
            // stored.
            if (BatteryStatusChanged != null) 
                BatteryStatusChanged(this, new BatteryStatusEventArgs(_batteryStatus));
        }
        private void RaiseSubscribeToPowerChangeEvents()
        {
            if (SubscribeToPowerChangeEventsChanged != null)
                SubscribeToPowerChangeEventsChanged(this, new SubscribeToPowerChangeEventsEventArgs(_subscribeToPowerChangeEvents));
        }

    }
}
