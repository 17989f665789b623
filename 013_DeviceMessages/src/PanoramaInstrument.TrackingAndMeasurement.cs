/*
 * Drives a total-station instrument over an XNP connection: target search, tracking start and
 * stop, single measurements, and turning raw readings into observation lists. Standard deviations
 * are multiplied by 100000 before sending and device values divided by 100000 on the way back.
 * BuildObservations assembles distance, angle and tilt observations for a single measurement and
 * maps the survey status to a return or an exception. ProcessMeasurementBatch does the same for
 * tracking readings and hands the result to TrackingDriver. The methods share the environment
 * (angles, standard deviations, direct-reflex flag), the currentMeasurement accuracy settings, and
 * the camera handler and reader that ConnectDevice creates and DisconnectDevice releases.
 */
namespace DeviceMessages
{
    using System;
    using System.Collections.Generic;
    using Brimeto.Core.XnpProtocol;
    using Brimeto.Ssi;
    using Brimeto.Ssi.Driver.XNPCommon;
    using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Observations;
    using Brimeto.Ssi.Interfaces.TotalStation.Observations;
    using Brimeto.Ssi.Interfaces.TotalStation.Targets;
    using Brimeto.Types;
    using Brimeto.Xnp.Wrapper;

    internal partial class PanoramaInstrument : WelvotroInstrument
    {
        /// <summary>
        /// Casts width and height to TD64 for a relative search request, then blocks until a
        /// SearchCompleteEvent arrives, passing a timeout value of 120000 to the wait helper.
        /// </summary>
        internal void WaitForTarget(double width, double height)
        {
            SearchCompleteEvent searchComplete;
            StartSearchRelativeRequest request = new StartSearchRelativeRequest((TD64)width, (TD64)height);
            this.SendRequestAndWaitForEvent<SearchCompleteEvent>(request, 120000, out searchComplete);
            // Result calrivoSearchWorkingModeError is reported as a working-mode failure and result
            // calrivoSearchTargetNotFound as no target; any other result returns normally.
            if (searchComplete.Result == SearchResult.calrivoSearchWorkingModeError)
            {
                throw new WorkingModeException();
            }
            if (searchComplete.Result == SearchResult.calrivoSearchTargetNotFound)
            {
                throw new NoTargetException("Target not found.");
            }
        }

        internal void StopSearch()
        {
            StopSearchRequest request = new StopSearchRequest();
            this.SendRequest(request);
        }

        /// <summary>
        /// Signals the connection's EventResetEvent, releasing any code blocked on that handle.
        /// </summary>
        internal void ResumeWaiters()
        {
            this.sensor.XnpConnection.EventResetEvent.Set();
        }

        /// <summary>
        /// Returns true only when TrackingDriver reports state value 1; any other state counts as
        /// not tracking.
        /// </summary>
        internal bool IsTracking()
        {
            return (this.sensor.GetInterfaceInternal<TrackingDriver>().TrackingState == (TrackingState)1);
        }

        /// <summary>
        /// Sends no StopTrackingRequest2; it restarts tracking in Normal mode at the normal output
        /// rate. SendStopTracking is the method that sends the stop request.
        /// </summary>
        internal void StopTracking()
        {
            this.SendTrackingRequest(OutputRate.trackingNormal, TrackingMode2.Normal);
        }

        /// <summary>
        /// Fails before anything is sent when no TargetsAdapter exists or it has no current target.
        /// Otherwise tracking is started in EXTENDED mode at the given rate.
        /// </summary>
        internal void SetTrackingRate(OutputRate rate)
        {
            TargetsAdapter interfaceInternal = this.sensor.GetInterfaceInternal<TargetsAdapter>();
            if ((interfaceInternal == null) || (interfaceInternal.GetTarget() == null))
            {
                throw new NoTargetConfiguredException("No current target set.");
            }
            this.SendTrackingRequest(rate, TrackingMode2.EXTENDED);
        }

        private void SendTrackingRequest(OutputRate rate, TrackingMode2 mode)
        {
            StartTrackingRequest2 request = new StartTrackingRequest2 {
                Mode = mode,
                OutputRate = rate
            };
            StartTrackingResponse2 response;
            IRequestInfo info = this.deviceHandler.SendRequest<StartTrackingResponse2>(request, out response);
            // Status value 10 is accepted like a successful reply. Any other failure is converted
            // by the sensor's MapToException, together with the connection's root causes.
            if (!info.IsOk && (info.Status != (RequestStatus)10))
            {
                throw this.sensor.MapToException(info.Status, info.ErrorInfo, Connection.RootCauses);
            }
        }

        internal void SendStopTracking()
        {
            StopTrackingRequest2 request = new StopTrackingRequest2();
            this.SendRequest(request);
        }

        /// <summary>
        /// Any reader left from an earlier connect is disposed first, so two readers are never
        /// subscribed at once. The handler comes from RegisterClient, so registration must come
        /// before the reader and the event subscriptions that use it.
        /// </summary>
        internal void ConnectDevice()
        {
            if (PrimaryReader != null)
            {
                PrimaryReader.Dispose();
                PrimaryReader = null;
            }
            this.sensor.XnpConnection.RegisterClient(0x17, 0, out this.angleRequestHandler, true);
            PrimaryReader = new CameraController(this.angleRequestHandler, new LogMessageModel());
            PrimaryReader.FrameCaptured += new CameraController.FrameHandler(this.EnqueueCaptureWork);
            this.angleRequestHandler.FiEvent += new XnpFiEventHandler(this.OnResponseReceived);
        }

        /// <summary>
        /// The handler is nulled at the end, so calling this without a prior ConnectDevice, or
        /// calling it twice, throws. The subscriptions are removed before unregistering.
        /// Unregistering is skipped when the connection is already down, but the reader is still
        /// disposed.
        /// </summary>
        internal void DisconnectDevice()
        {
            if (this.angleRequestHandler == null)
            {
                throw new InvalidOperationException("CCB camera Device handler object must not be null.");
            }
            // Removing with a new delegate instance works because C# delegates compare equal when
            // they have the same target and method.
            this.angleRequestHandler.FiEvent -= new XnpFiEventHandler(this.OnResponseReceived);
            PrimaryReader.FrameCaptured -= new CameraController.FrameHandler(this.EnqueueCaptureWork);
            if (this.sensor.XnpConnection.IsConnected)
            {
                this.sensor.XnpConnection.UnregisterClient(this.angleRequestHandler);
            }
            this.angleRequestHandler = null;
            PrimaryReader.Dispose();
            PrimaryReader = null;
        }

        /// <summary>
        /// Returns the value last stored by MeasureObservations or set elsewhere on the
        /// environment.
        /// </summary>
        public double GetStdDevDistance() => 
            this.environment.StdDevDistance;

        public double GetStdDevDirection() => 
            this.environment.StdDevDirection;

        /// <summary>
        /// Sends the request without waiting for any reply event.
        /// </summary>
        private void FireLastMeasurement()
        {
            FireLastMeasurementRequest request = new FireLastMeasurementRequest();
            this.SendRequest(request);
        }

        /// <summary>
        /// A zero distance deviation is replaced by the stored one; a zero direction deviation is
        /// sent as is. Example: stdDevDist 0.003 is sent as 300. The wait uses a timeout value of
        /// 12000. Both deviations are stored only after BuildObservations returns, so a measurement
        /// that throws leaves the previous values in place.
        /// </summary>
        internal IObservationContainer MeasureObservations(bool anglesAndDistances, double stdDevDist, double stdDevDir)
        {
            MeasureCompleteEvent measureComplete;
            MeasureMode mode = anglesAndDistances ? MeasureMode.tacAnglesAndDistance : MeasureMode.tacAnglesOnly;
            // Comparing against double.Epsilon treats only zero, or a subnormal value, as not
            // given.
            if (Math.Abs(stdDevDist) < double.Epsilon)
            {
                stdDevDist = this.GetStdDevDistance();
            }
            double scaledDist = ToScaled(stdDevDist);
            double scaledDir = ToScaled(stdDevDir);
            DistanceMeasure stdDev = new DistanceMeasure((TD64)scaledDist, (TD64)scaledDir);
            MeasureRequest2 request = new MeasureRequest2 {
                Mode = mode,
                StdDev = stdDev
            };
            this.SendRequestAndWaitForEvent<MeasureCompleteEvent>(request, 12000, out measureComplete);
            IEnumerable<IObservation> observations = this.BuildObservations(measureComplete.MeasureData, mode == MeasureMode.tacAnglesAndDistance, this.environment.IsDirectReflex);
            this.environment.StdDevDistance = stdDevDist;
            this.environment.StdDevDirection = stdDevDir;
            return new ObservationContainer(observations);
        }

        /// <summary>
        /// The divisor starts at 100.0 and becomes the measured distance when a valid distance
        /// exists. It converts the cross-direction deviation into angular precision. Example:
        /// Across 200 gives 0.002, and at a distance of 50 the precision is 0.00004; without a
        /// valid distance it is 0.00002.
        /// </summary>
        private IEnumerable<IObservation> BuildObservations(StationReading data, bool anglesAndDistance, bool isDR)
        {
            List<IObservation> list = new List<IObservation>();
            double divisor = 100.0;
            if (anglesAndDistance && (data.DistData.Status == 0))
            {
                // The raw slope distance is read as unsigned and divided by 100000, so 1234567
                // becomes 12.34567.
                double distance = FromScaled((uint)data.DistData.SlopeDistance);
                divisor = distance;
                list.Add(new DistanceObservation(distance));
                list.Add(new DistanceAccuracyObservation(this.ComputeDistanceAccuracy(isDR, false, distance)));
                double stdDevDistance = FromScaled((double)data.StdDev.Distance);
                // Deviations with magnitude at or below 1E-07 count as absent, so no precision
                // observation is added for them.
                if (Math.Abs(stdDevDistance) > 1E-07)
                {
                    list.Add(new DistancePrecisionObservation(stdDevDistance));
                }
            }
            if (data.AngleData.Status == 0)
            {
                double ha = AngleAndTimeConversions.NormalizeAngle((double)data.AngleData.HorizontalAngle);
                double va = AngleAndTimeConversions.NormalizeAngle((double)data.AngleData.VerticalAngle);
                list.Add(new AngleObservation(ha, va));
                double haAccuracy;
                double vaAccuracy;
                this.ReadAccuracyValues(isDR, false, out haAccuracy, out vaAccuracy);
                list.Add(new AngleAccuracyObservation(haAccuracy, vaAccuracy));
                double stdDevDirection = FromScaled((double)data.StdDev.Across);
                if (Math.Abs(stdDevDirection) > 1E-07)
                {
                    // Horizontal and vertical precision get the same value.
                    double vaPrecision = stdDevDirection / divisor;
                    double haPrecision = stdDevDirection / divisor;
                    list.Add(new AnglePrecisionObservation(haPrecision, vaPrecision));
                    list.Add(new DirectionalPrecisionObservation(stdDevDirection));
                }
            }
            // This accepts tilt status 0 or Stable only; the tracking path also accepts Unstable.
            if ((data.TiltData.Status == 0) || (data.TiltData.Status == TiltStatus.Stable))
            {
                list.Add(new TiltObservation((double)data.TiltData.Trunnion, (double)data.TiltData.Sighting));
            }
            // The status is checked only after the list is built, so statuses NoMeasurement and
            // UncorrectedFocus can carry the partial observations inside
            // InvalidMeasurementException. Only NoError returns normally.
            switch (data.Status)
            {
                case SurveyStatus.NoTarget:
                    throw new NoTargetException("No Target");

                case SurveyStatus.TargetLost:
                    throw new TargetLostException("Target lost");

                case SurveyStatus.NoDistance:
                    throw new NoTargetException("No distance could be retrieved");

                case SurveyStatus.NoMeasurement:
                    throw new InvalidMeasurementException(new ObservationContainer(list), true, false, false);

                case SurveyStatus.UncorrectedFocus:
                    throw new InvalidMeasurementException(new ObservationContainer(list), false, true, false);

                case SurveyStatus.NoError:
                    return list;

                default:
                    throw new SsiException(string.Format("MeasureData.Status unexpected: {0}", data.Status), 0);
            }
        }

        /// <summary>
        /// Picks a constant and a ppm figure from currentMeasurement by the reflectorless and
        /// tracking flags. The ppm part is the absolute difference between the distance scaled by
        /// PpmToScale(ppm) and the distance itself. Example: a scale of 1.000002 and a distance of
        /// 100 add 0.0002 to the constant.
        /// </summary>
        private double ComputeDistanceAccuracy(bool isDR, bool isTracking, double sd)
        {
            double constant;
            double ppm;
            if (isDR)
            {
                if (isTracking)
                {
                    constant = this.currentMeasurement.DrTrackingDistanceConstant;
                    ppm = this.currentMeasurement.DrTrackingDistancePpm;
                }
                else
                {
                    constant = this.currentMeasurement.DrDistanceConstant;
                    ppm = this.currentMeasurement.DrDistancePpm;
                }
            }
            else if (isTracking)
            {
                constant = this.currentMeasurement.PrismTrackingDistanceConstant;
                ppm = this.currentMeasurement.PrismTrackingDistancePpm;
            }
            else
            {
                constant = this.currentMeasurement.PrismDistanceConstant;
                ppm = this.currentMeasurement.PrismDistancePpm;
            }
            return constant + Math.Abs(sd * AngleAndTimeConversions.PpmToScale(ppm) - sd);
        }

        /// <summary>
        /// Uses the same four-way choice as ComputeDistanceAccuracy, so both always read from the
        /// same accuracy set for the same flags.
        /// </summary>
        private void ReadAccuracyValues(bool isDR, bool isTracking, out double haAccuracy, out double vaAccuracy)
        {
            if (isDR)
            {
                if (isTracking)
                {
                    haAccuracy = this.currentMeasurement.DrTrackingHaAccuracy;
                    vaAccuracy = this.currentMeasurement.DrTrackingVaAccuracy;
                }
                else
                {
                    haAccuracy = this.currentMeasurement.DrHaAccuracy;
                    vaAccuracy = this.currentMeasurement.DrVaAccuracy;
                }
            }
            else if (isTracking)
            {
                haAccuracy = this.currentMeasurement.PrismTrackingHaAccuracy;
                vaAccuracy = this.currentMeasurement.PrismTrackingVaAccuracy;
            }
            else
            {
                haAccuracy = this.currentMeasurement.PrismHaAccuracy;
                vaAccuracy = this.currentMeasurement.PrismVaAccuracy;
            }
        }

        /// <summary>
        /// Angles are applied only for incomplete readings; the lock state is updated in both
        /// cases.
        /// </summary>
        private void ProcessMeasureData(bool complete, StationReading measureData)
        {
            if (!complete)
            {
                this.ApplyAngleData(measureData.AngleData);
            }
            this.SetLockState(measureData.LockStatus);
        }

        /// <summary>
        /// Inverse of ToScaled: with the shared factor 100000, ToScaled(0.001) is 100 and
        /// FromScaled(100) is 0.001.
        /// </summary>
        private static double FromScaled(double value) => 
            (value / 100000.0);

        private static double ToScaled(double value) => 
            (value * 100000.0);

        /// <summary>
        /// Blocks until the next TrackingEvent and returns its angles without normalizing them.
        /// </summary>
        public TurnAngles ReadAngleData()
        {
            TrackingEvent trackingEvent;
            this.WaitForEvent<TrackingEvent>(out trackingEvent);
            return trackingEvent.Data.AngleData;
        }

        /// <summary>
        /// Unlike BuildObservations, this uses the tracking accuracy sets, adds no precision
        /// observations, checks no survey status and never throws for one. The observations are
        /// raised before the stored angles and lock state are updated.
        /// </summary>
        private void ProcessMeasurementBatch(StationSnapshot data)
        {
            List<IObservation> list = new List<IObservation>();
            if (data.AngleData.Status == 0)
            {
                double ha = AngleAndTimeConversions.NormalizeAngle((double)data.AngleData.HorizontalAngle);
                double va = AngleAndTimeConversions.NormalizeAngle((double)data.AngleData.VerticalAngle);
                list.Add(new AngleObservation(ha, va));
                double haAccuracy;
                double vaAccuracy;
                this.ReadAccuracyValues(this.environment.IsDirectReflex, true, out haAccuracy, out vaAccuracy);
                list.Add(new AngleAccuracyObservation(haAccuracy, vaAccuracy));
            }
            // Distance is taken here whenever its own status is 0, regardless of the angle status.
            if (data.DistData.Status == 0)
            {
                double distance = FromScaled((uint)data.DistData.SlopeDistance);
                list.Add(new DistanceObservation(distance));
                list.Add(new DistanceAccuracyObservation(this.ComputeDistanceAccuracy(this.environment.IsDirectReflex, true, distance)));
            }
            if ((data.TiltData.Status == 0) || (data.TiltData.Status == TiltStatus.Stable) || (data.TiltData.Status == TiltStatus.Unstable))
            {
                list.Add(new TiltObservation((double)data.TiltData.Trunnion, (double)data.TiltData.Sighting));
            }
            // Compensation is flagged only for tilt status Unstable with compensation Off.
            bool tiltCompensated = (data.TiltData.Status == TiltStatus.Unstable) && (data.TiltData.TiltCompensation == TiltCompensationState.Off);
            IObservationContainer container = new ObservationContainer(list);
            this.sensor.GetInterfaceInternal<TrackingDriver>().RaiseNewObservations(container, tiltCompensated);
            this.ApplyAngleData(data.AngleData);
            this.SetLockState(data.LockStatus);
        }

        /// <summary>
        /// Readings with a nonzero status are ignored, so the previous stored angles stay in place.
        /// The environment keeps the raw angles, while listeners get normalized ones.
        /// </summary>
        private void ApplyAngleData(TurnAngles angleData)
        {
            if (angleData.Status == 0)
            {
                IdleAnglesStreaming interfaceInternal = this.sensor.GetInterfaceInternal<IdleAnglesStreaming>();
                this.environment.HorizontalAngle = (double)angleData.HorizontalAngle;
                this.environment.VerticalAngle = (double)angleData.VerticalAngle;
                interfaceInternal.NotifyIdleAngles(AngleAndTimeConversions.NormalizeAngle((double)angleData.HorizontalAngle), AngleAndTimeConversions.NormalizeAngle((double)angleData.VerticalAngle));
            }
        }

        /// <summary>
        /// Returns the raw angles last stored by ApplyAngleData, not normalized ones.
        /// </summary>
        public SphericalAngles GetSphericalAngles() => 
            new SphericalAngles(this.environment.HorizontalAngle, this.environment.VerticalAngle);
    }
}
