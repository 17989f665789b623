using System;
using System.Threading;
using Brimeto.Ssi.Interfaces.Joystick;
using Brimeto.Ssi.Interfaces.Tilt;

namespace Brimeto.Ssi.Driver.MockBase
{
    /// <summary>
    /// Provides a basic implementation of a simulator representing measurement equipment. 
    /// This abstract class can be extended by specific mocks of tachymeters, total stations and surveying equipment.
    /// </summary>
    public abstract class MockSimulatorBase : IDisposable
    {
        /// <summary>
        /// Is used for randomization of distances.
        /// </summary>
        private readonly Random _random = new Random();
        /// <summary>
        /// Is used to introduce a blocking mechanism instead of waiting for a fixed amount of time. 
        /// </summary>
        private readonly ManualResetEvent _resetEvent = new ManualResetEvent(false);
        /// <summary>
        /// Is set when the instrument timer thread has finished.
        /// </summary>
        private readonly ManualResetEvent _timerStoppedEvent = new ManualResetEvent(false);

        /// <summary>
        /// Constant roll component of the simulated tilt.
        /// </summary>
        private readonly double _rotationFactor;
        /// <summary>
        /// Base value of the simulated distances.
        /// </summary>
        private readonly double _distanceFactor;
        /// <summary>
        /// Constant pitch component of the simulated tilt.
        /// </summary>
        private readonly double _tiltStep;
        /// <summary>
        /// Additional offset that can be applied onto the idle horizontal angle.
        /// </summary>
        private double _idleAngleAdjustment;
        private SphericalAngles _idleAngles;
        private double _horizontalSpeed;
        private double _verticalSpeed;

        /// <summary>
        /// Is true if the simulator is busy moving or jogging.
        /// </summary>
        private bool _isBusy;
        /// <summary>
        /// Is set to true to stop the instrument timer thread.
        /// </summary>
        private bool _isFinished;
        /// <summary>
        /// If true, pauses the generation of instrument timer events
        /// </summary>
        private bool _pauseEvent;

        /// <summary>
        /// Is raised during continuous measurements and when the instrument timer event is resumed.
        /// </summary>
        public event EventHandler InstrumentTimerTicks;
        /// <summary>
        /// How fast the instrument timer thread waits (in ms), default is 500.
        /// </summary>
        private int _counter= 500;

        /// <summary>
        /// Initializes a new instance of the <see cref="MockSimulatorBase"/> class.
        /// </summary>
        protected MockSimulatorBase()
        {
            // the simulator starts close to a horizontal angle of 0 and a vertical angle of 90 degrees
            IdleAngles = new SphericalAngles(((0) + (Rnd.NextDouble() - 0.5) * 5) / 180 * Math.PI, ((90) + (Rnd.NextDouble() - 0.5) * 5) / 180 * Math.PI);
            // Base distance spread: 10 plus up to ±2.5, so every instance reports a fixed distance
            // between 7.5 and 12.5 plus small noise.
            _distanceFactor = 10 + ((Rnd.NextDouble() - 0.5) * 5.0);
            // Constant roll offset within ±0.15 degrees, kept in radians; GetTilt compares against
            // a 0.15 degree limit, so a single component alone never exceeds it.
            _rotationFactor = (Rnd.NextDouble() - 0.5) * 0.3 / 180 * Math.PI;
            _tiltStep = (Rnd.NextDouble() - 0.5) * 0.3 / 180 * Math.PI;
            // The timer thread is a foreground thread, so it keeps the process alive until Dispose
            // sets _isFinished.
            var thread = new Thread(InstrumentTimerLoop);
            thread.Start();
        }

        /// <summary>
        /// Starts the loop to generate instrument timer events
        /// </summary>
        private void InstrumentTimerLoop()
        {
            // _isFinished is read without synchronization; the loop only notices it after the
            // current sleep, so stopping can take up to one full timer interval.
            while (!_isFinished)
            {
                // The interval is reread every pass, so SetInstrumentTimer takes effect after the
                // sleep that is already running.
                WaitTimeOut(_counter);
                // Pausing only skips the tick; the loop keeps sleeping, and while paused the idle
                // angles do not move with the joystick speeds.
                if (!_pauseEvent)
                {
                    OnInstrumentTimerTicks();
                }
            }
            // Dispose blocks on this event, so it must be set after the loop exits whatever the
            // reason.
            _timerStoppedEvent.Set();
        }

        #region "Note"

        /// <summary>
        /// Gets or sets a value indicating whether is busy.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is busy; otherwise, <c>false</c>.
        /// </value>
        public bool IsBusy
        {
            get
            {
                return _isBusy;
            }
            set
            {
                // when setting this to false (not blocked anymore),
                // we need to signal all listeners that were previously blocked.
                if (value == false)
                {
                    // Setting the event wakes WaitOnNoLongerBusy; it is set before the flag is
                    // cleared, so a waiter can wake while _isBusy is still true for an instant.
                    _resetEvent.Set();
                }
                _isBusy = value;
            }
        }

        /// <summary>
        /// Waits for a given number of milliseconds.
        /// </summary>
        /// <param name="milliseconds">The number of milliseconds to wait.</param>
        public static void WaitTimeOut(int milliseconds)
        {
            Thread.Sleep(milliseconds);
        }

        /// <summary>
        /// Gets the idle angles.
        /// </summary>
        /// <value>
        /// The idle angles.
        /// </value>
        public SphericalAngles IdleAngles
        {
            get
            {
                return _idleAngles;
            }
            protected set
            {
                _idleAngles = value;
            }
        }

        #endregion

        /// <summary>
        /// Occurs when the TiltChanged.
        /// </summary>
        public event EventHandler<TiltChangedEventArgs> TiltChanged;

        /// <summary>
        /// Gets the rnd.
        /// </summary>
        /// <value>
        /// The rnd.
        /// </value>
        protected Random Rnd
        {
            get
            {
                return _random;
            }
        }

        /// <summary>
        /// Waits until the BUSY flag is false.
        /// </summary>
        public void WaitOnNoLongerBusy()
        {
            if (IsBusy)
            {
                // The event is reset only when a wait starts, so a Set raised earlier does not
                // release this waiter at once.
                _resetEvent.Reset();
                // Waits at most 20 seconds; a still-set busy flag after that is reported as an
                // exception instead of hanging.
                if (!_resetEvent.WaitOne(20000))
                {
                    throw new InvalidOperationException("Mock simulator base is still blocked waiting to be released.");
                }
            }
        }

        /// <summary>
        /// Suspends the generation of regular instrument timer events.
        /// </summary>
        protected void SuspendInstrumentTimer()
        {
            _pauseEvent = true;
        }

        /// <summary>
        /// Resumes the generation of regular instrument timer events.
        /// </summary>
        protected void ResumeInstrumentTimer()
        {
            _pauseEvent = false;
        }

        /// <summary>
        /// Turns to.
        /// </summary>
        /// <param name="targetedAngles">The targeted angles.</param>
        public void TurnTo(SphericalAngles targetedAngles)
        {
            IsBusy = true;

            // Tolerance is 0.1 radians (about 5.7 degrees) per axis; inside it the loop stops and
            // the target is assigned directly afterwards.
            while (Math.Abs(_idleAngles.HorizontalAngle - targetedAngles.HorizontalAngle) > 0.1 ||
                   Math.Abs(_idleAngles.VerticalAngle - targetedAngles.VerticalAngle) > 0.1)
            {
                
                var horizontalStep = 0.0;
                if (Math.Abs(_idleAngles.HorizontalAngle - targetedAngles.HorizontalAngle) > 0.1)
                {
                    // Each step covers a fifth of the remaining gap, so the approach slows as it
                    // converges; a 1.0 radian gap is left near 0.1 after about eleven steps.
                    horizontalStep = Math.Abs(_idleAngles.HorizontalAngle - targetedAngles.HorizontalAngle) / 5;
                }
                var verticalStep = 0.0;
                if (Math.Abs(_idleAngles.VerticalAngle - targetedAngles.VerticalAngle) > 0.1)
                {
                    verticalStep = Math.Abs(_idleAngles.VerticalAngle - targetedAngles.VerticalAngle) / 5;
                }
                // Noise is sampled once per step, and both axis updates start from this same
                // snapshot.
                var currentAngles = GetRandomizedIdleAngles();

                var deltaHorizontal = _idleAngles.HorizontalAngle - targetedAngles.HorizontalAngle;
                if (Math.Abs(deltaHorizontal) > 0.1)
                {
                     _idleAngles = SphericalAngles.Add(currentAngles, (-horizontalStep) * Math.Sign(deltaHorizontal), 0.0);
                }
                var deltaAngles = _idleAngles.VerticalAngle - targetedAngles.VerticalAngle;
                if (Math.Abs(deltaAngles) > 0.1)
                {
                    // This also starts from currentAngles, so when both axes move in one pass the
                    // horizontal step just applied is discarded; horizontal only advances once
                    // vertical is within tolerance.
                    _idleAngles = SphericalAngles.Add(currentAngles, 0.0, (-verticalStep) * Math.Sign(deltaAngles));
                }
                
                // wait before the next step, this convergence loop will be too fast otherwise
                WaitTimeOut(200);
            }

            // Snapping to the exact target removes the leftover error of up to 0.1 radians and the
            // added noise.
            _idleAngles = targetedAngles;
            IsBusy = false;
        }

        /// <summary>
        /// Determines whether the instrument is on face1.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance is on face1; otherwise, <c>false</c>.
        /// </returns>
        public bool IsInstrumentOnFace1()
        {
            // Face 1 while the vertical angle lies in [0, π), [2π, 3π) and so on. The int cast
            // truncates toward zero, so angles in (−π, 0) also count as face 1.
            return (((int)(_idleAngles.VerticalAngle / Math.PI)) % 2) == 0;
        }

        /// <summary>Sets the instrument timer.</summary>
        /// <param name="ms">The ms.</param>
        public void SetInstrumentTimer(int ms)
        {
            _counter = ms;
        }

        /// <summary>
        /// Starts the joystick.
        /// </summary>
        /// <param name="turn">The turn.</param>
        /// <param name="speed">The speed.</param>
        public virtual void StartJoystick(DirectionPreset turn, int speed)
        {
            IsBusy = true;
            var isOnFace1 = IsInstrumentOnFace1();
            var horizontalSign = 0;
            var faceSign = 0;
            var horizontalFactor = 3.0;
            if (speed > 33)
            {
                // fast above 66, medium otherwise
                horizontalFactor = speed >= 66 ? 10.0 : 5.0;
            }
            // Degrees per tick turned into radians: slow 3, medium 5, fast 10 degrees for each
            // timer tick.
            horizontalFactor = horizontalFactor / 180 * Math.PI;
            switch (turn)
            {
                case DirectionPreset.Up:
                    horizontalSign = 0;
                    // Up and Down swap sign on face 2, so the same joystick direction moves the
                    // telescope the same visible way on either face.
                    faceSign = isOnFace1 ? -1 : 1;
                    break;
                case DirectionPreset.UpRight:
                    horizontalSign = 1;
                    faceSign = isOnFace1 ? -1 : 1;
                    break;
                case DirectionPreset.Right:
                    horizontalSign = 1;
                    faceSign = 0;
                    break;
                case DirectionPreset.DownRight:
                    horizontalSign = 1;
                    faceSign = isOnFace1 ? 1 : -1;
                    break;
                case DirectionPreset.Down:
                    horizontalSign = 0;
                    faceSign = isOnFace1 ? 1 : -1;
                    break;
                case DirectionPreset.DownLeft:
                    horizontalSign = -1;
                    faceSign = isOnFace1 ? 1 : -1;
                    break;
                case DirectionPreset.Left:
                    horizontalSign = -1;
                    faceSign = 0;
                    break;
                case DirectionPreset.UpLeft:
                    horizontalSign = -1;
                    faceSign = isOnFace1 ? -1 : 1;
                    break;
                default:
                    throw new ArgumentException("Unknown joystick turn found.");
            }
            // The speeds are added to the idle angles on every timer tick, so the real turn rate
            // also depends on the timer interval.
            StartJoystick(horizontalFactor * horizontalSign, horizontalFactor * faceSign);
            IsBusy = false;
        }

        /// <summary>
        /// Starts the joystick.
        /// </summary>
        /// <param name="horizontalSpeed">The horizontal speed.</param>
        /// <param name="verticalSpeed">The vertical speed.</param>
        public virtual void StartJoystick(double horizontalSpeed, double verticalSpeed)
        {
            // The delay stands for the instrument's reaction time before the new speeds apply.
            WaitTimeOut(500);
            this._horizontalSpeed = horizontalSpeed;
            this._verticalSpeed = verticalSpeed;
        }

        /// <summary>
        /// Stops the joystick.
        /// </summary>
        public void StopJoystick()
        {
            IsBusy = true;
            WaitTimeOut(500);
            // Stopping only clears the speeds; the angles reached while moving are kept.
            _horizontalSpeed = _verticalSpeed = 0.0;
            IsBusy = false;
        }

        /// <summary>
        /// Sets the additional horizontal angle offset.
        /// </summary>
        /// <param name="value">The value.</param>
        public void SetHorizontalAngleAdjustment(double value)
        {
            _idleAngleAdjustment = value;
        }

        /// <summary>
        /// Gets the additional horizontal angle offset.
        /// </summary>
        /// <returns>
        /// The additional horizontal angle offset.
        /// </returns>
        public double GetHorizontalAngleAdjustment()
        {       
            return _idleAngleAdjustment;
        }

        /// <summary>
        /// Gets the tilt.
        /// </summary>
        public LevelTilt GetTilt()
        {
            var state = TiltState.Ok;

            var currentAngles = this.GetRandomizedIdleAngles();
            var theta = currentAngles.HorizontalAngle;
            // maximum angle at which tilt allows measurement
            var maxTangentAngle = (0.15 / 180d) * Math.PI;
            var tangentTheta = GetPitchRotationTangent();
            var tangentRoll = GetRollRotationTangent();

            // Rotates the fixed pitch/roll pair by the horizontal angle, so the reported tilt
            // changes as the instrument turns around its axis.
            var tangentVertical = tangentRoll * Math.Cos(theta) +
                tangentTheta * Math.Sin(theta);
            // This is not a pure rotation (both terms carry +), so the components can add up
            // beyond a single offset, for example near 45 degrees.
            var tangentHorizontal = tangentRoll * Math.Sin(theta) +
                tangentTheta * Math.Cos(theta);

            if (Math.Abs(tangentVertical) > maxTangentAngle || Math.Abs(tangentHorizontal) > maxTangentAngle)
            {
                state = TiltState.OutOfRange;
            }
            return new LevelTilt(state, tangentHorizontal, tangentVertical);
        }

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources.
        /// </summary>
        public virtual void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Gets the randomized idle angles.
        /// </summary>
        /// <returns>The randomized idle angles.</returns>
        protected SphericalAngles GetRandomizedIdleAngles()
        {
            // Noise is within ±0.00005 degrees per axis, read-out jitter with no lasting drift.
            return new SphericalAngles(_idleAngles.HorizontalAngle + ((Rnd.NextDouble() - 0.5) * 0.0001) / 180 * Math.PI, _idleAngles.VerticalAngle + ((Rnd.NextDouble() - 0.5) * 0.0001) / 180 * Math.PI);
        }

        /// <summary>
        /// Gets the randomized distance.
        /// </summary>
        /// <returns></returns>
        protected double GetRandomizedDistance()
        {
            // Noise is within ±0.0005 around the fixed base distance.
            return _distanceFactor + ((Rnd.NextDouble() - 0.5) * 0.001);
        }

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources.
        /// </summary>
        /// <param name="disposing">
        /// <c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.
        /// </param>
        private void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this._isBusy)
                {
                    // Unlike WaitOnNoLongerBusy, the event is not reset first, so a Set from an
                    // earlier release lets this pass at once.
                    if (!_resetEvent.WaitOne(20000))
                    {
                        throw new InvalidOperationException("MockSimulatorBase is still blocked waiting to be released.");
                    }
                }

                // Reset before setting _isFinished so that only the loop's final Set can release
                // the wait below.
                _timerStoppedEvent.Reset();
                _isFinished = true;
                // Waits with no timeout; if Dispose is called from a handler on the timer thread
                // itself it never returns.
                this._timerStoppedEvent.WaitOne();
            }
        }

        /// <summary>
        /// Raises the <see cref="InstrumentTimerTicks"/> event, advances the idle angles by the joystick speeds
        /// and raises the <see cref="TiltChanged"/> event.
        /// </summary>
        protected virtual void OnInstrumentTimerTicks()
        {
            EventHandler handler = InstrumentTimerTicks;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
            // Joystick motion is applied here, on the timer thread, and accumulates on top of
            // noisy angles, so the noise also builds up over time.
            IdleAngles = SphericalAngles.Add(GetRandomizedIdleAngles(), _horizontalSpeed, _verticalSpeed);

            // The tilt is recomputed only when someone is subscribed, which saves random draws
            // during ticks that have no listener.
            if (TiltChanged != null)
            {
                TiltChanged(this, new TiltChangedEventArgs(GetTilt()));
            }
        }

        private double GetPitchRotationTangent()
        {
            return _tiltStep + ((Rnd.NextDouble() - 0.5) * 0.0001) / 180 * Math.PI;
        }

        private double GetRollRotationTangent()
        {
            return _rotationFactor + ((Rnd.NextDouble() - 0.5) * 0.0001) / 180 * Math.PI;
        }
    }
}
