/*
 * Holds NTRIP login details and a mount point on top of the TCP settings it inherits, and reports
 * its source type as NTRIP. A mount point can also be chosen at run time: RequestMountPoint raises
 * MountPointRequested and hands subscribers a delegate that loads the source table. A handler then
 * either writes a mount point into the event arguments or cancels. The method returns that name or
 * an empty string. The event's add and remove accessors update the delegate field without a lock.
 */
using System;
using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Rtk
{
    public class CorrectionDataSourceNTRIPSettings : CorrectionDataSourceAdvancedTCP, ICorrectionDataSourceNTRIPSettings
    {
        private EventHandler<MountPointRequestedEventArgs> mountPointRequested;
        private String user;
        private String password;
        private String mountPoint;
        public CorrectionDataSourceNTRIPSettings(IEnumerable<CorrectionDataFormat> supportedCorrectionDataFormats)
            : base(supportedCorrectionDataFormats)
        {

        }

        public override CorrectionDataSourceType Type
        {
            get { return CorrectionDataSourceType.NTRIP; }
        }

        /// <summary>
        /// Add and remove use a compare-and-swap loop. Each pass reads the current delegate, builds
        /// the combined or reduced list, and stores it only if the field still holds what was read.
        /// If another thread changed the field in between, the loop retries, so no concurrent
        /// subscription or removal is lost.
        /// </summary>
        public virtual event EventHandler<MountPointRequestedEventArgs> MountPointRequested
        {
            add
            {
                EventHandler<MountPointRequestedEventArgs> handler;
                do
                {
                    handler = this.mountPointRequested;
                    EventHandler<MountPointRequestedEventArgs> newHandle = (EventHandler<MountPointRequestedEventArgs>)Delegate.Combine(handler, value);
                    if (System.Threading.Interlocked.CompareExchange(ref this.mountPointRequested, newHandle, handler) == handler) break;
                }

                while (true);
            }

            remove
            {
                EventHandler<MountPointRequestedEventArgs> handler;
                do
                {
                    handler = this.mountPointRequested;
                    EventHandler<MountPointRequestedEventArgs> newHandle = (EventHandler<MountPointRequestedEventArgs>)Delegate.Remove(handler, value);
                    if (System.Threading.Interlocked.CompareExchange(ref this.mountPointRequested, newHandle, handler) == handler) break;
                }

                while (true);
            }
        }

        public virtual String User
        {
            get
            {
                return this.user;
            }

            set
            {
                this.user = value;
            }
        }

        public virtual String Password
        {
            get
            {
                return this.password;
            }

            set
            {
                this.password = value;
            }
        }

        public virtual String MountPoint
        {
            get
            {
                return this.mountPoint;
            }

            set
            {
                this.mountPoint = value;
            }
        }

        /// <summary>
        /// Returns an empty string when there are no subscribers, when a handler sets Cancel, or
        /// when the chosen mount point is null or empty. Otherwise it returns the handler's choice.
        /// The MountPoint property itself is left unchanged here.
        /// </summary>
        public String RequestMountPoint(Func<IEnumerable<string[]>> loadSourceTableDelegate)
        {
            MountPointRequestedEventArgs eventArg = null;
            // The field is copied into a local so that a concurrent unsubscribe between the null
            // check and the call cannot make the invocation hit null.
            EventHandler<MountPointRequestedEventArgs> handler = this.mountPointRequested;
            if (handler != null)
            {
                // The event arguments are created only when someone is subscribed, so the loader
                // delegate is never run by this method itself.
                eventArg = new MountPointRequestedEventArgs(loadSourceTableDelegate);
                handler(this, eventArg);
                if (eventArg.Cancel == false)
                {
                    if(String.IsNullOrEmpty(eventArg.MountPoint))
                        return string.Empty;

                    return eventArg.MountPoint;
                }
            }

            return string.Empty;
        }
    }
}
