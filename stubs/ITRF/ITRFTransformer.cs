// Stand-in for Brimeto.ITRF.ITRFTransformer, the maker's separate reference-frame transformation
// library (frame and plate based datum transformation, frame epochs, datum from position), which
// is not part of this project. It stands for that library being absent: its type does not
// initialize, so every use throws TypeInitializationException, as the missing library does.
// DatumTransformationTimeDependent probes it once with GeoToXyz, takes the exception as "library
// not loaded", lists only ReferenceFrame.Off and returns observations untransformed.
using System;

namespace Brimeto.ITRF
{
    /// <summary>
    /// Stand-in for the reference-frame transformation library; its type never initializes
    /// </summary>
    internal class ITRFTransformer
    {
        static ITRFTransformer()
        {
            throw new DllNotFoundException("The ITRF transformation library is not part of this build.");
        }

        /// <summary>
        /// Geographic position to earth-centred cartesian coordinates; not available
        /// </summary>
        public static void GeoToXyz(double latitude, double longitude, double height, out double x, out double y, out double z)
        {
            x = y = z = double.NaN;
        }

        /// <summary>
        /// Transforms a position between two frames and epochs; does no transformation
        /// </summary>
        /// <returns>false</returns>
        public bool Transform(string sourceFrame, string tectonicPlate, double sourceEpoch, double latitude, double longitude, double height,
            string destinationFrame, double destinationEpoch, out double destinationLatitude, out double destinationLongitude, out double destinationHeight)
        {
            destinationLatitude = latitude;
            destinationLongitude = longitude;
            destinationHeight = height;
            return false;
        }

        /// <summary>
        /// Reference epoch of a frame; not known
        /// </summary>
        /// <returns>double.NaN</returns>
        public double GetFrameReferenceEpoch(string frame)
        {
            return double.NaN;
        }

        /// <summary>
        /// Name of the datum used at a position; not known
        /// </summary>
        /// <returns>null</returns>
        public string GetDatumNameFromPosition(double latitude, double longitude, double height)
        {
            return null;
        }
    }
}
