/*
 * Holds a snapshot of panorama capture progress: images done, images in total and a time estimate,
 * with a whole-number percentage derived from the two counts.
 */
using Brimeto.Ssi.Interfaces.Utilities.Time;
using Brimeto.Ssi.Interfaces.Vision.Panorama;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision.Panorama
{
    /// <summary>
    /// This interface is used to return information about a estimated panorama capture
    /// </summary>
    public class PanoramaEstimate : IPanoramaEstimate
    {
        public PanoramaEstimate(int completed, int total, ITimeEstimate timeEstimate)
        {
            ImagesCompleted = completed;
            ImagesTotal = total;
            TimeEstimate = timeEstimate;
        }
        public int ImagesCompleted { get; private set; }
        public int ImagesTotal { get; private set; }
        public ITimeEstimate TimeEstimate { get; private set; }
        public int Progress
        {
            // Integer division truncates, so 2 of 3 gives 200 / 3 = 66; a zero total yields 0
            // instead of dividing by zero.
            get { return ImagesTotal == 0 ? 0 : (100 * ImagesCompleted) / ImagesTotal; }
        }
    }
}
