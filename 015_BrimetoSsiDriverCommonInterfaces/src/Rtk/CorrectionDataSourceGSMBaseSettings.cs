/*
 * Abstract base for GSM dial-in sources that stores three strings: the init command, the dial
 * command and the dial-in number. It also carries a dial-in status event whose add and remove
 * accessors update the delegate field without a lock. Only code in the same assembly can raise
 * that event through OnDialInStatusChanged, and subclasses supply Type.
 */
using System;
using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// This class represents a correction data source for a GSM base station used by a RTK receiver.
    /// </summary>
    public abstract class CorrectionDataSourceGSMBaseSettings : CorrectionDataSourceAdvancedBase, ICorrectionDataSourceGSMBaseSettings
    {
        /// <summary>
        /// The backing delegate for DialInStatusChanged; OnDialInStatusChanged invokes it directly.
        /// </summary>
        private EventHandler<DialInStatusChangedEventArgs> _dialInStatusChanged;
        private string _dialInitCommand;
        private string _dialCommand;
        private string _dialInNumber;

        protected CorrectionDataSourceGSMBaseSettings(IEnumerable<CorrectionDataFormat> supportedCorrectionDataFormats)
            : base(supportedCorrectionDataFormats)
        {
        }

        #region ICorrectionDataSourceGSMBaseSettings

        public virtual event EventHandler<DialInStatusChangedEventArgs> DialInStatusChanged
        {
            add
            {
                EventHandler<DialInStatusChangedEventArgs> previousHandler;
                var currentHandler = _dialInStatusChanged;
                do
                {
                    previousHandler = currentHandler;
                    // CompareExchange stores the combined delegate only if the field still equals
                    // the snapshot; if another thread changed it first, the newer value is
                    // returned and the loop retries with it, so concurrent subscriptions are not
                    // lost.
                    currentHandler = System.Threading.Interlocked.CompareExchange(ref _dialInStatusChanged, previousHandler + value, previousHandler);
                } while (currentHandler != previousHandler);
            }
            remove
            {
                EventHandler<DialInStatusChangedEventArgs> previousHandler;
                var currentHandler = _dialInStatusChanged;
                do
                {
                    previousHandler = currentHandler;
                    // This uses the same retry loop for removal; removing a handler that is not
                    // subscribed leaves the list unchanged, and removing the last one leaves the
                    // field null.
                    currentHandler = System.Threading.Interlocked.CompareExchange(ref _dialInStatusChanged, previousHandler - value, previousHandler);
                } while (currentHandler != previousHandler);
            }
        }

        public virtual string DialInitCommand
        {
            get { return _dialInitCommand; }
            set { _dialInitCommand = value; }
        }

        public virtual string DialCommand
        {
            get { return _dialCommand; }
            set { _dialCommand = value; }
        }

        public virtual string DialInNumber
        {
            get { return _dialInNumber; }
            set { _dialInNumber = value; }
        }

        internal void OnDialInStatusChanged(DialInStatusChangedEventArgs gSmDialInStatusChangedEventArgs)
        {
          // With no handlers attached, nothing is raised.
          if (_dialInStatusChanged != null) _dialInStatusChanged(this, gSmDialInStatusChangedEventArgs);
        }

        #endregion
    }
}
