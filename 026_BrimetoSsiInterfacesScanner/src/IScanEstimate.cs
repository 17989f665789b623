using Brimeto.Ssi.Interfaces.Utilities.Time;

namespace Brimeto.Ssi.Interfaces.Scanner
{
    /// <summary>
    /// Estimate scanning data and time information.
    /// </summary>
    public interface IScanEstimate
    {
        /// <summary>
        /// Gets the estimate information of scanning time.
        /// </summary>
        ITimeEstimate TimeEstimate { get; }

        /// <summary>
        /// Gets the remaining number of scanned points.
        /// </summary>
        int PointsNumberRemaining { get; }

        /// <summary>
        /// Gets the number of already scanned points.
        /// </summary>
        int PointsNumberScanned { get; }

        /// <summary>
        /// Gets the predicted total number of points to be scanned.
        /// </summary>
        int PointsNumberPredicted { get; }
    }
}
