/*
 * Simulates a total station on top of MockSimulatorBase, producing randomized angle and distance
 * readings, joystick moves, face changes, tracking and target searches. The _tracking flag is
 * shared by every operation: measuring, joystick moves, face changes and searches each clear it
 * first and set it again afterwards if it was on. Searches sweep positions around the current
 * randomized angles in 200 ms steps and stop early once StopSearch sets _abortSearch, which only
 * ResetSearch clears. Each instrument timer tick reports idle angles, reports angle and distance
 * while tracking, and then raises a plain tick event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Driver.MockBase;
using Brimeto.Ssi.Driver.MockTotalStation.Features;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Observations;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Search;
using Brimeto.Ssi.Interfaces.Joystick;
using Brimeto.Ssi.Interfaces.TotalStation;
using Brimeto.Ssi.Interfaces.TotalStation.Observations;

namespace Brimeto.Ssi.Driver.MockTotalStation
{
    public class MockSimulator : MockSimulatorBase
    {
        /// <summary>
        /// Set by StopSearch and read between search steps; nothing else clears it, so ResetSearch
        /// must run before the next search or that search stops after its first position.
        /// </summary>
        private bool _abortSearch;

        /// <summary>
        /// While true, each timer tick also raises TrackingObservations.
        /// </summary>
        private bool _tracking;
        /// <summary>
        /// Raised on every timer tick with the current randomized idle angles.
        /// </summary>
        public event EventHandler<IdleAnglesEventArgs> IdleAnglesChanged;

        /// <summary>
        /// Raised on timer ticks only while tracking is on, carrying one angle and one distance
        /// observation.
        /// </summary>
        public event EventHandler<TrackingObservationsEventArgs> TrackingObservations;

        /// <summary>
        /// Raised last on every timer tick, with null event arguments.
        /// </summary>
        public event EventHandler<EventArgs> TimerTicks;

        /// <summary>
        /// Tracking is paused for the measurement and restarted afterwards only if it was on when
        /// the call began. An angle is always returned; a distance is added only for
        /// MeasurementType.AngleAndDistanceMeasurement.
        /// </summary>
        public IObservationContainer Measure(MeasurementSettings settings)
        {
            var tooIsTracking = false;
            if (_tracking == true)
            {
                StopTracking();
                tooIsTracking = true;
            }
            IsBusy = true;
            // The instrument timer is suspended while measuring, so no tick events are raised
            // between this line and ResumeInstrumentTimer.
            SuspendInstrumentTimer();
            var angle = new AngleObservation(GetRandomizedIdleAngles());

            var observationList = new List<IObservation> {(IObservation) angle};
            if (settings.MeasurementType == MeasurementType.AngleAndDistanceMeasurement)
            {
                var dist = new DistanceObservation(GetRandomizedDistance());
                observationList.Add((IObservation) dist);
            }
            IsBusy = false;
            ResumeInstrumentTimer();

            if (tooIsTracking == true) StartTracking();
            return new ObservationContainer(observationList.ToArray());
        }

        public override void StartJoystick(DirectionPreset turn, int speed)
        {
            var tooIsTracking = false;
            if (_tracking == true)
            {
                StopTracking();
                tooIsTracking = true;
            }

            // Tracking is off during the base joystick start and is switched back on once that
            // call returns.
            base.StartJoystick(turn, speed);
            if (tooIsTracking) StartTracking();
        }

        public override void StartJoystick(double horizontalSpeed, double verticalSpeed)
        {
            var tooIsTracking = false;
            if (_tracking == true)
            {
                StopTracking();
                tooIsTracking = true;
            }

            base.StartJoystick(horizontalSpeed, verticalSpeed);
            if (tooIsTracking) StartTracking();
        }

        public void ChangeFace()
        {
            var tooIsTracking = false;
            if (_tracking == true)
            {
                StopTracking();
                tooIsTracking = true;
            }

            var startPos = GetRandomizedIdleAngles();
            // Half a turn is added to the horizontal angle and the vertical angle is mirrored
            // about 2π, e.g. a vertical angle of 1.4 rad becomes about 4.883 rad.
            var hor = startPos.HorizontalAngle + Math.PI;
            var vert = 2 * Math.PI - startPos.VerticalAngle;
            this.TurnTo(new SphericalAngles(hor, vert));
            if (tooIsTracking) StartTracking();
        }

        public void StartTracking()
        {
            // The 200 ms wait comes before the flag is set, so ticks during the wait still report
            // no tracking data.
            WaitTimeOut(200);
            _tracking = true;
        }

        public void StopTracking()
        {
            // The flag is cleared before the wait, so tracking events stop at once rather than
            // after 200 ms.
            _tracking = false;
            WaitTimeOut(200);
        }

        public string Search(SearchParameterRelativeAngles searchParameter)
        {
            var tooIsTracking = false;
            if (_tracking == true)
            {
                StopTracking();
                tooIsTracking = true;
            }

            IsBusy = true;
            var startPos = GetRandomizedIdleAngles();
            // The search window is centred on the current position and spans plus or minus the
            // given angles.
            var minH = (startPos.HorizontalAngle - searchParameter.HorizontalAngle);
            var minV = (startPos.VerticalAngle - searchParameter.VerticalAngle);
            var maxH = (startPos.HorizontalAngle + searchParameter.HorizontalAngle);
            var maxV = (startPos.VerticalAngle + searchParameter.VerticalAngle);
            // The span is split into ten steps, with a floor of 0.01 rad. For a horizontal angle
            // of 0.5 the range is h−0.5 to h+0.5 in steps of 0.1, giving up to 11 positions. A
            // zero angle gives exactly one position, at h.
            var stepH = 2 * searchParameter.HorizontalAngle / 10;
            stepH = Math.Max(0.01, stepH);
            var stepV = 2 * searchParameter.VerticalAngle / 10;
            stepV = Math.Max(0.01, stepV);

            var horizontal = minH;
            while (horizontal <= maxH)
            {
                var vertical = minV;
                while (vertical <= maxV)
                {
                    // Each grid position becomes the idle angle for 200 ms, so timer ticks report
                    // the sweep as it moves. A full 11 by 11 grid takes about 24 seconds.
                    IdleAngles = new SphericalAngles(horizontal, vertical);
                    WaitTimeOut(200);
                    // A cancelled search returns at this point, before the code below that would
                    // restart tracking.
                    if (_abortSearch) 
                    {
                        IsBusy = false;
                        return "Search canceled";
                    }
                    vertical += stepV;
                }
                horizontal += stepH;
            }

            IsBusy = false;
            if (tooIsTracking) StartTracking();
            // An empty string means the sweep finished without being cancelled.
            return "";
        }

        public string SearchHorizontal(SearchParameterHorizontalAngle searchParameter)
        {
            var tooIsTracking = false;
            if (_tracking == true)
            {
                StopTracking();
                tooIsTracking = true;
            }

            IsBusy = true;
            var startPos = GetRandomizedIdleAngles();
            var minH = startPos.HorizontalAngle - searchParameter.HorizontalAngle;
            var maxH = startPos.HorizontalAngle + searchParameter.HorizontalAngle;
            var stepH = 2 * searchParameter.HorizontalAngle / 10;
            stepH = Math.Max(0.01, stepH);
            
            var horizontal = minH;
            // Only the horizontal angle is swept; the vertical angle stays where the search started.
            var vertical = startPos.VerticalAngle;
            while (horizontal <= maxH)
            {
                IdleAngles = new SphericalAngles(horizontal, vertical);
                WaitTimeOut(200);
                if (_abortSearch)
                {
                    IsBusy = false;
                    return "Search canceled";
                }
                horizontal += stepH;
            }

            IsBusy = false;
            if (tooIsTracking) StartTracking();
            return "";
        }

        public void ResetSearch()
        {
            _abortSearch = false;
        }

        public void StopSearch()
        {
            _abortSearch = true;
        }

        protected override void OnInstrumentTimerTicks()
        {
            base.OnInstrumentTimerTicks();
            var angleObs = new AngleObservation(GetRandomizedIdleAngles());
            IdleAnglesChanged?.Invoke(this, new IdleAnglesEventArgs(angleObs.Angles));
            // The delegate is copied into a local, so the null check and the invoke use the same
            // handler.
            var trackingHandler = TrackingObservations;
            if (_tracking && trackingHandler != null)
            {
                // The simulated tracking distance lies in the range 100 to 110.
                var distanceObs = new DistanceObservation(100 + Rnd.NextDouble() * 10);
                trackingHandler.Invoke(this, new TrackingObservationsEventArgs( new ObservationContainer(new IObservation[] { angleObs, distanceObs }), null));
            }
            TimerTicks?.Invoke(this, null);
        }
    }
}
