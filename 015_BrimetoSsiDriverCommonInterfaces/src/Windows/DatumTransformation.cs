using System;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Windows
{
    using System.Collections.Generic;
    using System.Linq;
    using RtkInterface = Brimeto.Ssi.Interfaces.Gnss.Rtk;
    using PositioningInterface = Brimeto.Ssi.Interfaces.Gnss.Positioning;

    internal class DatumTransformationTimeDependent : DriverCommon.Interfaces.Gnss.Rtk.DatumTransformation, RtkInterface.IDatumTransformationTimeDependent
    {
        /// <summary>
        /// Whether the library has been loaded correctly
        /// </summary>
        private readonly bool _hasLoaded;

        /// <summary>
        /// Flag indicating whether the datum transformation has been initialized. If not, calls to <see cref="Transform(Brimeto.Ssi.Interfaces.Gnss.Positioning.IObservationContainer)"/>
        /// will result in non-transformed values being returned
        /// </summary>
        private bool _isInitialized;

        /// <summary>
        /// The value of the reference epoch of the source reference frame
        /// </summary>
        private double _sourceReferenceFrameEpoch;

        /// <summary>
        /// The value of the reference epoch of the target reference frame
        /// </summary>
        private double _targetReferenceFrameEpoch;

        /// <summary>
        /// The EPSG ID of the target reference frame
        /// </summary>
        private string _destinationEpsgId;

        private RtkInterface.IReferenceFrameDefinition _sourceFrame;
        private RtkInterface.IReferenceFrameDefinition _targetFrame;
        private RtkInterface.TectonicPlate _tectonicPlate;

        /// <summary>
        /// Default constructor
        /// </summary>
        internal DatumTransformationTimeDependent()
        {
            _hasLoaded = HasLoaded();
            _isInitialized = false;
        }

        /// <summary>
        /// Determine whether the library has loaded correctly, otherwise return false;
        /// </summary>
        /// <returns></returns>
        private bool HasLoaded()
        {
            try
            {
                double ecefX, ecefY, ecefZ;
                // This is a probe call only. A TypeInitializationException from the transformer
                // type means its native or static dependencies did not load.
                Brimeto.ITRF.ITRFTransformer.GeoToXyz(0, 0, 0, out ecefX, out ecefY, out ecefZ);
            }
            catch (TypeInitializationException)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Initialize transformation
        /// </summary>
        protected override void Initialize(Brimeto.Ssi.Interfaces.Gnss.Coordinates coordinates)
        {
            // The result is stored so that Transform passes observations through unchanged until
            // initialisation succeeds.
            _isInitialized = Initialize(coordinates.Latitude, coordinates.Longitude, coordinates.Height);
        }

        /// <summary>
        /// The source reference frame :<see cref="Brimeto.Ssi.Interfaces.Gnss.Rtk.IReferenceFrameDefinition"/>
        /// </summary>
        public Brimeto.Ssi.Interfaces.Gnss.Rtk.IReferenceFrameDefinition SourceFrame
        {
            get { return _sourceFrame; }
            set { _sourceFrame = value; }
        }
        /// <summary>
        /// The target reference frame :<see cref="Brimeto.Ssi.Interfaces.Gnss.Rtk.IReferenceFrameDefinition"/>
        /// </summary>
        public Brimeto.Ssi.Interfaces.Gnss.Rtk.IReferenceFrameDefinition TargetFrame
        {
            get { return _targetFrame; }
            set { _targetFrame = value; }
        }
        /// <summary>
        /// The tectonic plate that defines the velocity field :<see cref="Brimeto.Ssi.Interfaces.Gnss.Rtk.TectonicPlate"/>
        /// </summary>
        public Brimeto.Ssi.Interfaces.Gnss.Rtk.TectonicPlate TectonicPlate
        {
            get { return _tectonicPlate; }
            set { _tectonicPlate = value; }
        }

        /// <summary>
        /// List all supported reference frames.
        /// </summary>
        /// <returns></returns>
        public IEnumerable<RtkInterface.ReferenceFrame> ListSupportedReferenceFrames()
        {
            // When the library is missing, only Off is reported. As a result, IsSupported
            // returns false for every other frame.
            if (_hasLoaded)
            {
                yield return RtkInterface.ReferenceFrame.Off;
                yield return RtkInterface.ReferenceFrame.Auto;
                yield return RtkInterface.ReferenceFrame.Itrf88;
                yield return RtkInterface.ReferenceFrame.Itrf89;
                yield return RtkInterface.ReferenceFrame.Itrf90;
                yield return RtkInterface.ReferenceFrame.Itrf91;
                yield return RtkInterface.ReferenceFrame.Itrf92;
                yield return RtkInterface.ReferenceFrame.Itrf93;
                yield return RtkInterface.ReferenceFrame.Itrf94;
                yield return RtkInterface.ReferenceFrame.Itrf96;
                yield return RtkInterface.ReferenceFrame.Itrf97;
                yield return RtkInterface.ReferenceFrame.Itrf2000;
                yield return RtkInterface.ReferenceFrame.Itrf2005;
                yield return RtkInterface.ReferenceFrame.Itrf2008;
                yield return RtkInterface.ReferenceFrame.Nad83;
                yield return RtkInterface.ReferenceFrame.Nad83Csrs;
                yield return RtkInterface.ReferenceFrame.Nad83Cors96;
                yield return RtkInterface.ReferenceFrame.Etrs89;
                yield return RtkInterface.ReferenceFrame.Etrf2000R05;
                yield return RtkInterface.ReferenceFrame.Gda94;
                yield return RtkInterface.ReferenceFrame.Sirgas2000;
                yield return RtkInterface.ReferenceFrame.Sirgas95;
                yield return RtkInterface.ReferenceFrame.SirgasCon;
                yield return RtkInterface.ReferenceFrame.Nad83_2011;
                yield return RtkInterface.ReferenceFrame.Nad83Ma11;
                yield return RtkInterface.ReferenceFrame.Nad83Pa11;
                yield return RtkInterface.ReferenceFrame.Rgf93V2;
                yield return RtkInterface.ReferenceFrame.Cgcs2000;
                yield return RtkInterface.ReferenceFrame.Itrf2014;
                yield return RtkInterface.ReferenceFrame.NzGd2000;
                yield return RtkInterface.ReferenceFrame.Jgd2000;
                yield return RtkInterface.ReferenceFrame.PosGar07;
                yield return RtkInterface.ReferenceFrame.Rgaf09;
                yield return RtkInterface.ReferenceFrame.Rgfg95;
                yield return RtkInterface.ReferenceFrame.RgNc91_93;
                yield return RtkInterface.ReferenceFrame.Rgr92;
                yield return RtkInterface.ReferenceFrame.RgTaaf07;
                yield return RtkInterface.ReferenceFrame.MagnaSirgas;
                yield return RtkInterface.ReferenceFrame.WGS84;
                yield return RtkInterface.ReferenceFrame.Est97;
                yield return RtkInterface.ReferenceFrame.Gda2020;
                yield return RtkInterface.ReferenceFrame.Nad83Csrs97;
                yield return RtkInterface.ReferenceFrame.Nad83Csrs2002;
                yield return RtkInterface.ReferenceFrame.Nad83Csrs2010;
            }
            else
            {
                yield return RtkInterface.ReferenceFrame.Off;
            }
        }

        /// <summary>
        /// Determines whether the <paramref name="referenceFrame"/> is suported or not
        /// </summary>
        /// <param name="referenceFrame">The reference frame to check for</param>
        /// <returns></returns>
        public bool IsSupported(RtkInterface.ReferenceFrame referenceFrame)
        {
            return ListSupportedReferenceFrames().Contains(referenceFrame);
        }

        /// <summary>
        /// List all supported epochs for the reference frame
        /// </summary>
        /// <returns></returns>
        public IEnumerable<RtkInterface.ReferenceFrameEpoch> ListSupportedReferenceFrameEpochs()
        {
            yield return RtkInterface.ReferenceFrameEpoch.NotDefined;
            yield return RtkInterface.ReferenceFrameEpoch.CurrentEpoch;
        }
        /// <summary>
        /// Determines whether the epoch is suported or not
        /// </summary>
        /// <param name="referenceFrameEpoch">The epoch to check for</param>
        /// <returns></returns>
        public bool IsSupported(RtkInterface.ReferenceFrameEpoch referenceFrameEpoch)
        {
            return ListSupportedReferenceFrameEpochs().Contains(referenceFrameEpoch);
        }

        /// <summary>
        /// Get the tectonic plates that corresponds to the position specified by <paramref name="coordinates"/>
        /// </summary>
        /// <param name="coordinates">Coordinates to determine the tectonic plates for</param>
        /// <returns>Collection of the plids (tectonic plate ids)</returns>
        public IEnumerable<RtkInterface.TectonicPlateInfo> GetTectonicPlates(Brimeto.Ssi.Interfaces.Gnss.Coordinates coordinates)
        {
            /* get the neighbouring plates */
            var neighbours = Gnss.Tectonics.Tectonics.GetNeighbours(
                new Gnss.Tectonics.CoordWGS84(coordinates.Latitude, coordinates.Longitude, coordinates.Height)).Info;
            /* return the result */
            return neighbours.Select(tectonicsPlateInfo => new RtkInterface.TectonicPlateInfo()
            {
                Inside = tectonicsPlateInfo.Inside,
                TectonicPlate = Gnss.Tectonics.Tectonics.PlateFromIndex(tectonicsPlateInfo.Plate),
                Distance = tectonicsPlateInfo.Distance
            });
        }

        /// <summary>
        /// Asynchronous method for getting the tectonic plates
        /// </summary>
        /// <param name="coordinates">Position to get the tectonic plates for</param>
        /// <returns>The <see cref="IAsyncResult"/> representing the asynchronous call</returns>
        public IAsyncResult BeginGetTectonicPlates(Brimeto.Ssi.Interfaces.Gnss.Coordinates coordinates, AsyncCallback callback, object state)
        {
            return AsyncHelper.BeginMethod<Brimeto.Ssi.Interfaces.Gnss.Coordinates, IEnumerable<RtkInterface.TectonicPlateInfo>>(GetTectonicPlates, coordinates, callback, state);
        }
        /// <summary>
        /// Asynchronous method for getting the tectonic plates.
        /// This method is for backwards compatibility, use a callback method from the client
        /// </summary>
        /// <param name="coordinates">Position to get the tectonic plates for</param>
        /// <returns>The <see cref="IAsyncResult"/> representing the asynchronous call</returns>
        public IAsyncResult BeginGetTectonicPlates(Brimeto.Ssi.Interfaces.Gnss.Coordinates coordinates, AsyncCallback callback)
        {
            return BeginGetTectonicPlates(coordinates, callback, null);
        }

        /// <summary>
        /// Wait for the call to <see cref="GetTectonicPlates"/> to finish
        /// </summary>
        /// <param name="asyncResult">The result returned by <see cref="BeginGetTectonicPlates(Brimeto.Ssi.Interfaces.Gnss.Coordinates, AsyncCallback, object)"/> used to wait for the method to finish</param>
        /// <returns>Collection of the tectonic plates</returns>
        public IEnumerable<RtkInterface.TectonicPlateInfo> EndGetTectonicPlates(IAsyncResult asyncResult)
        {
            return AsyncHelper.EndMethod<IEnumerable<RtkInterface.TectonicPlateInfo>>(asyncResult);
        }

        /// <summary>
        /// Initzialize the arguments that define the transformation
        /// </summary>
        private bool Initialize(double latitude, double longitude, double height)
        {
            if (!_hasLoaded)
                return false;

            // Off is the only frame listed when the library failed to load, so a transformation
            // is never set up for it.
            if (SourceFrame.ReferenceFrame == RtkInterface.ReferenceFrame.Off || TargetFrame.ReferenceFrame == RtkInterface.ReferenceFrame.Off)
                return false;

            //if user has defined tectonic plate then it should not be determined from position
            if (TectonicPlate == RtkInterface.TectonicPlate.None)
            {
                /* Find the correct tectonic plate than be used in the velocity field definition */
                var plates = Gnss.Tectonics.Tectonics.GetNeighbours(new Gnss.Tectonics.CoordWGS84(latitude, longitude, height));
                // The first neighbour is the fallback when no plate reports Inside. This assumes
                // GetNeighbours returns at least one entry; an empty result would throw here.
                var distance = plates.Info[0].Distance;
                var index = 0;
                for (var i = 0; i < plates.Count; i++)
                {
                    // Among plates flagged Inside, a later entry replaces the pick when its
                    // distance is at or below the first entry's distance. The comparison is always
                    // made against Info[0].Distance, not against the best distance found so far.
                    if (distance >= plates.Info[i].Distance && plates.Info[i].Inside)
                        index = i;
                }

                TectonicPlate = Gnss.Tectonics.Tectonics.PlateFromIndex(plates.Info[index].Plate);

            }

            var sourceIsWgs84 = false;
            var targetIsWgs84 = false;
            var wgs84Epoch = 2019d;
            var transformer = new Brimeto.ITRF.ITRFTransformer();
            string datumName;
            if (SourceFrame.ReferenceFrame == RtkInterface.ReferenceFrame.Auto || TargetFrame.ReferenceFrame == RtkInterface.ReferenceFrame.Auto)
            {
                /* using openGIS as the name of the source datum, find the correct frame from the position */
                datumName = transformer.GetDatumNameFromPosition(latitude, longitude, height);
                if (string.IsNullOrEmpty(datumName))
                    return false;

                RtkInterface.ReferenceFrame referenceFrame;

                /* now find the <see cref="RtkInterface.ReferenceFrame"/> corresponding to the 'opengis'-value */
                referenceFrame = DriverCommon.MappingTable<Gnss.Transform.ReferenceFrameMap, RtkInterface.ReferenceFrame, string>.Map.MapValueToKey(datumName);
                // When the position-derived frame maps to Itrf2014, WGS84 is used for the
                // transformation instead. The frame is flagged so its reference epoch is later
                // taken as the fixed wgs84Epoch rather than looked up.
                if (referenceFrame == RtkInterface.ReferenceFrame.Itrf2014)
                {
                    referenceFrame = RtkInterface.ReferenceFrame.WGS84;
                    if (SourceFrame.ReferenceFrame == RtkInterface.ReferenceFrame.Auto)
                        sourceIsWgs84 = true;
                    if (TargetFrame.ReferenceFrame == RtkInterface.ReferenceFrame.Auto)
                        targetIsWgs84 = true;
                }

                // SourceFrame and TargetFrame are overwritten in place, so Auto resolves only on
                // the first Initialize. Later calls see the concrete frame and skip the position
                // lookup.
                if (SourceFrame.ReferenceFrame == RtkInterface.ReferenceFrame.Auto)
                    SourceFrame.ReferenceFrame = referenceFrame;
                if (TargetFrame.ReferenceFrame == RtkInterface.ReferenceFrame.Auto)
                    TargetFrame.ReferenceFrame = referenceFrame;
            }

            // NaN marks an epoch that is not fixed by the frame definition. Transform later
            // replaces a NaN epoch with the observation's own GPS epoch.
            _sourceReferenceFrameEpoch = _targetReferenceFrameEpoch = double.NaN;

            /* Find the reference frame epoch */
            if (SourceFrame.ReferenceFrameEpoch == RtkInterface.ReferenceFrameEpoch.NotDefined)
                _sourceReferenceFrameEpoch = sourceIsWgs84 ? wgs84Epoch : transformer.GetFrameReferenceEpoch(DriverCommon.MappingTable<Gnss.Transform.ReferenceFrameMap, RtkInterface.ReferenceFrame, string>.Map.MapKeyToValue(SourceFrame.ReferenceFrame));
            if (TargetFrame.ReferenceFrameEpoch == RtkInterface.ReferenceFrameEpoch.NotDefined)
                _targetReferenceFrameEpoch = targetIsWgs84 ? wgs84Epoch : transformer.GetFrameReferenceEpoch(DriverCommon.MappingTable<Gnss.Transform.ReferenceFrameMap, RtkInterface.ReferenceFrame, string>.Map.MapKeyToValue(TargetFrame.ReferenceFrame));

            // This is computed after any Auto substitution, so the EPSG id matches the concrete
            // target frame.
            _destinationEpsgId = DriverCommon.MappingTable<Gnss.Transform.GlobalEpsgIdMap, RtkInterface.ReferenceFrame, string>.Map.MapKeyToValue(TargetFrame.ReferenceFrame);

            return true;
        }

        /// <summary>
        /// Transform the coordinate observation in an <see cref="PositioningInterface.IObservationContainer"/> from source reference frame and epoch
        /// to target reference frame and epoch
        /// </summary>
        /// <param name="observationContainer">Collection of observations</param>
        /// <returns></returns>
        protected override PositioningInterface.IObservationContainer Transform(PositioningInterface.IObservationContainer observationContainer)
        {
            if (!_hasLoaded)
                return observationContainer;

            if (!_isInitialized)
                return observationContainer;

            if (!observationContainer.HasObservation<PositioningInterface.ICoordinateObservation>(PositioningInterface.ObservationType.Coordinate))
                return observationContainer;

            /* make sure the solution type is known */
            var solutionType = SolutionType(observationContainer);
            if (solutionType == PositioningInterface.SolutionType.Unknown)
                return observationContainer;

            /* Determine source reference frame, first check if provided */
            var sourceReferenceFrame = SourceFrame.ReferenceFrame;
            var sourceReferenceEpoch = _sourceReferenceFrameEpoch;
            var targetReferenceEpoch = _targetReferenceFrameEpoch;
            if (observationContainer.HasObservation<PositioningInterface.IReferenceSystemObservation>(PositioningInterface.ObservationType.ReferenceSystem))
            {
                var referenceSystemObservation = observationContainer.GetObservation<PositioningInterface.IReferenceSystemObservation>(PositioningInterface.ObservationType.ReferenceSystem);

                /* port and frame reference epoch parsed from referencing system observation */
                sourceReferenceFrame = referenceSystemObservation.ReferenceFrame;
                sourceReferenceEpoch = referenceSystemObservation.Epoch;
            }
            else
            {
                // Without an explicit reference system, these solution types are treated as
                // WGS84 at the observation epoch. A matching target then needs no
                // transformation.
                if (NoReferenceSource(solutionType))
                {
                    /* use wgs 84 and current epoch not to alter values later on */
                    sourceReferenceFrame = RtkInterface.ReferenceFrame.WGS84;
                    sourceReferenceEpoch = GpsEpoch(observationContainer);
                }
            }

            /* In some cases we receive NAN for reference epoch, then take same epoch as currently for transformation */
            if (double.IsNaN(sourceReferenceEpoch))
                sourceReferenceEpoch = GpsEpoch(observationContainer);
            if (double.IsNaN(targetReferenceEpoch))
                targetReferenceEpoch = GpsEpoch(observationContainer);

            /* Perform transformation */
            var transform = true;

            /* check if transformation is needed */
            if (sourceReferenceFrame == TargetFrame.ReferenceFrame && Math.Abs(targetReferenceEpoch - sourceReferenceEpoch) < 0.09)//0.09 is roughly one month
                transform = false;

            /* rebuild observation container without the positions */
            var newObservationContainer = new Positioning.ObservationContainer();
            // Coordinate, ReferenceSystem and GroundCoordinate observations are dropped here and
            // re-added below in their transformed or passthrough form. This avoids having
            // duplicates in the new container.
            foreach (var observation in observationContainer.GetObservations())
            {
                if (observation.ObservationType != PositioningInterface.ObservationType.Coordinate &&
                    observation.ObservationType != PositioningInterface.ObservationType.ReferenceSystem &&
                    observation.ObservationType != PositioningInterface.ObservationType.GroundCoordinate)
                {
                    newObservationContainer.Add(observation);
                }
            }

            var coordinates = observationContainer.GetObservation<PositioningInterface.ICoordinateObservation>(PositioningInterface.ObservationType.Coordinate).Coordinates;

            var latitude = coordinates.Latitude;
            var longitude = coordinates.Longitude;
            var height = coordinates.Height;
            var velocityX = double.NaN;
            var velocityY = double.NaN;
            var velocityZ = double.NaN;
            var success = false;

            /* invoke 'transform' */
            if (transform)
            {
                success = Transform(sourceReferenceFrame, sourceReferenceEpoch, TectonicPlate, TargetFrame.ReferenceFrame,
                    targetReferenceEpoch, ref latitude, ref longitude, ref height, ref velocityX, ref velocityY, ref velocityZ);
            }

            if (transform && success)
            {
                // The Coordinates constructor takes longitude first, so the argument order differs
                // from the latitude, longitude, height order used elsewhere.
                newObservationContainer.Add(new Positioning.CoordinateObservation(new Brimeto.Ssi.Interfaces.Gnss.Coordinates(longitude, latitude, height)));
                // The untransformed input coordinates are kept with their source frame and epoch,
                // so the origin of the result remains traceable.
                newObservationContainer.Add(new Positioning.ReferenceSourceObservation(coordinates, sourceReferenceFrame, sourceReferenceEpoch));
                newObservationContainer.Add(new Positioning.ReferenceSystemObservation(TargetFrame.ReferenceFrame, TectonicPlate, targetReferenceEpoch, _destinationEpsgId));

                /* add velocity if needed */
                if (!(double.IsNaN(velocityX) || double.IsNaN(velocityY) || double.IsNaN(velocityZ)))
                    newObservationContainer.Add(new Positioning.RTXVelocityObservation(velocityX, velocityY, velocityZ));

                /* if ground coordinates is available, also transform those */
                if (observationContainer.HasObservation<PositioningInterface.IGroundCoordinateObservation>(PositioningInterface.ObservationType.GroundCoordinate))
                {
                    var groundCoordinates = ((PositioningInterface.ICoordinateObservation)observationContainer.GetObservation<PositioningInterface.IGroundCoordinateObservation>(PositioningInterface.ObservationType.GroundCoordinate)).Coordinates;
                    latitude = groundCoordinates.Latitude;
                    longitude = groundCoordinates.Longitude;
                    height = groundCoordinates.Height;

                    // The ground coordinate is dropped from the output if its own transformation
                    // fails, even though the main coordinate succeeded.
                    if (Transform(sourceReferenceFrame, sourceReferenceEpoch, TectonicPlate, TargetFrame.ReferenceFrame,
                        targetReferenceEpoch, ref latitude, ref longitude, ref height, ref velocityX, ref velocityY, ref velocityZ))
                        newObservationContainer.Add(new Positioning.GroundCoordinateObservation(new Brimeto.Ssi.Interfaces.Gnss.Coordinates(longitude, latitude, height)));
                }
            }
            else
            {
                /* otherwise write the current coordinates */
                newObservationContainer.Add(new Positioning.CoordinateObservation(coordinates));

                if (observationContainer.HasObservation<PositioningInterface.IGroundCoordinateObservation>(PositioningInterface.ObservationType.GroundCoordinate))
                    newObservationContainer.Add(observationContainer.GetObservation<PositioningInterface.IGroundCoordinateObservation>(PositioningInterface.ObservationType.GroundCoordinate));
            }

            /* If no transformation was needed, write the target reference system */
            if (!transform)
                newObservationContainer.Add(new Positioning.ReferenceSystemObservation(TargetFrame.ReferenceFrame, RtkInterface.TectonicPlate.None, targetReferenceEpoch, _destinationEpsgId));

            return newObservationContainer;
        }

        /// <summary>
        /// Get the <see cref="PositioningInterface.SolutionType"/> from the <paramref name="observationContainer"/>
        /// </summary>
        /// <param name="observationContainer">Observations to get <see cref="PositioningInterface.SolutionType"/> from</param>
        /// <returns><see cref="PositioningInterface.SolutionType"/></returns>
        private static PositioningInterface.SolutionType SolutionType(PositioningInterface.IObservationContainer observationContainer)
        {
            var solutionType = PositioningInterface.SolutionType.Unknown;
            if (observationContainer.HasObservation<PositioningInterface.ISolutionTypeObservation>(PositioningInterface.ObservationType.SolutionType))
                solutionType = observationContainer.GetObservation<PositioningInterface.ISolutionTypeObservation>(PositioningInterface.ObservationType.SolutionType).SolutionType;
            return solutionType;
        }

        /// <summary>
        /// Only RTXVelocity and unlisted solution types count as carrying a reference source.
        /// Unknown never reaches here, because Transform returns earlier for it.
        /// </summary>
        private static bool NoReferenceSource(PositioningInterface.SolutionType solutionType)
        {
            switch (solutionType)
            {
                case PositioningInterface.SolutionType.Unknown:
                    return true;
                    case PositioningInterface.SolutionType.RTX:
                    return true;
                case PositioningInterface.SolutionType.RTXVelocity:
                    return false;
                case PositioningInterface.SolutionType.RTXConverging:
                    return true;
                case PositioningInterface.SolutionType.RTXExtended:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Get epoch from GPS time
        /// </summary>
        /// <param name="observationContainer">Collection of observations to get GPS time from</param>
        /// <returns>The epoch</returns>
        private static double GpsEpoch(PositioningInterface.IObservationContainer observationContainer)
        {
            // Local time is the fallback when the container has no GPS time.
            var time = DateTime.Now;

            if (observationContainer.HasObservation<PositioningInterface.IGpsTimeObservation>(PositioningInterface.ObservationType.GpsTime))
                time = observationContainer.GetObservation<PositioningInterface.IGpsTimeObservation>(PositioningInterface.ObservationType.GpsTime).GpsTime;
            // The day count of Dec 31 gives the year length, so leap years use 366. For example, 1
            // July 2021 is day 182 of 365, giving about 2021.499.
            var end = new DateTime(time.Year, 12, 31);

            return time.Year + (double)time.DayOfYear / (double)end.DayOfYear;
        }

        /// <summary>
        /// Performs the datum transformation definede by the parameters given
        /// </summary>
        /// <param name="srcFrame">The source reference frame code given by definition by <see cref="RtkInterface.ReferenceFrame"/></param>
        /// <param name="srcEpoch">The source epoch </param>
        /// <param name="tectonicPlate">The tectonic plate corresponding to the velocity field definition</param>
        /// <param name="destFrame">The target reference frame code given by definition by <see cref="RtkInterface.ReferenceFrame"/></param>
        /// <param name="destEpoch">The target epoch</param>
        /// <param name="destL">In parameter: the current latitude.
        /// out parameter: The latitude in the target coordinate system after applying the transformation</param>
        /// <param name="destG">In parameter: the current longitude.
        /// out parameter: The longitude in the target coordinate system after applying the transformation</param>
        /// <param name="destH">In parameter: the height in the source coordinate system after
        /// out parameter: The height in the target coordinate system after applying the transformation</param>
        /// <param name="velocityX">The velocity in X-coordinate, only set when source and target frame are the same</param>
        /// <param name="velocityY">The velocity in Y-coordinate, only set when source and target frame are the same</param>
        /// <param name="velocityZ">The velocity in Z-coordinate, only set when source and target frame are the same</param>
        /// <returns>True if the datum transformation succeeds, otherwise false</returns>
        private bool Transform(RtkInterface.ReferenceFrame srcFrame, double srcEpoch, RtkInterface.TectonicPlate tectonicPlate,
                            RtkInterface.ReferenceFrame destFrame, double destEpoch, ref double destL, ref double destG, ref double destH,
                            ref double velocityX, ref double velocityY, ref double velocityZ)
        {
            var srcRefCode = Gnss.Transform.ReferenceFrameMap.GetReferenceFrameName(srcFrame);
            var destRefCode = Gnss.Transform.ReferenceFrameMap.GetReferenceFrameName(destFrame);
            if (srcRefCode == null || destRefCode == null)
            {
                return false;
            }
            var tecPlateCode = tectonicPlate.ToString();
            // None is passed to the transformer as null rather than its enum name.
            if (tecPlateCode == RtkInterface.TectonicPlate.None.ToString())
            {
                tecPlateCode = null;
            }
            // The inputs are copied first because the same variables are passed as out parameters
            // to the transformer, which overwrites them. The velocity step needs the untouched
            // source position.
            var tmpDestL = destL;
            var tmpDestG = destG;
            var tmpDestH = destH;

            /* truncate the epochs to two decimals */
            srcEpoch = Math.Floor(srcEpoch * 100d) / 100d;
            destEpoch = Math.Floor(destEpoch * 100d) / 100d;

            var transformer = new Brimeto.ITRF.ITRFTransformer();
            if (transformer.Transform(srcRefCode, tecPlateCode, srcEpoch, tmpDestL, tmpDestG, tmpDestH, destRefCode,
                destEpoch, out destL, out destG, out destH))
            {
                /* estimate velocity */
                double x = 0, y = 0, z = 0;
                double newX = 0, newY = 0, newZ = 0;
                if (srcRefCode == destRefCode)
                {
                    // Velocity is estimated only when source and target frames are the same: the
                    // position is pushed forward by one year within that frame and the change in
                    // ECEF coordinates becomes the velocity, in units per year.
                    Brimeto.ITRF.ITRFTransformer.GeoToXyz(tmpDestL, tmpDestG, tmpDestH, out x, out y, out z);
                    // The epoch step of exactly one year makes the ECEF difference a per-year
                    // rate. The return value is not checked, so a failure here leaves the outputs
                    // at their zero initial values.
                    transformer.Transform(srcRefCode, tecPlateCode, srcEpoch, tmpDestL, tmpDestG, tmpDestH, destRefCode,
                        srcEpoch + 1, out newX, out newY, out newZ);
                    // GeoToXyz reads and writes the same variables here. The inputs are passed by
                    // value, so they are read before the out parameters overwrite them.
                    Brimeto.ITRF.ITRFTransformer.GeoToXyz(newX, newY, newZ, out newX, out newY, out newZ);
                    velocityX = newX - x;
                    velocityY = newY - y;
                    velocityZ = newZ - z;
                }
                return true;
            }

            return false;
        }
    }
}
