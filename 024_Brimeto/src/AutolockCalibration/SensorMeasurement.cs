/*
 * Adapts a connected total-station sensor's measurement proxy to the SsiMeasurementBase API. It
 * translates public enums to and from proxy enums through nested two-way mapping tables, and proxy
 * observations into observation objects. Every public operation first checks that the sensor is
 * still connected, then calls the measurement proxy obtained in the constructor. Measure builds a
 * settings proxy from parameters that carry their own proxy objects, calls the proxy, and converts
 * the result through ConvertObservationContainer and Map. State-change callbacks from the proxy
 * reach a private listener, which enqueues mapped event args; subscriptions to the event go
 * through a listener bridge container.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Observations;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.TotalStation.Observations;

namespace AutolockCalibration
{
    class SensorMeasurement : SsiMeasurementBase
    {
        /// <summary>
        /// Parent sensor, read here only for its ConnectionState before each proxy call.
        /// </summary>
        private readonly SensorInterfaceProxy _proxySensor;
        /// <summary>
        /// Single measurement proxy, obtained once in the constructor and used by every operation
        /// and by the listener container.
        /// </summary>
        private readonly ISsiMeasurementProxy _measurementProxy;

        /// <summary>
        /// Settings proxy built by the most recent Measure call; each call replaces it.
        /// </summary>
        private MeasurementSettingsProxy _measurementSettingsProxy;
        /// <summary>
        /// Connects handlers added to MeasurementStateChanged with the proxy's add and remove
        /// listener methods.
        /// </summary>
        private readonly ListenerBridgeContainer<MeasurementStateChangedEventArgs, MeasurementStateListener> _measurementStateChangedContainer;

        /// <summary>
        /// Two-way mapping between the public MeasurementType and the proxy enum; only the angles
        /// and angles-plus-distance pairs are registered.
        /// </summary>
        class MeasurementTypeMappingTable : MappingTable<MeasurementTypeMappingTable, MeasurementType, MeasurementTypeProxy>
        {
            protected override void Fill()
            {
                Add(MeasurementType.AngleMeasurement, MeasurementTypeProxy.MT_Angles);
                Add(MeasurementType.AngleAndDistanceMeasurement, MeasurementTypeProxy.MT_AnglesAndDistance);
            }
        }

        /// <summary>
        /// Two-way mapping for parameter types; only distance precision and mode are registered,
        /// matching the two wrapper classes CreateMeasurementParameter can return.
        /// </summary>
        class MeasurementParameterTypeMappingTable : MappingTable<MeasurementParameterTypeMappingTable, MeasurementParameterType, MeasurementParameterTypeProxy>
        {
            protected override void Fill()
            {
                Add(MeasurementParameterType.DistancePrecision, MeasurementParameterTypeProxy.MPT_DistancePrecision);
                Add(MeasurementParameterType.Mode, MeasurementParameterTypeProxy.MPT_Mode);
            }
        }

        /// <summary>
        /// Maps proxy states back to public ones: not-measuring becomes Ready and the proxy's
        /// cancelling state becomes Canceled.
        /// </summary>
        class MeasurementStateMappingTable : MappingTable<MeasurementStateMappingTable, MeasurementState, MeasurementStateProxy>
        {
            protected override void Fill()
            {
                Add(MeasurementState.Measuring, MeasurementStateProxy.MS_Measuring);
                Add(MeasurementState.Ready, MeasurementStateProxy.MS_NotMeasuring);
                Add(MeasurementState.Canceled, MeasurementStateProxy.MS_Cancelling);
            }
        }

        /// <summary>
        ///     Creates a <see cref="SensorMeasurement"/> instance for a proxy sensor.
        /// </summary>
        /// <param name="proxySensor">Parent sensor instance.</param>
        /// <param name="interfaceProxy">Parent interface object for SSI connections.</param>
        public SensorMeasurement(SensorInterfaceProxy proxySensor, ISsiInterfaceProxy interfaceProxy)
        {
            // Assigned before the check because the check reads it.
            _proxySensor = proxySensor;
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();
            // Requested only after the connection is verified, so a disconnected sensor fails
            // before any proxy is fetched.
            _measurementProxy = ISsiMeasurementProxy.getSsiMeasurement(interfaceProxy);
            // The container gets the parent sensor plus the proxy's add and remove listener
            // methods, so it can attach or detach a MeasurementStateListener as handlers come and
            // go.
            _measurementStateChangedContainer = new ListenerBridgeContainer<MeasurementStateChangedEventArgs, MeasurementStateListener>(proxySensor, _measurementProxy.addMeasurementStateChangedListener, _measurementProxy.removeMeasurementStateChangedListener);
        }

        /// <summary>
        ///     Called, if the measurement state is changed (started, canceled, finished).
        /// </summary>
        public override event EventHandler<MeasurementStateChangedEventArgs> MeasurementStateChanged
        {
            // There is no backing delegate: handlers are stored and removed only through the
            // container.
            add { _measurementStateChangedContainer.Add(value); }
            remove { _measurementStateChangedContainer.Remove(value); }
        }

        /// <summary>
        ///     Lists all supported measurement types.
        /// </summary>
        /// <returns>A list containing all supported measurement types.</returns>
        /// <exception cref="NotConnectedException">This exception is thrown, if sensor connection has been terminated.</exception>
        public override IEnumerable<MeasurementType> ListSupportedMeasurementTypes()
        {
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();
            var measurementTypeVector = _measurementProxy.listSupportedMeasurementTypes();
            // Select is deferred, so each proxy value is mapped only when the caller enumerates
            // the result, while the connection check runs at call time.
            return measurementTypeVector.Select(proxy => MeasurementTypeMappingTable.Map.MapValueToKey(proxy));
        }

        /// <summary>
        ///     Lists supported measurement parameter types for a given measurement type.
        /// </summary>
        /// <param name="measurementType">Measurement type for which a list of supported measurement parameter types shall be provided.</param>
        /// <returns>A list that contains all supported measurement parameter types for a given measurement type.</returns>
        /// <exception cref="NotConnectedException">This exception is thrown, if sensor connection has been terminated.</exception>
        /// <exception cref="ArgumentOutOfRangeException">This exception is thrown, if an unknown measurement type is supplied.</exception>
        public override IEnumerable<MeasurementParameterType> ListSupportedMeasurementParameterTypes(MeasurementType measurementType)
        {
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();
            // The public type is mapped to its proxy value before the proxy call, so an unmapped
            // type fails at the mapping step.
            var measurementParameterTypeVector = _measurementProxy.listSupportedMeasurementParameterTypes(MeasurementTypeMappingTable.Map.MapKeyToValue(measurementType));

            return measurementParameterTypeVector.Select(proxy => MeasurementParameterTypeMappingTable.Map.MapValueToKey(proxy));
        }

        /// <summary>
        ///     Creates instances of measurement parameters.
        /// </summary>
        /// <param name="measurementParameterType">Type of measurement parameter that shall be created.</param>
        /// <returns>Interface to a new created measurement parameter.</returns>
        /// <exception cref="NotConnectedException">This exception is thrown, if sensor connection has been terminated.</exception>
        /// <exception cref="ArgumentOutOfRangeException">This exception is thrown, if an unknown measurement parameter type is supplied.</exception>
        public override IMeasurementParameter CreateMeasurementParameter(MeasurementParameterType measurementParameterType)
        {
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();
            // The proxy parameter is created from the mapped type first; the wrapper class is
            // chosen afterwards from the public type.
            var measurementParameterProxy = _measurementProxy.createMeasurementParameter(MeasurementParameterTypeMappingTable.Map.MapKeyToValue(measurementParameterType));

            if (measurementParameterType == MeasurementParameterType.DistancePrecision)
                return new MeasurementParameterDistancePrecisionProxy(measurementParameterProxy);

            // SpeedMeasurementParameter exposes the proxy through IProxyObjectHolder, which is how
            // Measure later retrieves it.
            if (measurementParameterType == MeasurementParameterType.Mode)
                return new SpeedMeasurementParameter(measurementParameterProxy);

            // Reached only if the type matches neither branch above.
            throw new ArgumentOutOfRangeException("measurementParameterType");
        }

        /// <summary>
        ///     Starts the measurement process.
        /// </summary>
        /// <param name="measurementSettings">Settings describing the measurement process.</param>
        /// <returns>Observations from measurement process.</returns>
        /// <exception cref="NotConnectedException">This exception is thrown, if sensor connection has been terminated.</exception>
        /// <exception cref="ArgumentOutOfRangeException">This exception is thrown, if an unsupported measurement type is supplied.</exception>
        /// <exception cref="InvalidMeasurementException">This exception is thrown, if the requested measurement was not successful.</exception>
        public override IObservationContainer Measure(MeasurementSettings measurementSettings)
        {
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();
            var measurementParameterProxyVector = new MeasurementParameterVector();
            // Each parameter must carry its proxy object; an empty parameter list yields an empty
            // vector.
            foreach (var measurementParameter in measurementSettings.MeasurementParameters)
            {
                // `as` gives null for any parameter class that does not hold a proxy, which leads
                // to the ArgumentException below.
                var measurementParameterProxy = measurementParameter as IProxyObjectHolder<IMeasurementParameterProxy>;
                if (measurementParameterProxy == null)
                {
                    throw new ArgumentException("Unknown Measurement parameter subclass", "measurementSettings");
                }
                measurementParameterProxyVector.Add(measurementParameterProxy.ProxyObject);
            }
            // Combines the mapped measurement type with the collected parameter proxies and keeps
            // the result in the field.
            _measurementSettingsProxy = new MeasurementSettingsProxy(MeasurementTypeMappingTable.Map.MapKeyToValue(measurementSettings.MeasurementType), measurementParameterProxyVector);

            // Declared outside the try block so that the successful result is still in scope after
            // it.
            TSObservationContainerProxy tsObservationContainerProxy = null;
            try
            {
                tsObservationContainerProxy = _measurementProxy.measure(_measurementSettingsProxy);
            }
            catch (InvalidMeasurementException e)
            {
                // On failure, reads the data the proxy kept from the failed attempt, so the
                // rethrown exception carries those converted observations along with the original
                // tilt, standard-deviation and target-distance flags.
                var lastMeasurementDataProxy = _measurementProxy.getLastMeasurementData();
                throw new InvalidMeasurementException(ConvertObservationContainer(lastMeasurementDataProxy), e.IsTiltOutOfRange, e.IsStdDevNotReached, e.IsWrongTargetDistance);
            }

            return ConvertObservationContainer(tsObservationContainerProxy);
        }

        internal static IObservationContainer ConvertObservationContainer(TSObservationContainerProxy tsObservationContainerProxy)
        {
            // ToList maps every observation eagerly, so an unsupported observation type throws
            // here rather than later during enumeration.
            return new ObservationContainer(tsObservationContainerProxy.getObservations().Select(Map).ToList());
        }

        private static IObservation Map(ITSObservationProxy observationProxy)
        {
            // Each case reads the observation through the static accessor that matches its
            // reported type.
            switch (observationProxy.getObservationType())
            {
                case TSObservationTypeProxy.OT_AngleObservation:
                    var anglesProxy = ITSObservationProxy.getAngleObservation(observationProxy).getAngles();
                    // Horizontal angle first, then vertical, for SphericalAngles.
                    return new AngleObservation(new SphericalAngles(anglesProxy.getHorizontalAngle(), anglesProxy.getVerticalAngle()));
                case TSObservationTypeProxy.OT_AngleObservationPrecision:
                    var sphericalAnglePrecisionProxy = ITSObservationProxy.getAnglePrecisionObservation(observationProxy);
                    return new AnglePrecisionObservation(sphericalAnglePrecisionProxy.getHorizontalAnglePrecision(), sphericalAnglePrecisionProxy.getVerticalAnglePrecision());
                case TSObservationTypeProxy.OT_AngleObservationAccuracy:
                    var sphericalAngleAccuracyProxy = ITSObservationProxy.getAngleAccuracyObservation(observationProxy);
                    return new AngleAccuracyObservation(sphericalAngleAccuracyProxy.getHorizontalAngleAccuracy(), sphericalAngleAccuracyProxy.getVerticalAngleAccuracy());
                case TSObservationTypeProxy.OT_DistanceObservationAccuracy:
                    return new DistanceAccuracyObservation(ITSObservationProxy.getDistanceAccuracyObservation(observationProxy).getSlopeDistanceAccuracy());
                case TSObservationTypeProxy.OT_DistanceObservation:
                    return new DistanceObservation(ITSObservationProxy.getDistanceObservation(observationProxy).getSlopeDistance());
                case TSObservationTypeProxy.OT_DistanceObservationPrecision:
                    return new DistancePrecisionObservation(ITSObservationProxy.getDistancePrecisionObservation(observationProxy).getSlopeDistancePrecision());
                case TSObservationTypeProxy.OT_TiltObservation:
                    var tiltObservationProxy = ITSObservationProxy.getTiltObservation(observationProxy);
                    // Trunnion value first, then sighting value.
                    return new TiltObservation(tiltObservationProxy.getTrunnion(), tiltObservationProxy.getSighting());
                case TSObservationTypeProxy.OT_TimeObservation:
                    // Unix epoch base with unspecified DateTimeKind; for example, getTimeUtc of 90
                    // gives 1970-01-01 00:01:30.
                    var time = new DateTime(1970, 1, 1, 0, 0, 0);
                    var timeObservationProxy = ITSObservationProxy.getTimeObservation(observationProxy);
                    return new TimeObservation(time.AddSeconds(timeObservationProxy.getTimeUtc()));
            }
            // Any other observation type throws, which aborts the whole container conversion.
            throw new ArgumentException("observationProxy is not supported for mapping");
        }

        /// <summary>
        ///     Cancels a currently running measurement.
        /// </summary>
        /// <exception cref="NotConnectedException">This exception is thrown, if sensor connection has been terminated.</exception>
        public override void CancelMeasure()
        {
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();
            // Forwards the cancel request to the proxy; state changes arrive through
            // MeasurementStateChanged.
            _measurementProxy.cancelMeasure();
        }

        /// <summary>
        /// Proxy callback object that the container registers; it turns proxy state events into
        /// queued public event args.
        /// </summary>
        private class MeasurementStateListener : IMeasurementStateChangedListenerProxy, IListenerBridge<MeasurementStateChangedEventArgs>
        {
            public IEventInvokeQueue<MeasurementStateChangedEventArgs> EventInvokeQueue { get; set; }

            public EventHandler<MeasurementStateChangedEventArgs> EventHandler { get; set; }

            public override void measurementStateChanged(MeasurementStateChangedEventProxy arg0)
            {
                // Read once into a local, so the null check and the Enqueue call use the same
                // queue reference.
                var eventInvokeQueue = EventInvokeQueue;
                if (eventInvokeQueue == null)
                    return;

                // Maps the proxy state back to the public MeasurementState before queueing.
                eventInvokeQueue.Enqueue(new MeasurementStateChangedEventArgs(MeasurementStateMappingTable.Map.MapValueToKey(arg0.getMeasurementState())));
            }
        }
    }
}
