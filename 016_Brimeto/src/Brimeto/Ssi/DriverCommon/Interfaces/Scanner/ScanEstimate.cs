using System;
using Brimeto.Ssi.Interfaces.Scanner;
using Brimeto.Ssi.Interfaces.Utilities.Time;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Scanner
{
    /// <summary>
    /// Common code used by all clients of the hardware-vendor-supplied Laser Driver Library (LDL) for
    /// one provided API method of the IScannerDriver interface that also implements IScanEstimate:
    ///     GetScanEstimate()
    /// </summary>
    public class ScanEstimate : IScanEstimate
    {
        #region Constructors
        /// <summary>
        /// Default constructor for a scan estimate.
        /// </summary>
        public ScanEstimate()
        {
            // A fresh TimeEstimate is created so the property is never null after this
            // constructor.
            TimeEstimate = new TimeEstimate();
            // All counts start at 0 here rather than -1, so an empty estimate reads as zero points
            // and not as "unknown".
            PointsNumberScanned = 0;
            PointsNumberRemaining = 0;
            PointsNumberPredicted = 0;
        }

        /// <summary>
        /// Constructor for a scan estimate with provided data.
        /// </summary>
        /// <param name="timeEstimate">Predicted time for the scan or a series of scans.</param>
        /// <param name="scanned">Number of total points scanned or -1 if unknown.</param>
        /// <param name="remaining">Number of total points remaining or -1 if unknown.</param>
        /// <param name="predicted">Number of total points for the entire scan sequence or -1 if unknown.</param>
        public ScanEstimate(
            TimeEstimate timeEstimate,
            int scanned,
            int remaining,
            int predicted)
        {
            // The caller's object is stored without a check or copy, so a null argument leaves
            // TimeEstimate null. No relation between the three counts is enforced, and -1 is
            // accepted in any of them as the "unknown" marker.
            TimeEstimate = timeEstimate;
            PointsNumberScanned = scanned;
            PointsNumberRemaining = remaining;
            PointsNumberPredicted = predicted;
        }

        /// <summary>
        /// Constructor for a scan estimate with provided data.
        /// </summary>
        /// <param name="predictedTime">Expected scan time.</param>
        /// <param name="predictedPoints">Expected number of points to be scanned.</param>
        public ScanEstimate(
            TimeSpan predictedTime,
            int predictedPoints)
        {
            // Only the total is known here. For example, (90 seconds, 5000) gives scanned 0,
            // remaining 0, predicted 5000. Remaining is not set to the predicted total, so readers
            // cannot infer progress from remaining alone.
            TimeEstimate = new TimeEstimate(predictedTime);
            PointsNumberScanned = 0;
            PointsNumberRemaining = 0;
            // The point total is passed through unchecked, so zero or a negative value is kept as
            // given.
            PointsNumberPredicted = predictedPoints;
        }
        #endregion

        #region Public_Members
        /// <summary>
        /// The predicted time of completion for the scan.
        /// </summary>
        public ITimeEstimate TimeEstimate { get; private set; }

        /// <summary>
        /// The number of points yet to be scanned, or -1 if not known.
        /// This number can 'count up' for some scanner models (MX8) or 'count down' mainly depending on when the
        /// internal estimation algorithm was ready to make the first predicition.  So the value here could be
        /// greater than the PointsNumberPredicted noted below.  A smart algorithm may use a combination of this
        /// data along with other data to accurately predict percent complete, or estimate time as well.
        /// </summary>
        public int PointsNumberRemaining { get; private set; }

        /// <summary>
        /// The number of points scanned so far, or -1 if the scanner implementer does not know.
        /// Based on PointsNumberPredicted, the point shot needs to complete (within a tolerance) much faster
        /// than TimeEstimate, but it can if in scanner software development for this code we agree to update it
        /// sooner than done in time estimate.  Or use other means to detemine it in this code.
        /// It may be the value reported by time estimate or, less likely, from shot data if such is provided, but doing
        /// so then within shot data is preferred.  In any case, to repeat from time estimate, this value must, to the
        /// extent possible in the underlying scanner, both accurate and not decreasing over updates to it.
        /// </summary>
        public int PointsNumberScanned { get; private set; }

        /// <summary>
        /// The total number of points predicted for the ongoing scan, static after the prediction is made, else -1.
        /// This value is set to -1 when a scan is not ongoing as the scanner does not yet know any prediction amount.
        /// </summary>
        public int PointsNumberPredicted { get; private set; }
        #endregion
    } // end class ScanEstimate
} // end namespace Brimeto.Ssi.DriverCommon.Interfaces.Scanner
