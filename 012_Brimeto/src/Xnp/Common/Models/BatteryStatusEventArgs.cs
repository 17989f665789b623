/*
 * Event data carrying the battery status that BatteryModel raises whenever its Status is assigned.
 */
using System;
using Brimeto.Core.Battery;

namespace Brimeto.Xnp.Common.Models
{
    class BatteryStatusEventArgs :EventArgs
    {
        private BatteryStatus _status;
        public BatteryStatus Status
        {
            get { return _status; }
            set { _status = value; }
        }

        public BatteryStatusEventArgs(BatteryStatus status)
        {
            Status = status;
        }
    }
}
