using System;

namespace Brimeto.Ssi.Interfaces.Scanner
{
    /// <summary>
    /// Event argument class of ScanStatus event.
    /// </summary>
    public class ScanStatusEventArgs : EventArgs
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
        /// Scan status event instance constructor.
        /// </summary>
        public ScanStatusEventArgs()
        {
            // Default form: no estimate and zero progress. The checks in the other constructors
            // are skipped because these values are already valid.
            Estimate = null;
            PercentageDone = (0);
        }

        /// <summary>
        /// Scan status event instance constructor.
        /// </summary>
        /// <param name="scanEstimate">the scan remaining time estimation.</param>
        /// <param name="percentage">Indicates the progress of the current task. Should be between 0 and 1.</param>
        public ScanStatusEventArgs(IScanEstimate scanEstimate, double percentage)
        {
            // Null is refused so that a non-null Estimate always means an estimate was supplied;
            // callers without one use the percentage-only constructor.
            if (scanEstimate == null)
            {
                throw new ArgumentNullException("scanEstimate", "Use another constructor");
            }

            // The range is the closed interval 0 to 1, so 0.25 is a quarter done and 25 throws.
            // NaN passes both comparisons and is stored unchanged.
            if (percentage < 0 || percentage > 1)
            {
                throw new ArgumentOutOfRangeException("percentage", "Should be between 0 and 1");
            }

            Estimate = scanEstimate;
            PercentageDone = percentage;
        }

        /// <summary>
        /// Scan status event instance constructor.
        /// </summary>
        /// <param name="percentage">Indicates the progress of the current task. Should be between 0 and 1.</param>
        public ScanStatusEventArgs(double percentage)
        {
            // Same range rule as the two-argument constructor, so every instance holds a value
            // from 0 to 1 apart from NaN.
            if (percentage < 0 || percentage > 1)
            {
                throw new ArgumentOutOfRangeException("percentage", "Should be between 0 and 1");
            }

            // Estimate stays null to show this report carries progress only.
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
