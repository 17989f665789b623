/*
 * Holds the settings for a hub correction data source. Its Type is fixed, and it stores three
 * boolean flags, which are given defaults in the constructor. It also exposes a connection-status
 * event that is raised only when something calls OnConnectionStatusChanged.
 */
using System;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Rtk
{
    public class CorrectionDataSourceBrimetoHubSettings : ICorrectionDataSourceBrimetoHubSettings
    {
        private bool _useLocalSettings;
        private bool _useRTXFallBack;
        private bool _useSurveyMonitor;

        public CorrectionDataSourceType Type
        {
            get { return CorrectionDataSourceType.BrimetoHub; }
        }

        /// <summary>
        /// The defaults turn local settings and the fallback on and the survey monitor off; callers
        /// wanting other values set the properties after construction.
        /// </summary>
        public CorrectionDataSourceBrimetoHubSettings()
        {
            _useLocalSettings = true;
            _useRTXFallBack = true;
            _useSurveyMonitor = false;
        }

        #region ICorrectionDataSourceBrimetoHubSettings

        public virtual event EventHandler<NtripConnectionStatusChangedEventArgs> ConnectionStatusChanged;

        public virtual bool UseLocalSettings
        {
            get { return _useLocalSettings; }
            set { _useLocalSettings = value; }
        }

        public virtual bool UseRTXFallBack
        {
            get { return _useRTXFallBack; }
            set { _useRTXFallBack = value; }
        }

        public virtual bool UseSurveyMonitor
        {
            get { return _useSurveyMonitor; }
            set { _useSurveyMonitor = value; }
        }

        public void OnConnectionStatusChanged(NtripConnectionStatusChangedEventArgs ntripConnectionStatusChangedEventArgs)
        {
            // The delegate is copied to a local before the null check, so a handler removed on
            // another thread between the check and the call cannot cause a null invocation; with
            // no handlers, nothing happens.
            var handler = ConnectionStatusChanged;
            if (handler != null) handler(this, ntripConnectionStatusChangedEventArgs);
        }

        #endregion
    }
}
