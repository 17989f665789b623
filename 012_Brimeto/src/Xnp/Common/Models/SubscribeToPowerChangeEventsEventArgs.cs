/*
 * Event data carrying the new subscription flag; BatteryModel raises it only when the flag
 * changes.
 */
using System;

namespace Brimeto.Xnp.Common.Models
{
    class SubscribeToPowerChangeEventsEventArgs : EventArgs
    {
        private bool _subscribeToPowerChangeEvents;
        public bool SubscribeToPowerChangeEvents
        {
            get { return _subscribeToPowerChangeEvents; }
            // A handler may overwrite this; later handlers see the new value, but the model's flag
            // does not change.
            set { _subscribeToPowerChangeEvents = value; }
        }

        public SubscribeToPowerChangeEventsEventArgs(bool subscribeToPowerChangeEvents)
        {
            SubscribeToPowerChangeEvents = subscribeToPowerChangeEvents;
        }
    }
}
