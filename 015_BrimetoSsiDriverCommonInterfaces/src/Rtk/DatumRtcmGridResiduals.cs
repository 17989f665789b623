using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Rtk
{
        /// <summary>
        /// This class represents the parameters of the RTCM datum grid residuals.
        /// </summary>
        public class DatumRtcmGridResiduals : IDatumRtcmGridResiduals
        {
                /// <summary>
                /// Message number as defined by the RTCM standard.
                /// </summary>
                public int MessageNumber { get; set; }

                /// <summary>
                /// Defines identification number of the transformation pair.
                /// </summary>
                public int SystemIDNumber { get; set; }

                /// <summary>
                /// Indicates quality information of the predicted shift distance in the latitude coordinate.
                /// </summary>
                public int HorizontalShiftIndicator { get; set; }

                /// <summary>
                /// Indicates quality information of the predicted shift distance in the height coordinate.
                /// </summary>
                public int VerticalShiftIndicator { get; set; }

                /// <summary>
                /// Defines offset of the grid area origin in ddd.ddd notation.
                /// </summary>
                public double GridAreaLatOrigin { get; set; }

                /// <summary>
                /// Defines offset of the grid area origin in ddd.ddd notation.
                /// </summary>
                public double GridAreaLongOrigin { get; set; }

                /// <summary>
                /// Denotes the grid point spacing measured in degrees of latitude (DDD.DDDD).
                /// </summary>
                public double GridAreaLatSpacing { get; set; }

                /// <summary>
                /// Denotes the grid point spacing measured in degrees of longitude (DDD.DDDD).
                /// </summary>
                public double GridAreaLongSpacing { get; set; }

                /// <summary>
                /// Defines mean of residual quantities for all grid points.
                /// </summary>
                public double MeanLatOffset { get; set; }

                /// <summary>
                /// Defines mean of residual quantities for all grid points.
                /// </summary>
                public double MeanLongOffset { get; set; }

                /// <summary>
                /// Defines mean of residual quantities for all grid points.
                /// </summary>
                public double MeanAltOffset { get; set; }

                /// <summary>
                /// Residual values of the latitude transformation in meters.
                /// </summary>
                public IEnumerable<double> LatOffsets { get; set; }

                /// <summary>
                /// Residual values of the longitude transformation in meters.
                /// </summary>
                public IEnumerable<double> LongOffsets { get; set; }

                /// <summary>
                /// Residual values of the height transformation in meters.
                /// </summary>
                public IEnumerable<double> AltOffsets { get; set; }

                /// <summary>
                /// Defines the interpolation method used to determine the position correction for the horizontal coordinate
                /// components.
                /// </summary>
                public int HorizontalInterpolationMethod { get; set; }

                /// <summary>
                /// Defines the interpolation method used to determine the position correction for the vertical coordinate
                /// component.
                /// </summary>
                public int VerticalInterpolationMethod { get; set; }

                /// <summary>
                /// Grid Quality Indicator for horizontal components.
                /// </summary>
                public int HorizontalGridQualityIndicator { get; set; }

                /// <summary>
                /// Grid Quality Indicator for vertical components.
                /// </summary>
                public int VerticalGridQualityIndicator { get; set; }

                /// <summary>
                /// This is Modified Julian Date.
                /// </summary>
                public int ModifiedJulianDate { get; set; }
        }
}
