using System;

namespace Brimeto.Ssi.Interfaces.Scanner
{
    /// <summary>
    /// Event argument class of the scan progress event.
    /// </summary>
    public class ScanProgressEventArgs : EventArgs
    {
        /// <summary>
        /// access the Estimate.
        /// </summary>
        private IScanEstimate estimate;

        /// <summary>
        /// access the PercentageDone.
        /// </summary>
        private double percentage;

        /// <summary>
        /// Scan progress event instance constructor.
        /// </summary>
        public ScanProgressEventArgs()
        {
            // Default form: no estimate and zero progress, the state before any work is reported.
            Estimate = null;
            PercentageDone = (0);
        }

        /// <summary>
        /// Scan progress event instance constructor.
        /// </summary>
        /// <param name="scanEstimate">the scan remaining time estimation.</param>
        /// <param name="percentage">Indicates the progress of the current task. Should be between 0 and 1.</param>
        public ScanProgressEventArgs(IScanEstimate scanEstimate, double percentage)
        {
            // A null estimate is rejected here so that a non-null Estimate marks a cyclic-estimate
            // event; plain progress must use the percentage-only constructor.
            if (scanEstimate == null)
            {
                throw new ArgumentNullException("scanEstimate", "Use another constructor.");
            }

            // Progress is a fraction, not a percent: 0.5 means half done, and 50 throws. Both ends
            // are inclusive, so 0 and 1 pass. NaN fails both comparisons and is accepted.
            if (percentage < 0 || percentage > 1)
            {
                throw new ArgumentOutOfRangeException("percentage", "Should be between 0 and 1.");
            }

            Estimate = scanEstimate;
            PercentageDone = percentage;
        }

        /// <summary>
        /// Scan progress event instance constructor.
        /// </summary>
        /// <param name="percentage">Indicates the progress of the current task. Should be between 0 and 1.</param>
        public ScanProgressEventArgs(double percentage)
        {
            if (percentage < 0 || percentage > 1)
            {
                throw new ArgumentOutOfRangeException("percentage", "Should be between 0 and 1.");
            }

            // Estimate stays null for ordinary running-scan progress; handlers use null versus
            // non-null to tell the two kinds apart.
            Estimate = null;
            PercentageDone = percentage;
        }

        /// <summary>
        /// Gets the scan remaining time estimation. It is available when type is cyclic estimation.
        /// </summary>
        public IScanEstimate Estimate
        {
            get 
            { 
                return this.estimate; 
            }

            private set 
            { 
                this.estimate = value; 
            }
        }

        /// <summary>
        /// Gets the progress of the current task. Between 0 and 1.
        /// </summary>
        public double PercentageDone
        {
            get
            {
                return this.percentage;
            }

            private set
            {
                this.percentage = value;
            }
        }
    }
}
