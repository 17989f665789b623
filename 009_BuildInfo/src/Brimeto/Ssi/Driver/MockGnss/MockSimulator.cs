/*
 * Simulates a GNSS receiver: on each instrument timer tick it raises positioning,
 * reference-station, tilt and satellite events, each gated by a flag that the internal control
 * methods set or clear. Starting or stopping positioning, connecting or resetting a reference
 * station, the tilt calibration steps and pausing or resuming satellites each flip a flag around a
 * WaitTimeOut call, and the next tick reads that flag. Reported positions are random offsets
 * around _initialPosition, which the constructor draws at random and ApplyOptionCode can replace.
 * The satellite list is built once, reshuffled every 20 ticks and filtered by elevation mask and
 * constellation flags every 5 ticks, while _disabledSatellites, fed by SetSatelliteEnabled,
 * decides each satellite's Enabled state. Every public event stores its handlers through a
 * compare-exchange loop, so subscriptions need no lock.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Text.RegularExpressions;
using Brimeto.Ssi.Driver.MockBase;
using Brimeto.Ssi.Interfaces.Gnss;
using Brimeto.Ssi.Interfaces.Gnss.Antenna;
using Brimeto.Ssi.Interfaces.Gnss.ElectronicBubble;
using Brimeto.Ssi.Interfaces.Gnss.Positioning;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;
using Brimeto.Ssi.Interfaces.Gnss.Satellites;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Positioning;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Satellites;
namespace Brimeto.Ssi.Driver.MockGnss
{
    /// <summary>
    /// The tick override calls the base handler before adding its own events, and all random values
    /// come from the inherited Rnd, which is used as a System.Random.
    /// </summary>
    public class MockSimulator : MockSimulatorBase
    {
        #region Fields
        /// <summary>
        /// Time to wait between two calls.
        /// </summary>
        private const int TimeDelay = 200;

        /// <summary>
        /// Time to wait when positioning is started or stopped.
        /// </summary>
        private const int UpdateFrequencyTimeDelay = 500;

        /// <summary>
        /// Amount of ticks since the simulator started.
        /// </summary>
        private static int _positionTicks;

        /// <summary>
        /// default antenna height
        /// </summary>
        private AntennaHeightConfiguration _antennaHeight;

        /// <summary>
        /// Flag whether positioning started.
        /// </summary>
        private bool _positioningStarted;

        /// <summary>
        /// Flag whether the tilt calibration has been canceled.
        /// </summary>
        private bool _tiltCalibrationShouldFail;

        /// <summary>
        /// Flag wether electric bubble is enabled.
        /// </summary>
        private bool _electricBubbleEnabled;

        /// <summary>
        /// Flag whether the satellite simulation is processed on each tick.
        /// </summary>
        private bool _satelliteSimulationFlag;

        /// <summary>
        /// Flag whether a reference station is connected.
        /// </summary>
        private bool _referenceStationFetched;

        /// <summary>
        /// Flag whether the positions are corrected by a reference station.
        /// </summary>
        private bool _rtkCorrected;

        /// <summary>
        /// Elevation mask in degrees.
        /// </summary>
        private double _elevation;

        /// <summary>
        /// Flag whether GPS is tracked.
        /// </summary>
        private bool _trackGPS;

        /// <summary>
        /// Flag whether GLONASS is tracked.
        /// </summary>
        private bool _trackGlonass;

        /// <summary>
        /// Flag whether Galieo is tracked.
        /// </summary>
        private bool _trackGalieo;

        /// <summary>
        /// Flag whether QZSS is tracked.
        /// </summary>
        private bool _trackQZSS;

        /// <summary>
        /// Flag whether BeiDou is tracked.
        /// </summary>
        private bool _trackBeiDou;

        /// <summary>
        ///  Satellites that are currently in view
        /// </summary>
        private List<Satellite> _satellites;

        /// <summary>
        ///  Satellites that are currently disabled
        /// </summary>
        private readonly List<ISatellite> _disabledSatellites = new List<ISatellite>();

        /// <summary>
        ///  Minimum number of satellites in view.
        /// </summary>
        private const int NumberOfSatellitesInView = 10;

        /// <summary>
        /// Current delta to increase or decrease latitude, longitude, height.
        /// </summary>
        private int _delta = -1;

        /// <summary>
        /// The starting initial position.
        /// </summary>
        private Coordinates _initialPosition;

        /// <summary>
        /// The new tilt values event.
        /// </summary>
        private EventHandler<TiltValuesChangedEventArgs> _newTiltValues;

        /// <summary>
        /// The new new electronic Bubble State
        /// </summary>
        private EventHandler<ElectronicBubbleStateChangedEventArgs> _newElectronicBubbleState;

        /// <summary>
        /// Backing delegate for NewPositioningObservations; the tick invokes it while
        /// _positioningStarted is set.
        /// </summary>
        private EventHandler<PositioningObservationEventArgs> _newPositioningObservations;

        /// <summary>
        /// Name of the connected reference station.
        /// </summary>
        private string _reference;

        /// <summary>
        /// Last Antenna Height
        /// </summary>
        private AntennaHeightConfiguration _internalAntennaHeight;
        /// <summary>
        /// Last Antenna ID
        /// </summary>
        private int _antennaTypeLastSet;
        /// <summary>
        /// Last Antenna SN
        /// </summary>
        private string _antennaSnLastSet;

        /// <summary>
        /// Stored amount of hours.
        /// </summary>
        private int _storedHours;

        /// <summary>
        /// Reference Station Update
        /// </summary>
        private EventHandler<ReferenceStationUpdateEventArgs> _newReferenceStationUpdate;

        /// <summary>
        /// Satellite Update
        /// </summary>
        private EventHandler<SatelliteUpdateEventArgs> _newSatelliteValues;

        /// <summary>
        /// Satellite Update
        /// </summary>
        private EventHandler<SatelliteUpdateEventArgs> _satellitesUpdate;

        /// <summary>
        /// Signals that a pending reference station connection is canceled.
        /// </summary>
        private ManualResetEvent _referenceStationCancelEvent = new ManualResetEvent(false);

        #endregion

        #region Constructor

        /// <summary>
        ///  Initializes a new instance of the <see cref="MockSimulator" /> class.
        /// </summary>
        public MockSimulator()
        {
            // The latitude is drawn in radians over [0, π) and the bearing over [0, 2π), so both
            // are folded into signed ranges on the next line.
            double latitude = RandomDouble(Rnd, 0, Math.PI);
            double bearing = RandomDouble(Rnd, 0, 2.0 * (Math.PI));
            // A latitude above π/2 becomes π/2 − latitude, for example 2.0 → −0.43, so the result
            // lies in (−π/2, π/2]. A bearing above π becomes π − bearing, for example 4.0 → −0.86,
            // giving (−π, π]. The height is fixed at 91.
            _initialPosition = new Coordinates((latitude > (Math.PI / 2.0) ? ((Math.PI / 2.0) - latitude) : latitude), (bearing > Math.PI ? (Math.PI - bearing) : bearing), 91);

            // Defaults track all five flag-controlled constellations with a 10 degree elevation
            // mask, which ConfigureSatelliteTracking can change later.
            _trackQZSS = true;
            _trackGPS = true;
            _elevation = 10;
            _trackGlonass = true;
            _trackBeiDou = true;
            _trackGalieo = true;
            // Must run in the constructor: the tick reads _satellites.Count and loops over
            // _satellites, so the list may not be null once ticks start.
            SetupSatellites();
        }

        #endregion

        #region Override methods

        /// <summary>
        /// Runs in four independent blocks, positioning, reference station, tilt and satellites,
        /// each guarded by its own flag. The tick counter advances at the end whatever the flags
        /// are. The counter is static, so every instance shares the 5 and 20 tick cadence.
        /// </summary>
        protected override void OnInstrumentTimerTicks()
        {
            base.OnInstrumentTimerTicks();

            // A new container is filled on each tick, so observations are never carried from one
            // event to the next.
            var observation = new ObservationContainer();
            if (_positioningStarted)
            {
                // Set current date and time.
                DateTime dateTime = DateTime.Now;

                // With a reference station connected, the fix is reported as RtkFixed with
                // horizontal and vertical precision between 0.05 and 0.1. Otherwise it is
                // Autonomous with precision between 0.5 and 2.5.
                if (_rtkCorrected)
                {
                    observation.Add(new SolutionTypeObservation(SolutionType.RtkFixed));
                    observation.Add(GetRandomizedDilutionofPrecision());
                    observation.Add(new PrecisionObservation(RandomDouble(Rnd, 0.05, 0.1), RandomDouble(Rnd, 0.05, 0.1)));
                }
                else
                {
                    observation.Add(new SolutionTypeObservation(SolutionType.Autonomous));
                    observation.Add(GetRandomizedDilutionofPrecision());
                    observation.Add(new PrecisionObservation(RandomDouble(Rnd, 0.5, 2.5), RandomDouble(Rnd, 0.5, 2.5)));
                }

                observation.Add(new CoordinateObservation(GetRandomizedCoordinates()));
                // Reports the size of the whole satellite list, not how many pass the elevation
                // and constellation filter below.
                observation.Add(new SatellitesObservation(_satellites.Count));
                // Uses the local clock as read at the start of this block, with 0 as the second
                // argument.
                observation.Add(new GpsTimeObservation(dateTime, 0));
                // raise event
                _newPositioningObservations(this, new PositioningObservationEventArgs(observation));
            }

            if (_referenceStationFetched)
            {
                // Each update carries fresh random coordinates, each in [0, 1), together with the
                // name stored by ConnectReferenceStation.
                _newReferenceStationUpdate(this,
                    new ReferenceStationUpdateEventArgs(new ReferenceStation(new Coordinates(Rnd.NextDouble(),
                        Rnd.NextDouble(), Rnd.NextDouble()),
                        _reference, 1508, Rnd.NextDouble(), null)));
            }

            // Set between BeginTiltCalibration and EndTiltCalibration, so random tilt samples flow
            // on each tick for the whole calibration.
            if (_electricBubbleEnabled)
            {
                _newTiltValues(this, new TiltValuesChangedEventArgs(GetSampleTiltValues()));
            }

            if (_satelliteSimulationFlag)
            {
                // Fires when the shared counter is 0, 5, 10 and so on. The first tick after the
                // counter starts at 0 therefore emits at once.
                if ((_positionTicks % 5) == 0)
                {
                    var satelliteContainer = new SatelliteContainer();

                    // Repeats the outer check; the flag cannot change between the two reads within
                    // this method.
                    if (_satelliteSimulationFlag)
                    {
                        foreach (var satellite in _satellites)
                        {
                            // The satellite elevation is in radians and the mask in degrees, so
                            // the mask is converted. With the default 10° the limit is about
                            // 0.1745, and a satellite at elevation 0.15 is skipped.
                            if (satellite.Elevation < (_elevation * Math.PI / 180))
                            {
                                continue;
                            }

                            // OmniSTAR and SBAS pass whether or not they are tracked; GPS,
                            // Galileo, GLONASS, QZSS and BeiDou are filtered by their flags.
                            if ((satellite.SatelliteType == SatelliteType.Galileo && _trackGalieo) ||
                                (satellite.SatelliteType == SatelliteType.GLONASS && _trackGlonass) ||
                                (satellite.SatelliteType == SatelliteType.GPS && _trackGPS) ||
                                (satellite.SatelliteType == SatelliteType.QZSS && _trackQZSS) ||
                                (satellite.SatelliteType == SatelliteType.BeiDou && _trackBeiDou) ||
                                satellite.SatelliteType == SatelliteType.OmniSTAR ||
                                satellite.SatelliteType == SatelliteType.SBAS)
                            {
                                // Adds the list's own Satellite object, not a snapshot of it.
                                satelliteContainer.Add(satellite);
                            }
                        }

                        // trigger satellite update
                        _newSatelliteValues(this, new SatelliteUpdateEventArgs(satelliteContainer));
                    }
                }

                // Multiples of 20 are also multiples of 5, so on those ticks the satellite event
                // above has already gone out with the list as it was before this reshuffle.
                if (_positionTicks % 20 == 0)
                {
                    RepositionlSattelites();
                    foreach (var satellite in _satellites)
                    {
                        // Matches on number and type, not on object identity, so any ISatellite
                        // with the same pair disables this entry. A call to SetSatelliteEnabled
                        // therefore shows only at the next 20-tick pass.
                        if (_disabledSatellites.Count(s => (s.Number == satellite.Number) && (s.SatelliteType == satellite.SatelliteType)) == 0)
                        {
                            satellite.Enabled = true;
                        }
                        else
                        {
                            satellite.Enabled = false;
                        }
                        // Drifts each azimuth by less than 0.01 radians per pass.
                        satellite.Azimuth += Rnd.NextDouble() / 100.0;
                    }
                }

                // Runs on every satellite tick. An azimuth above 6.28 (just under 2π) wraps to 0,
                // so the drift never grows without bound.
                foreach (var satellite in _satellites)
                {
                    if (satellite.Azimuth > 6.28)
                    {
                        satellite.Azimuth = 0;
                    }
                }
            }
            _positionTicks++;
        }

        #endregion

        #region Methods
        public int GetAntennaTypeLastSet()
        {
            return _antennaTypeLastSet;
        }
        /// <summary>
        /// A fixed value, independent of SetAntennaInfo and Reset.
        /// </summary>
        public int GetInternalAntennaType()
        {
            var antennaType = 90;  // type of internal antenna UHF-Rover
            return antennaType;
        }

        public string GetAntennaSnLastSet()
        {
            return _antennaSnLastSet;
        }

        public string GetInternalAntennaSn()
        {
            // A fixed eight-character value, which matches the length SetAntennaInfo keeps for a
            // supplied serial.
            var antennaSerialNumber = "12345678";
            return antennaSerialNumber;
        }

        /// <summary>
        /// Clears the last-set antenna data and sets both heights to zero measured to the bottom of
        /// the antenna mount. Until this or the height setters run, both height fields are null,
        /// and their getters return null.
        /// </summary>
        public void Reset()
        {
            _antennaTypeLastSet = 0;
            _antennaSnLastSet = String.Empty;
            _antennaHeight = new AntennaHeightConfiguration(0, MeasurementMethod.BottomOfAntennaMount);
            _internalAntennaHeight = new AntennaHeightConfiguration(0, MeasurementMethod.BottomOfAntennaMount);
        }

        /// <summary>
        /// Set the internal Antenna Height
        /// </summary>
        /// <param name="antennaHeight">current Antenna Height</param>
        internal void SetInternalAntennaHeight(AntennaHeightConfiguration antennaHeight)
        {
            _internalAntennaHeight = antennaHeight;
        }
        /// <summary>
        /// Set the Antenna Height to which the rover is connected
        /// </summary>
        /// <param name="antennaHeight">current Antenna Height</param>
        internal void SetAntennaHeight(AntennaHeightConfiguration antennaHeight)
        {
            _antennaHeight = antennaHeight;
        }
        /// <summary>
        /// Set the connected Antenna ID and SeialNumber
        /// </summary>
        /// <param name="newAntennaID">current Antenna ID</param>
        /// <param name="newAntennaSn">current Antenna Serial Number</param>
        internal void SetAntennaInfo(int newAntennaID, string newAntennaSn)
        {
            // The type is stored before the serial check, so a null or empty serial still updates
            // the type but keeps the previous serial.
            _antennaTypeLastSet = newAntennaID;
            if (string.IsNullOrEmpty(newAntennaSn))
            {
                return;
            }
            // Keeps only the last eight characters. For example, "ABC1234567890" (13 characters)
            // yields Substring(5, 8) = "34567890".
            if (newAntennaSn.Length > 8)
            {
                _antennaSnLastSet = newAntennaSn.Substring(newAntennaSn.Length - 8, 8);
            }
            else
            {
                _antennaSnLastSet = newAntennaSn;
            }
        }
        /// <summary>
        /// Subscriptions go through a lock-free loop. The loop reads the current delegate, builds
        /// the combined one, and stores it only if no other thread changed the field in the
        /// meantime. Otherwise it retries, so concurrent subscribers are not lost.
        /// </summary>
        public event EventHandler<TiltValuesChangedEventArgs> NewTiltValues
        {
            add
            {
                EventHandler<TiltValuesChangedEventArgs> handler;
                EventHandler<TiltValuesChangedEventArgs> currentHandler = _newTiltValues;
                do
                {
                    handler = currentHandler;
                    EventHandler<TiltValuesChangedEventArgs> newHandler = (EventHandler<TiltValuesChangedEventArgs>)Delegate.Combine(handler, value);
                    // CompareExchange returns the value the field held before the call. The swap
                    // succeeded exactly when that value is the handler this pass started from.
                    currentHandler = Interlocked.CompareExchange(ref _newTiltValues, newHandler, handler);
                }
                while ((object)currentHandler != (object)handler);
            }

            remove
            {
                EventHandler<TiltValuesChangedEventArgs> handler;
                EventHandler<TiltValuesChangedEventArgs> currentHandler = _newTiltValues;
                do
                {
                    handler = currentHandler;
                    // Removal mirrors add. Delegate.Remove drops the last matching occurrence, and
                    // the result is stored only if the field is unchanged.
                    EventHandler<TiltValuesChangedEventArgs> removedHandler = (EventHandler<TiltValuesChangedEventArgs>)Delegate.Remove(handler, value);
                    currentHandler = Interlocked.CompareExchange(ref _newTiltValues, removedHandler, handler);
                }
                while ((object)currentHandler != (object)handler);
            }
        }


        /// <summary>
        /// Same compare-exchange pattern as NewTiltValues, guarding the delegate that
        /// CompleteTiltCalibration raises.
        /// </summary>
        public event EventHandler<ElectronicBubbleStateChangedEventArgs> NewElectronicBubbleState
        {
            add
            {
                EventHandler<ElectronicBubbleStateChangedEventArgs> handler;
                EventHandler<ElectronicBubbleStateChangedEventArgs> currentHandler = _newElectronicBubbleState;
                do
                {
                    handler = currentHandler;
                    EventHandler<ElectronicBubbleStateChangedEventArgs> newHandler = (EventHandler<ElectronicBubbleStateChangedEventArgs>)Delegate.Combine(handler, value);
                    currentHandler = Interlocked.CompareExchange(ref _newElectronicBubbleState, newHandler, handler);
                }
                while ((object)currentHandler != (object)handler);
            }

            remove
            {
                EventHandler<ElectronicBubbleStateChangedEventArgs> handler;
                EventHandler<ElectronicBubbleStateChangedEventArgs> currentHandler = _newElectronicBubbleState;
                do
                {
                    handler = currentHandler;
                    EventHandler<ElectronicBubbleStateChangedEventArgs> removedHandler = (EventHandler<ElectronicBubbleStateChangedEventArgs>)Delegate.Remove(handler, value);
                    currentHandler = Interlocked.CompareExchange(ref _newElectronicBubbleState, removedHandler, handler);
                }
                while ((object)currentHandler != (object)handler);
            }
        }
        /// <summary>
        /// Clears the cancel flag first, so a cancel from an earlier run cannot fail this one. The
        /// flag is set only after the delay, so tilt samples begin on ticks after it.
        /// </summary>
        internal void BeginTiltCalibration()
        {
            _tiltCalibrationShouldFail = false;
            WaitTimeOut(TimeDelay);
            _electricBubbleEnabled = true;
        }
        /// <summary>
        /// Expects BeginTiltCalibration to have run. After the delay it either throws for a cancel
        /// or raises a single Ok bubble state, and tilt samples keep flowing until
        /// EndTiltCalibration.
        /// </summary>
        internal void CompleteTiltCalibration(int hoursLimit)
        {
            WaitTimeOut(TimeDelay);
            // The cancel flag is cleared when a calibration begins, so only a cancel of the
            // running calibration makes its completion throw.
            if (_tiltCalibrationShouldFail)
            {
                throw new OperationCanceledException("Tilt calibration has been canceled.");
            }

            // Invoked directly on the backing delegate.
            _newElectronicBubbleState(
            this,
            new ElectronicBubbleStateChangedEventArgs(ElectronicBubbleState.Ok)
            );

        }
        /// <summary>
        /// Clears the flag before the delay, so no tilt samples are raised while it waits.
        /// </summary>
        internal void EndTiltCalibration()
        {
            _electricBubbleEnabled = false;
            WaitTimeOut(TimeDelay);
        }
        /// <summary>
        /// Only sets the flag. The running calibration notices it when CompleteTiltCalibration
        /// checks after its delay.
        /// </summary>
        internal void CancelTiltCalibration()
        {
            MarkTiltCalibrationCanceled();
        }
        /// <summary>
        /// Stores the value as given, with no range check. GetStoredHours returns it.
        /// </summary>
        internal void SetStoredHours(int hours)
        {
            _storedHours = hours;
        }
        internal int GetStoredHours()
        {
            return _storedHours;
        }
        /// <summary>
        /// Returns local time, the same clock the positioning observations use.
        /// </summary>
        internal DateTime GetCurrentTime()
        {
            DateTime time =  DateTime.Now;
            return time;
        }

        private void MarkTiltCalibrationCanceled()
        {
            _tiltCalibrationShouldFail = true;
        }

        /// <summary>
        /// Gets the current <see cref="TiltValues" />.
        /// </summary>
        /// <returns>
        /// The current tilt values
        /// </returns>
        private TiltValues GetSampleTiltValues()
        {
            // X and Y each fall in [0, 1). This method feeds the per-tick tilt event.
            return new TiltValues()
            {
                X = Rnd.NextDouble(),
                Y = Rnd.NextDouble()
            };
        }

        internal TiltValues GenerateTiltValues()
        {
            // Produces the same kind of sample as GetSampleTiltValues for internal callers outside
            // the tick.
            return new TiltValues()
            {
                X = Rnd.NextDouble(),
                Y = Rnd.NextDouble()
            };
        }

        /// <summary>
        /// Sets the option.
        /// </summary>
        /// <param name="code">
        /// The code.
        /// </param>
        /// <exception cref="ArgumentNullException">
        /// Argument to method is null.
        /// </exception>
        /// <exception cref="SsiException">
        /// Option code is unknown.
        /// </exception>
        internal void ApplyOptionCode(string code)
        {
            // Null is rejected before the regex runs, since Regex.Matches would otherwise receive
            // null.
            if (code == null)
            {
                throw new ArgumentNullException("code");
            }
            // Matches "initpos:lat,lon,height;" anywhere in the code, each number with an optional
            // sign and decimal point. For example, "initpos:47.4,9.6,400;" gives 47.4, 9.6 and
            // 400. Only the first match is used.
            MatchCollection matches = Regex.Matches(
                code,
                @"initpos:([-+]?[0-9]*\.?[0-9]+),([-+]?[0-9]*\.?[0-9]+),([-+]?[0-9]*\.?[0-9]+);");
            if (matches.Count > 0)
            {

                // The pattern only admits '.' as the decimal point, so the numbers are parsed with
                // the invariant culture whatever the current culture is.
                var lat = double.Parse(matches[0].Groups[1].Value, CultureInfo.InvariantCulture);
                // Values are stored without unit conversion, while the constructor draws its
                // position in radians.
                var lon = double.Parse(matches[0].Groups[2].Value, CultureInfo.InvariantCulture);
                var height = double.Parse(matches[0].Groups[3].Value, CultureInfo.InvariantCulture);
                // _initialPosition holds latitude first, as the simulator's constructor sets it;
                // GetRandomizedCoordinates swaps it back when it builds each reported position.
                this._initialPosition = new Coordinates(lat, lon, height);

                // A valid position code returns here and never reaches the fixed-code check below.
                return;
            }

            // An exact match of this fixed code is accepted and changes no state.
            if (@"{696C365F-3536-4538-A802-65AA0AF180CA}" == code)
            {
                return;
            }

            // Any other text, including the empty string, is rejected.
            throw new SsiException("Option code unknown.", 1508);
        }



        /// <summary>
        /// Same compare-exchange subscription loop as the other events, guarding the delegate the
        /// tick raises for positions.
        /// </summary>
        public event EventHandler<PositioningObservationEventArgs> NewPositioningObservations
        {
            add
            {
                EventHandler<PositioningObservationEventArgs> handler;
                EventHandler<PositioningObservationEventArgs> currentHandler = _newPositioningObservations;
                do
                {
                    handler = currentHandler;
                    EventHandler<PositioningObservationEventArgs> newHandler =
                        (EventHandler<PositioningObservationEventArgs>)
                            Delegate.Combine(handler, value);
                    currentHandler = Interlocked.CompareExchange(
                        ref _newPositioningObservations,
                        newHandler,
                        handler);
                }
                while (currentHandler != handler);
            }

            remove
            {
                EventHandler<PositioningObservationEventArgs> handler;
                EventHandler<PositioningObservationEventArgs> currentHandler = _newPositioningObservations;
                do
                {
                    handler = currentHandler;
                    EventHandler<PositioningObservationEventArgs> removedHandler =
                        (EventHandler<PositioningObservationEventArgs>)
                            Delegate.Remove(handler, value);
                    currentHandler = Interlocked.CompareExchange(
                           ref _newPositioningObservations,
                        removedHandler,
                        handler);
                }
                while (currentHandler != handler);
            }
        }

        /// <summary>
        /// Starts positioning.
        /// </summary>
        public void StartPositioning()
        {
            // Wait for time out
            WaitTimeOut(UpdateFrequencyTimeDelay);

            // The flag is set only after the delay, so the first positioning event can come only
            // on a tick after StartPositioning waits.
            _positioningStarted = true;

        }

        /// <summary>
        /// Stops positioning.
        /// </summary>
        public void StopPositioning()
        {
            // Stop positioning.
            _positioningStarted = false;

            // Wait for time out
            WaitTimeOut(UpdateFrequencyTimeDelay);
        }

        /// <summary>
        /// Gets a randomized coordinates.
        /// </summary>
        /// <returns>
        /// A random coordinate position.
        /// </returns>
        protected Coordinates GetRandomizedCoordinates()
        {
            // _delta alternates on every call. It starts at −1, so the first position uses +1, the
            // second −1, and so on.
            if (_delta == -1)
            {
                _delta = 1;
            }
            else
            {
                _delta = -1;
            }

            // Always offsets from _initialPosition, so positions jitter without drift. For
            // example, with _delta = −1 and draws 0.0002, 0.0001 and 0.5, latitude drops by
            // 0.0002, longitude by 0.0001 and height by 0.5.
            Coordinates gpsPointNew = new Coordinates(
                _initialPosition.Latitude + (_delta * RandomDouble(Rnd, 0, 0.00034)),
                _initialPosition.Longitude + (_delta * RandomDouble(Rnd, 0, 0.00034)),
                _initialPosition.Height + (_delta * RandomDouble(Rnd, 0, 1)));

            return gpsPointNew;
        }

        private double RandomDouble(Random random, double min, double max)
        {
            // Maps NextDouble's [0, 1) linearly onto [min, max). For example, min 0.5, max 2.5 and
            // a draw of 0.25 give 0.5 + 0.25 × 2.0 = 1.0.
            return min + (random.NextDouble() * (max - min));
        }

        protected DilutionOfPrecisionObservation GetRandomizedDilutionofPrecision()
        {
            // All three dilution values fall independently in [0.05, 0.5), whether or not RTK is
            // active.
            return new DilutionOfPrecisionObservation(RandomDouble(Rnd, 0.05, 0.5), RandomDouble(Rnd, 0.05, 0.5), RandomDouble(Rnd, 0.05, 0.5));
        }

        /// <summary>
        /// Connects to a reference station after a short delay that can be canceled.
        /// </summary>
        /// <param name="refname">Name of the reference station</param>
        internal void ConnectReferenceStation(string refname)
        {
            // Ten waits of 100 ms each give about one second before connecting. Each wait can end
            // early if a cancel is signalled.
            int remainingWaits = 10;
            // The event stays signalled after a cancel, so it must be reset here or the new
            // connection would abort on its first wait.
            _referenceStationCancelEvent.Reset();
            while (remainingWaits != 0)
            {
                remainingWaits--;
                // A signal throws at once and leaves the reference name and both flags unchanged.
                if (_referenceStationCancelEvent.WaitOne(100, false))
                {
                    throw new OperationCanceledException("Cancelled by user.");
                }
            }

            // Reached only after all ten waits. Setting both flags makes the next ticks send
            // reference-station updates and report RtkFixed solutions.
            _reference = refname;
            _referenceStationFetched = true;
            _rtkCorrected = true;
        }

        internal void ResetReferenceStation()
        {
            // Reference updates stop first, but positions stay RTK-corrected during the delay and
            // fall back to Autonomous only after it.
            _referenceStationFetched = false;
            WaitTimeOut(TimeDelay);
            _rtkCorrected = false;
        }

        internal void HandleReferenceStationState()
        {
            // With a station already connected this does nothing, so it cannot cancel an
            // established connection.
            if (_referenceStationFetched)
            {
                return;
            }

            // Wakes a pending ConnectReferenceStation wait, which then throws. The event stays set
            // until the next connect resets it.
            _referenceStationCancelEvent.Set();
            _referenceStationFetched = false;
            _rtkCorrected = false;
        }

        /// <summary>
        /// Same compare-exchange subscription loop, guarding the delegate the tick raises while a
        /// station is connected.
        /// </summary>
        public event EventHandler<ReferenceStationUpdateEventArgs> NewReferenceStationUpdate
        {
            add
            {
                EventHandler<ReferenceStationUpdateEventArgs> handler;
                EventHandler<ReferenceStationUpdateEventArgs> currentHandler = _newReferenceStationUpdate;
                do
                {
                    handler = currentHandler;
                    EventHandler<ReferenceStationUpdateEventArgs> newHandler = (EventHandler<ReferenceStationUpdateEventArgs>)Delegate.Combine(handler, value);
                    currentHandler = Interlocked.CompareExchange(ref _newReferenceStationUpdate, newHandler, handler);
                }
                while ((object)currentHandler != (object)handler);
            }

            remove
            {
                EventHandler<ReferenceStationUpdateEventArgs> handler;
                EventHandler<ReferenceStationUpdateEventArgs> currentHandler = _newReferenceStationUpdate;
                do
                {
                    handler = currentHandler;
                    EventHandler<ReferenceStationUpdateEventArgs> removedHandler = (EventHandler<ReferenceStationUpdateEventArgs>)Delegate.Remove(handler, value);
                    currentHandler = Interlocked.CompareExchange(ref _newReferenceStationUpdate, removedHandler, handler);
                }
                while ((object)currentHandler != (object)handler);
            }
        }

        /// <summary>
        /// Same compare-exchange loop, guarding the delegate the tick raises every fifth tick with
        /// the filtered satellites.
        /// </summary>
        public event EventHandler<SatelliteUpdateEventArgs> NewSatelliteValues
        {
            add
            {
                EventHandler<SatelliteUpdateEventArgs> handler;
                EventHandler<SatelliteUpdateEventArgs> currentHandler = _newSatelliteValues;
                do
                {
                    handler = currentHandler;
                    EventHandler<SatelliteUpdateEventArgs> newHandler = (EventHandler<SatelliteUpdateEventArgs>)Delegate.Combine(handler, value);
                    currentHandler = Interlocked.CompareExchange(ref _newSatelliteValues, newHandler, handler);
                }
                while ((object)currentHandler != (object)handler);
            }

            remove
            {
                EventHandler<SatelliteUpdateEventArgs> handler;
                EventHandler<SatelliteUpdateEventArgs> currentHandler = _newSatelliteValues;
                do
                {
                    handler = currentHandler;
                    EventHandler<SatelliteUpdateEventArgs> removedHandler = (EventHandler<SatelliteUpdateEventArgs>)Delegate.Remove(handler, value);
                    currentHandler = Interlocked.CompareExchange(ref _newSatelliteValues, removedHandler, handler);
                }
                while ((object)currentHandler != (object)handler);
            }
        }

        /// <summary>
        /// Sets the elevation mask and the tracked constellations
        /// </summary>
        /// <param name="elevation">Elevation in deg</param>
        internal void ConfigureSatelliteTracking(double elevation, bool trackGPS, bool trackGlonass, bool trackGalieo, bool trackQZSS, bool trackBeiDou)
        {
            // Stored in degrees with no range check. The tick converts the mask to radians, and
            // new settings apply from the next 5-tick emission.
            _elevation = elevation;
            _trackQZSS = trackQZSS;
            _trackGPS = trackGPS;
            _trackGlonass = trackGlonass;
            _trackGalieo = trackGalieo;
            _trackBeiDou = trackBeiDou;
        }

        /// <summary>
        /// Gets the elevation mask, the PDOP mask and the tracked constellations
        /// </summary>
        /// <param name="elevation">Elevation in deg</param>
        /// <param name="pdopMask">PDOP mask; the simulator keeps none and gives 0</param>
        internal void GetSVMaskConfig(out double elevation, out double pdopMask, out bool trackGPS, out bool trackGlonass, out bool trackGalieo, out bool trackBeiDou, out bool trackQZSS)
        {
            // The out parameters list BeiDou before QZSS, while ConfigureSatelliteTracking takes
            // QZSS before BeiDou.
            elevation = _elevation;
            pdopMask = 0;
            trackGPS = _trackGPS;
            trackGlonass = _trackGlonass;
            trackGalieo = _trackGalieo;
            trackBeiDou = _trackBeiDou;
            trackQZSS = _trackQZSS;
        }

        internal void ResumeSatelliteUpdates()
        {
            // The flag is set after the delay, and a set flag runs the satellite simulation on
            // each tick.
            WaitTimeOut(TimeDelay);
            _satelliteSimulationFlag = true;
        }

        internal void PauseSatelliteUpdates()
        {
            // Clearing this flag turns the per-tick satellite simulation off.
            _satelliteSimulationFlag = false;
            WaitTimeOut(TimeDelay);
        }

        /// <summary>
        /// A separate delegate from NewSatelliteValues. It is raised only through
        /// OnSatellitesUpdate, not by the tick.
        /// </summary>
        public event EventHandler<SatelliteUpdateEventArgs> SatellitesUpdate
        {
            add
            {
                EventHandler<SatelliteUpdateEventArgs> handler;
                EventHandler<SatelliteUpdateEventArgs> currentHandler = _satellitesUpdate;
                do
                {
                    handler = currentHandler;
                    EventHandler<SatelliteUpdateEventArgs> newHandler = (EventHandler<SatelliteUpdateEventArgs>)Delegate.Combine(handler, value);
                    currentHandler = Interlocked.CompareExchange(ref _satellitesUpdate, newHandler, handler);
                }
                while ((object)currentHandler != (object)handler);
            }

            remove
            {
                EventHandler<SatelliteUpdateEventArgs> handler;
                EventHandler<SatelliteUpdateEventArgs> currentHandler = _satellitesUpdate;
                do
                {
                    handler = currentHandler;
                    EventHandler<SatelliteUpdateEventArgs> removedHandler = (EventHandler<SatelliteUpdateEventArgs>)Delegate.Remove(handler, value);
                    currentHandler = Interlocked.CompareExchange(ref _satellitesUpdate, removedHandler, handler);
                }
                while ((object)currentHandler != (object)handler);
            }
        }

        protected void OnSatellitesUpdate(ISatelliteContainer container)
        {
            // The null check lets this be called with no subscribers.
            if (_satellitesUpdate != null)
            {
                _satellitesUpdate(this, new SatelliteUpdateEventArgs(container));
            }
        }

        /// <summary>
        /// enables or disables a satellite of the constellation in view
        /// </summary>
        /// <param name="satellite">satellite to switch</param>
        /// <param name="enabled">whether the satellite is enabled or disabled</param>
        internal void SetSatelliteEnabled(ISatellite satellite, bool enabled)
        {
            // Disabling appends without a duplicate check, while enabling removes every entry with
            // the same type and number. One enable therefore undoes any number of disables.
            if (!enabled)
            {
                _disabledSatellites.Add(satellite);
            }
            else
            {
                _disabledSatellites.RemoveAll(s => ((s.SatelliteType == satellite.SatelliteType) && (s.Number == satellite.Number)));
            }
        }

        public AntennaHeightConfiguration GetInternalAntennaHeight()
        {
            return _internalAntennaHeight;
        }

        public AntennaHeightConfiguration GetAntennaHeight()
        {
            return _antennaHeight;
        }

        /// <summary>
        /// Collects satellites in the order they are added. Satellites returns the underlying list
        /// itself rather than a copy.
        /// </summary>
        public class SatelliteContainer : ISatelliteContainer
        {
            public void Add(ISatellite satellite)
            {
                _satellitesContainer.Add(satellite);
            }

            public IEnumerable<ISatellite> Satellites
            {
                get
                {
                    return _satellitesContainer;
                }
            }
            private List<ISatellite> _satellitesContainer = new List<ISatellite>();
        }

        /// <summary>
        /// randomly positions the satellites in space
        /// </summary>
        private void SetupSatellites()
        {
            _satellites = new List<Satellite>();
            // Builds exactly NumberOfSatellitesInView entries, which also serves as the floor that
            // RepositionlSattelites keeps.
            for (int i = 0; i < NumberOfSatellitesInView; i++)
            {
                // Next(0, 4) yields 0 to 3, so only enum members with those underlying values are
                // ever created here.
                SatelliteType newType = (SatelliteType)Rnd.Next(0,4);
                char char2Use;
                // Any type without its own case falls to the default and gets 'G'.
                switch (newType)
                {
                    case SatelliteType.GPS:
                        char2Use = 'G';
                        break;
                    case SatelliteType.SBAS:
                        char2Use = 'S';
                        break;
                    case SatelliteType.GLONASS:
                        char2Use = 'R';
                        break;
                    case SatelliteType.OmniSTAR:
                        char2Use = 'O';
                        break;
                    case SatelliteType.Galileo:
                        char2Use = 'E';
                        break;
                    default:
                        char2Use = 'G';
                        break;
                }
            // Elevation is 0 to 1.56 radians in 0.01 steps, and azimuth 0 to 6.17. Numbers run
            // from 1 to 99 and can repeat, also within one constellation.
            _satellites.Add(new Satellite
                {
                    Elevation = (Rnd.Next(0, 157))/100.0,
                    Azimuth = (Rnd.Next(0, 618))/100.0,
                    Number = Rnd.Next(1, 100),
                    Enabled = true,
                    SatelliteType = newType,
                    SatelliteTypeChar = char2Use
                });

            }
        }
        /// <summary>
        /// Reached every 20 ticks. A call adds a satellite, removes one, or does neither; it never
        /// does both.
        /// </summary>
        private void RepositionlSattelites()
        {
            // One draw decides both outcomes: below 0.2 a satellite is added, above 0.8 one is
            // removed while more than the minimum are in view, so each is about 20% likely per
            // call.
            double Val = Rnd.NextDouble();
            const double maxChance = 0.2;
            if (Val < maxChance)
            {
                // A new satellite is built the same way as in SetupSatellites. The tick then
                // recomputes its Enabled flag from the disabled list immediately afterwards.
                SatelliteType newType = (SatelliteType)Rnd.Next(0, 4);
                char char2Use;
                switch (newType)
                {
                    case SatelliteType.GPS:
                        char2Use = 'G';
                        break;
                    case SatelliteType.SBAS:
                        char2Use = 'S';
                        break;
                    case SatelliteType.GLONASS:
                        char2Use = 'R';
                        break;
                    case SatelliteType.OmniSTAR:
                        char2Use = 'O';
                        break;
                    case SatelliteType.Galileo:
                        char2Use = 'E';
                        break;
                    default:
                        char2Use = 'G';
                        break;
                }
                _satellites.Add(new Satellite
                {
                    Elevation = (Rnd.Next(0, 157)) / 100.0,
                    Azimuth = (Rnd.Next(0, 618)) / 100.0,
                    Number = Rnd.Next(1, 100),
                    Enabled = true,
                    SatelliteType = newType,
                    SatelliteTypeChar = char2Use
                });
            }

            // The list starts at the minimum and removal needs more than it, so the list never
            // falls below ten entries, and index 1 always exists.
            if (Val > 0.8 && _satellites.Count > NumberOfSatellitesInView)
            {
                // Always removes the second entry, and only while more than the minimum number of
                // satellites are in view.
                _satellites.RemoveRange(1, 1);
            }
        }
        #endregion
    }
}
