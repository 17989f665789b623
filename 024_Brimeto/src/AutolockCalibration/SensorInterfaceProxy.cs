/*
 * Hands out driver-side adapters for the sensor capabilities a caller asks for by interface type.
 * Each request is first checked with IsSupported<T>(), then looked up in the inherited
 * _interfaceDictionary cache. On a miss it is matched against a fixed chain of interface types.
 * For a match, the raw interface handle is fetched from _sensorProxy by its IT_ enum value,
 * wrapped in the matching adapter together with this sensor, cached under the requested type and
 * returned. Types not matched by the chain fall through to the base class.
 */
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.Scanner.Bridge.Features.Scan;
using Brimeto.Ssi.DriverProxy.Vision.Bridge.Features.Vision;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.CommunicationQuality;
using Brimeto.Ssi.Interfaces.Display;
using Brimeto.Ssi.Interfaces.Joystick;
using Brimeto.Ssi.Interfaces.Scanner;
using Brimeto.Ssi.Interfaces.ServiceInfo;
using Brimeto.Ssi.Interfaces.Servo;
using Brimeto.Ssi.Interfaces.StatusLight;
using Brimeto.Ssi.Interfaces.Calibration;
using Brimeto.Ssi.Interfaces.Tilt;
using Brimeto.Ssi.Interfaces.Vision;
using Brimeto.Ssi.Interfaces.TotalStation;
using Brimeto.Ssi.Interfaces.TotalStation.Corrections;
using Brimeto.Ssi.Interfaces.TotalStation.Observations;
using Brimeto.Ssi.Interfaces.TotalStation.RadioConfigurationTS;
using Brimeto.Ssi.Interfaces.TotalStation.Search;
using Brimeto.Ssi.Interfaces.TotalStation.TargetAiming;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;
namespace AutolockCalibration
{
    internal class SensorInterfaceProxy : Brimeto.Ssi.DriverProxy.Common.Bridge.ProxySensor
    {
        /// <summary>
        /// The base receives the driver proxy together with the shared TotalStationInterfaceTypeMap
        /// instance. Being protected internal, the constructor is reachable only from this assembly
        /// or from derived types.
        /// </summary>
        protected internal SensorInterfaceProxy(IDriverProxy driverProxy)
            : base(driverProxy, TotalStationInterfaceTypeMap.Instance)
        {
        }

        /// <summary>
        /// For an unsupported T this returns default(T), which is null for these interface types. A
        /// cached T is resolved by the base. A matched type gets exactly one adapter built per
        /// sensor, and anything else is delegated to the base.
        /// </summary>
        public override T GetInterface<T>()
        {
            // The support check comes before the cache and the adapter chain, so no adapter is
            // ever built or stored for an unsupported type.
            if (!IsSupported<T>()) return default(T);
            // Checking the cache before building anything keeps a second request for the same T
            // from reaching Dictionary.Add, which would throw on the duplicate key, and lets the
            // base serve the already stored adapter.
            if (_interfaceDictionary.ContainsKey(typeof(T))) return base.GetInterface<T>();

            if (typeof(T) == typeof(ISsiIdleAngles))
            {
                // Each branch follows the same order: fetch the handle, construct the adapter,
                // then cache it. If the adapter constructor throws, nothing is added to the
                // dictionary, so a later request for the same type tries again from scratch.
                var result = new IdleAnglesInterface(this, _sensorProxy.getInterface(SsiInterfaceTypeProxy.IT_SsiIdleAngles));
                _interfaceDictionary.Add(typeof(ISsiIdleAngles), result);
                // The cast goes through object because C# has no direct conversion from a concrete
                // class to an unconstrained generic T. The runtime cast succeeds because typeof(T)
                // was just matched to an interface this adapter is stored under.
                return (T)(object)result;
            }

            if (typeof(T) == typeof(ISsiFace))
            {
                var result = new FaceAdapter(this, _sensorProxy.getInterface(SsiInterfaceTypeProxy.IT_SsiFace));
                _interfaceDictionary.Add(typeof(ISsiFace), result);
                return (T)(object)result;
            }

            if (typeof(T) == typeof(ISsiJoystick))
            {
                var result = new JoystickInterface(this, _sensorProxy.getInterface(SsiInterfaceTypeProxy.IT_SsiJoystick));
                _interfaceDictionary.Add(typeof(ISsiJoystick), result);
                return (T)(object)result;
            }

            if (typeof(T) == typeof(ISsiMeasurement))
            {
                var result = new SensorMeasurement(this, _sensorProxy.getInterface(SsiInterfaceTypeProxy.IT_SsiMeasurement));
                _interfaceDictionary.Add(typeof(ISsiMeasurement), result);
                return (T)(object)result;
            }

            if (typeof(T) == typeof(ISsiSearch))
            {
                var result = new SearchInterface(this, _sensorProxy.getInterface(SsiInterfaceTypeProxy.IT_SsiSearch));
                _interfaceDictionary.Add(typeof(ISsiSearch), result);
                return (T)(object)result;
            }

            if (typeof(T) == typeof(ISsiMultiTargetSearch))
            {
                var result = new MultiTargetSearchInterface(this, _sensorProxy.getInterface(SsiInterfaceTypeProxy.IT_SsiMultiTargetSearch));
                _interfaceDictionary.Add(typeof(ISsiMultiTargetSearch), result);
                return (T)(object)result;
            }

            // ISsiServo requests are served by TurnToServoSensor.
            if (typeof(T) == typeof(ISsiServo))
            {
                var result = new TurnToServoSensor(this, _sensorProxy.getInterface(SsiInterfaceTypeProxy.IT_SsiServo));
                _interfaceDictionary.Add(typeof(ISsiServo), result);
                return (T)(object)result;
            }

            if (typeof(T) == typeof(ISsiServoFocus))
            {
                var result = new SsiServoFocusAdapter(this, _sensorProxy.getInterface(SsiInterfaceTypeProxy.IT_SsiServoFocus));
                _interfaceDictionary.Add(typeof(ISsiServoFocus), result);
                return (T)(object)result;
            }

            if (typeof(T) == typeof(ISsiTargets))
            {
                var result = new TargetsInterface(this, _sensorProxy.getInterface(SsiInterfaceTypeProxy.IT_SsiTargets));
                _interfaceDictionary.Add(typeof(ISsiTargets), result);
                return (T)(object)result;
            }

            if (typeof(T) == typeof(ISsiTracking))
            {
                var result = new TotalStationTracker(this, _sensorProxy.getInterface(SsiInterfaceTypeProxy.IT_SsiTracking));
                _interfaceDictionary.Add(typeof(ISsiTracking), result);
                return (T)(object)result;
            }

            // TrackLight2 throws NotConnectedException from its constructor when the sensor is not
            // connected. That exception leaves this method before caching, so the track light
            // adapter can only be obtained while connected.
            if (typeof(T) == typeof(ISsiTrackLight))
            {
                var result = new TrackLight2(this, _sensorProxy.getInterface(SsiInterfaceTypeProxy.IT_SsiTrackLight));
                _interfaceDictionary.Add(typeof(ISsiTrackLight), result);
                return (T)(object)result;
            }

            if (typeof(T) == typeof(ISsiTilt))
            {
                var result = new TiltSensor(this, _sensorProxy.getInterface(SsiInterfaceTypeProxy.IT_SsiTilt));
                _interfaceDictionary.Add(typeof(ISsiTilt), result);
                return (T)(object)result;
            }

            if (typeof(T) == typeof(ISsiServiceInfo))
            {
                var result = new SsiServiceInfoAdapter(this, _sensorProxy.getInterface(SsiInterfaceTypeProxy.IT_SsiServiceInfo));
                _interfaceDictionary.Add(typeof(ISsiServiceInfo), result);
                return (T)(object)result;
            }

            if (typeof (T) == typeof (ISsiPpmCorrectionParameter))
            {
                var result = new PpmCorrectionInterface(this, _sensorProxy.getInterface(SsiInterfaceTypeProxy.IT_SsiPpmCorrectionParameter));
                _interfaceDictionary.Add(typeof (ISsiPpmCorrectionParameter), result);
                return (T) (object) result;
            }

            if (typeof(T) == typeof(ISsiPressure))
            {
                var result = new PressureInterface(this, _sensorProxy.getInterface(SsiInterfaceTypeProxy.IT_SsiPressure));
                _interfaceDictionary.Add(typeof(ISsiPressure), result);
                return (T)(object)result;
            }

            if (typeof(T) == typeof(ISsiTiltCompensator))
            {
                var result = new TiltCompensator(this, _sensorProxy.getInterface(SsiInterfaceTypeProxy.IT_SsiTiltCompensator));
                _interfaceDictionary.Add(typeof(ISsiTiltCompensator), result);
                return (T)(object)result;
            }

            if (typeof(T) == typeof(ISsiReticle))
            {
                var result = new ReticleInterface(this, _sensorProxy.getInterface(SsiInterfaceTypeProxy.IT_SsiReticle));
                _interfaceDictionary.Add(typeof(ISsiReticle), result);
                return (T)(object)result;
            }

            // The cache key is the Beta interface type, but the handle is fetched with
            // IT_SsiTargetAiming, so the interface type and the enum name differ here.
            if (typeof(T) == typeof(ISsiTargetAimingBeta))
            {
                var result = new TargetAimingAdapter(this, _sensorProxy.getInterface(SsiInterfaceTypeProxy.IT_SsiTargetAiming));
                _interfaceDictionary.Add(typeof(ISsiTargetAimingBeta), result);
                return (T) (object) result;
            }

            // The calibration adapter is built the same way as the others, with ISsiCalibration as
            // its cache key.
            if (typeof (T) == typeof (ISsiCalibration))
            {
                var result = new ProxySsiCalibration(this, _sensorProxy.getInterface(SsiInterfaceTypeProxy.IT_SsiCalibration));
                _interfaceDictionary.Add(typeof (ISsiCalibration), result);
                return (T) (object) result;
            }

            if (typeof(T) == typeof(ISsiCorrectionValues))
            {
                var result = new CorrectionValuesAdapter(this, _sensorProxy.getInterface(SsiInterfaceTypeProxy.IT_SsiCorrectionValues));
                _interfaceDictionary.Add(typeof(ISsiCorrectionValues), result);
                return (T)(object)result;
            }

            if (typeof(T) == typeof(ISsiRadioConfigurationTS))
            {
                var result = new RadioConfigurationInterface(this, _sensorProxy.getInterface(SsiInterfaceTypeProxy.IT_SsiRadioConfigurationTS));
                _interfaceDictionary.Add(typeof(ISsiRadioConfigurationTS), result);
                return (T)(object)result;
            }

            if (typeof(T) == typeof(ISsiVision))
            {
                var result = new SsiVision(this, _sensorProxy.getInterface(SsiInterfaceTypeProxy.IT_SsiVision));
                _interfaceDictionary.Add(typeof(ISsiVision), result);
                return (T)(object)result;
            }

            // ISsiScanner is backed by the IT_SsiScan handle.
            if (typeof(T) == typeof(ISsiScanner))
            {
                var result = new SsiScanner(this, _sensorProxy.getInterface(SsiInterfaceTypeProxy.IT_SsiScan));
                _interfaceDictionary.Add(typeof(ISsiScanner), result);
                return (T)(object)result;
            }

            // ISsiDisplayBeta is backed by the IT_SsiDisplay handle, unlike the
            // communication-quality branch below, whose enum also carries the Beta suffix.
            if (typeof(T) == typeof(ISsiDisplayBeta))
            {
                var result = new DisplayAdapter(this, _sensorProxy.getInterface(SsiInterfaceTypeProxy.IT_SsiDisplay));
                _interfaceDictionary.Add(typeof(ISsiDisplayBeta), result);
                return (T)(object)result;
            }

            if (typeof(T) == typeof(ISsiStatusLight))
            {
                var result = new StatusLightAdapter(this, _sensorProxy.getInterface(SsiInterfaceTypeProxy.IT_SsiStatusLight));
                _interfaceDictionary.Add(typeof(ISsiStatusLight), result);
                return (T)(object)result;
            }

            if (typeof (T) == typeof (ISsiLaserPlummet))
            {
                var result = new LaserPlummetInterface(this, _sensorProxy.getInterface(SsiInterfaceTypeProxy.IT_SsiLaserPlummet));
                _interfaceDictionary.Add(typeof (ISsiLaserPlummet), result);
                return (T) (object) result;
            }

            if (typeof(T) == typeof(ISsiHorizontalAngleAdjustment))
            {
                var result = new HorizontalAngleAdjustmentInterface(this, _sensorProxy.getInterface(SsiInterfaceTypeProxy.IT_SsiHorizontalAngleAdjustment));
                _interfaceDictionary.Add(typeof(ISsiHorizontalAngleAdjustment), result);
                return (T)(object)result;
            }

            if (typeof (T) == typeof (ISsiCommunicationQualityBeta))
            {
                var result = new CommunicationQualityAdapter(this, _sensorProxy.getInterface(SsiInterfaceTypeProxy.IT_SsiCommunicationQualityBeta));
                _interfaceDictionary.Add(typeof (ISsiCommunicationQualityBeta), result);
                return (T) (object) result;
            }

            // This is reached only for types that passed IsSupported<T>() but match none of the
            // branches above, leaving their creation to the base implementation.
            return base.GetInterface<T>();
        }
    }
}
