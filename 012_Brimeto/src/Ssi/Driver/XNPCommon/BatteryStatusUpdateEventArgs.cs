/*
 * Passes one BatteryStatus to event handlers; the setter is private, so the status reference is
 * fixed once the constructor assigns it.
 */
using System;
using Brimeto.Core.Battery;

namespace Brimeto.Ssi.Driver.XNPCommon
{
    internal class BatteryStatusUpdateEventArgs : EventArgs
    {
        private BatteryStatus status;

        public BatteryStatusUpdateEventArgs(BatteryStatus status)
        {
            this.Status = status;
        }

        public BatteryStatus Status
        {
            get { return status; }
            private set { status = value; }
        }
    }
}
