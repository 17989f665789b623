using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi;
using Brimeto.Ssi.Driver.MockBase;
using Brimeto.Ssi.DriverCommon.Interfaces.Scanner;
using Brimeto.Ssi.DriverCommon.Interfaces.Utilities.Frame;
using Brimeto.Ssi.Interfaces.Scanner;
using Brimeto.Ssi.Interfaces.Scanner.Points;
using Brimeto.Ssi.Interfaces.Utilities.Frame;
using Brimeto.Ssi.Interfaces.Utilities.Types;
using Brimeto.Ssi.DriverCommon;

namespace App.Scanner
{
    internal partial class ScanParameter : IScanParameter
    {
        private readonly MockSensorBase _sensor;
        private IScanResolution _resolution;
        private IFrame _frame;
        private PointFormatType _pointFormatType;
        private IScanManagement _manager;

        /// <summary>
        /// Defaults go through the validating setters, so a new parameter always starts with an
        /// angular resolution and a rectangular frame, never null.
        /// </summary>
        public ScanParameter(MockSensorBase sensor) {
            _sensor = sensor;
            Resolution = CreateScanResolution(ResolutionType.Angular);
            Frame = CreateScanFrame(FrameType.Rectangular);
        }

        public IScanResolution Resolution {
            get { return _resolution; }

            set {
                if (value == null) throw new ArgumentNullException("Resolution");

                // Only types listed by ListAllScanResolutionTypes pass, which is just Angular, so
                // spatial or time resolutions are rejected here.
                if (!ListAllScanResolutionTypes().Contains(value.ResolutionType)) 
                    throw new ArgumentException("Given scan resolution is not recognized. Use create scan resolution to build an instance of this object properly.");
                
                _resolution = value;
            }
        }

        public IFrame Frame
        {
            get { return _frame; }
            set
            {
                if (value == null) throw new ArgumentNullException("Frame");
                // The check is on FrameType alone, so any IFrame reporting a listed type is
                // accepted, whatever class it is.
                if (!ListAllFrameTypes().Contains(value.FrameType))
                    throw new ArgumentException("Given scan frame is not recognized. Use Create scan frame to build an instance of this object properly.");
                _frame = value;
            }
        }

        public PointFormatType PointFormatType {
            get
            {
                return _pointFormatType;
            }
            set
            {
                // Only the two cartesian formats pass; until set, the field keeps the enum's
                // default value without this check.
                var res = ListAllPointFormatTypes().Contains(value);
                if (!res)
                {
                    throw new ArgumentException("Unknown point format type found");
                }
                _pointFormatType = value;
            }
        }

        public IScanManagement Manager {
            get
            {
                return _manager;
            }
            set
            {
                // Stored as given, with no validation; null is allowed.
                _manager = value;
            }
        }

        /// <summary>
        /// Returns a collection of all <see cref="ResolutionType">ResolutionType</see> supported by the sensor.
        /// </summary>
        /// <returns>A List of all supported resolution types.</returns>
        public IEnumerable<ResolutionType> ListAllScanResolutionTypes()
        {
            var types = new List<ResolutionType> {ResolutionType.Angular};
            // Returned as an array copy, so callers cannot add types to the supported set.
            return types.ToArray();
        }

        /// <summary>
        /// Return the list of all supported scan manager, depending on the connected sensor.
        /// </summary>
        /// <returns>A list of IScanManager representing the scan manager available for the connected
        /// sensor.</returns>
        public IEnumerable<ScanManageType> ListSupportedScanManageTypes()
        {
            // Always empty: this sensor offers no scan manage types.
            return new List<ScanManageType>();
        }

        /// <summary>
        /// Returns an instance of IScanResolution.
        /// </summary>
        /// <param name="resolutionType">The type of resolution to be created.</param>
        /// <returns>An instance of IResolution that is supported by the sensor.</returns>
        public IScanResolution CreateScanResolution(ResolutionType resolutionType)
        {
            // Runs before the switch, so the Spatial and TimeBased cases are never reached while only
            // Angular is listed.
            if(!ListAllScanResolutionTypes().Contains(resolutionType))
            {
                throw new ArgumentException("Unknown resolution type found.");
            }
            switch (resolutionType)
            {
                case ResolutionType.Angular:
                    return new AngularResolution();
                case ResolutionType.Spatial:
                    return new SpatialResolution();
                case ResolutionType.TimeBased:
                    // Time limit ranges from one second with no upper bound, defaulting to thirty
                    // seconds.
                    return new TimeBasedResolution(TimeSpan.FromSeconds(1), TimeSpan.MaxValue, TimeSpan.FromSeconds(30));
                default:
                    throw new ArgumentException("Invalid Resolution Type.", "Scan resolution type");
            }
        }
        
        /// <summary>Get a list of all supported scan frames.</summary>
        /// <returns>List of all scan frames.</returns>
        public IEnumerable<FrameType> ListAllFrameTypes()
        {
            // Adding a type here also needs a matching case in CreateScanFrame, or creation falls
            // to the default and throws.
            return new List<FrameType> {FrameType.Rectangular, FrameType.RectangularComplementary, FrameType.Polygonal};
        }

        /// <summary>
        /// Returns an instance of IScanFrame.
        /// </summary>
        /// <param name="scanFrameType">The type of scan frame to be created.</param>
        /// <returns>An instance of IScanFrame that is supported by the sensor.</returns>
        public IFrame CreateScanFrame(FrameType scanFrameType)
        {
            if (!ListAllFrameTypes().Contains(scanFrameType))
            {
                throw new ArgumentException("Frame type not supported.");
            }
            switch (scanFrameType)
            {
                case FrameType.Rectangular:
                    return new RectangularFrame();
                case FrameType.RectangularComplementary:
                    return new ExtendedRectangularFrame();
                case FrameType.Polygonal:
                    return new PolygonalFrame();
                default:
                    throw new ArgumentOutOfRangeException("Scan frame type.");
            }
        }

        /// <summary>
        /// Get a list of all supported data acquire point formats for the running scan.
        /// </summary>
        /// <returns>List of supported data acquire format types supported by this implementation.</returns>
        public IEnumerable<PointFormatType> ListAllPointFormatTypes()
        {
            return new List<PointFormatType> {PointFormatType.CartesianCoordinatesAndLuminance, PointFormatType.CartesianCoordinates};
        }

        /// <summary>
        /// Pre-calculate the time estimate an the point count for a scan from the current scan parameter (resolution, frame)
        /// </summary>
        /// <returns>An IAsyncResult that represents the asynchronous operation.</returns>
        public System.IAsyncResult BeginEstimateScan(System.AsyncCallback callback, object state)
        {
            // Runs EstimateScan asynchronously; pair each call with EndEstimateScan to get the
            // result.
            return AsyncHelper.BeginMethod(EstimateScan, callback, state);
        }

        /// <summary>
        /// Pre-calculate the time estimate an the point count for a scan from the current scan parameter (resolution, frame)
        /// </summary>
        /// <param name="asyncResult">An IAsyncResult object that represents the status of an asynchronous operation. This is returned
        /// by the call of Begin</param>
        public IScanEstimate EndEstimateScan(System.IAsyncResult asyncResult)
        {
            return AsyncHelper.EndMethod<IScanEstimate>(asyncResult);
        }

        /// <summary>
        /// Pre-calculate the time estimate an the point count for a scan from the current scan parameter (resolution, frame)
        /// </summary>
        public IScanEstimate EstimateScan()
        {
            // Reads Frame and Resolution at call time, so an estimate started asynchronously uses
            // whatever they hold when it runs.
            return ScannerDriver2.EstimateScan(Frame, Resolution);
        }

        /// <summary>
        /// Saves the scan parameter to the sensor.
        /// This is needed if the scan parameter should be stored on the sensor itself.
        /// </summary>
        /// <returns>True if sensor allows parameter to be save, else false.</returns>
        public bool SaveParameter()
        {
            // Always false: parameters cannot be stored on this sensor.
            return false;
        }

        internal class RectangularFrame : FrameRectangular
        {
            public RectangularFrame() : base(0.0, Math.PI)
            {
                // Default frame spans zero to pi/6 radians (30 degrees) in both horizontal and
                // vertical angle.
                SetOppositeCorners(new HaVaAngles(0.0, 0.0), new HaVaAngles(Math.PI / 6.0, Math.PI / 6.0));
            }
        }

        /// <summary>
        /// Same geometry as RectangularFrame; only the reported FrameType differs, which lets it
        /// pass the RectangularComplementary check.
        /// </summary>
        internal class ExtendedRectangularFrame : FrameRectangular
        {
            public ExtendedRectangularFrame() : base(0.0, Math.PI)
            {
                SetOppositeCorners(new HaVaAngles(0.0, 0.0), new HaVaAngles(Math.PI / 6.0, Math.PI / 6.0));
            }

            public override FrameType FrameType
            {
                get { return FrameType.RectangularComplementary; }
            }
        }

        internal class PolygonalFrame : FramePolygonal
        {
            /// <summary>
            /// Starts with no vertices; callers must add the polygon points before scanning.
            /// </summary>
            public PolygonalFrame() : base(0.0, Math.PI)
            {
            }
        }

        internal class AngularResolution : ResolutionAngular
        {
            /// <summary>
            /// Allowed interval runs from 0.0001 to 0.025 radians per axis; the default of 0.001
            /// rad is about 0.057 degrees.
            /// </summary>
            public AngularResolution() : base(new SphericalAngles(0.0001, 0.0001), new SphericalAngles(0.025, 0.025))
            {
                IntervalInRadian = new SphericalAngles(0.001, 0.001);
            }
        }

        internal class SpatialResolution : ResolutionSpatial
        {
            /// <summary>
            /// Interval must be at least 1 mm with no practical upper bound; defaults to 1 metre.
            /// </summary>
            public SpatialResolution() : base(0.001, Double.MaxValue)
            {
                IntervalInMeter = 1;
            }
        }
    
        internal class TimeBasedResolution : ResolutionTimeBased
        {
            public TimeBasedResolution(TimeSpan timeLimitMin, TimeSpan timeLimitMax, TimeSpan defaultValue) : base(timeLimitMin, timeLimitMax)
            {
                // Default limit is set after the base constructor, so it should lie within the
                // given min and max.
                TimeLimit = defaultValue;
            }
        }
    }
}
