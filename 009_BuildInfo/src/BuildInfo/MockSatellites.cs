/*
 * Connects a simulated GNSS sensor's satellite data to the SSI satellites base class. The
 * constructor subscribes to two events: the simulator's satellite updates and the sensor's
 * connection-state changes. Updates are passed to OnSatellitesUpdate only while streaming is
 * Started, and a disconnect sets the state to Stopped. Reading and writing the mask go through the
 * simulator's GetSVMaskConfig and ConfigureSatelliteTracking. Start and stop resume or pause the
 * simulator's updates, passing through the Starting and Stopping states on the way.
 */
using System;
using System.Collections.Generic;
using Brimeto.Ssi;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.Driver.MockGnss;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Satellites;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.Gnss.Satellites;

namespace BuildInfo
{
    internal class MockSatellites : SsiSatellitesBase
    {
        private readonly MockSensor sensor;

        /// <summary>
        /// The sensor and its Simulator are dereferenced at once to attach both handlers, so a null
        /// sensor fails here rather than later.
        /// </summary>
        public MockSatellites(MockSensor sensor)
        {
            this.sensor = sensor;
            this.sensor.Simulator.NewSatelliteValues +=
                new EventHandler<SatelliteUpdateEventArgs>(this.OnSimulatorNewSatelliteValue);
            this.sensor.ConnectionStateChanged += new EventHandler<ConnectionStateChangedEventArgs>(this.OnConnectionStateChanged);
        }

        /// <summary>
        /// Only Disconnected is acted on; after a reconnect the state stays Stopped until
        /// StartSatelliteStreaming is called again.
        /// </summary>
        private void OnConnectionStateChanged(object sender, ConnectionStateChangedEventArgs e)
        {
            if (e.ConnectionState == ConnectionState.Disconnected)
            {
                this.CurrentStreamingState = StreamingState.Stopped;
            }
        }

        /// <summary>
        /// Updates that arrive while the state is Stopped, Starting or Stopping are dropped, not
        /// queued.
        /// </summary>
        private void OnSimulatorNewSatelliteValue(object sender, SatelliteUpdateEventArgs e)
        {
            if (this.CurrentStreamingState == StreamingState.Started)
            {
                this.OnSatellitesUpdate(e.SatelliteContainer);
            }
        }

        /// <summary>
        /// These six types match the six branches of CreateSatelliteMaskParameter and the six
        /// entries that GetSatelliteMask builds.
        /// </summary>
        public override IEnumerable<SatelliteMaskParameterType> ListSupportedSatelliteMaskParameterTypes()
        {
            yield return SatelliteMaskParameterType.SatelliteMinimumElevation;
            yield return SatelliteMaskParameterType.TrackGPS;
            yield return SatelliteMaskParameterType.TrackGLONASS;
            yield return SatelliteMaskParameterType.TrackGalileo;
            yield return SatelliteMaskParameterType.TrackBeiDou;
            yield return SatelliteMaskParameterType.TrackQZSS;
        }

        public override ISatelliteMaskParameter CreateSatelliteMaskParameter(SatelliteMaskParameterType satelliteMaskParameterType)
        {
            // Unsupported types throw before any branch runs, so the final return null is reached
            // only by a type that passes this check but matches no branch.
            if (!this.IsSupported(satelliteMaskParameterType))
            {
                throw new ArgumentException("Satellite mask parameter type not supported.", "satellite mask parameter type");
            }

            if (satelliteMaskParameterType == SatelliteMaskParameterType.SatelliteMinimumElevation)
            {
                // Defaults: elevation is bounded to 0 through 90 with a minimum of 10, and each
                // constellation flag below starts enabled.
                return new SatelliteMaskParameterMinElevation(0, 90) { MinElevation = 10 };
            }

            if (satelliteMaskParameterType == SatelliteMaskParameterType.TrackGPS)
            {
                return new SatelliteMaskParameterTrackGPS() { TrackGPS = true };
            }

            if (satelliteMaskParameterType == SatelliteMaskParameterType.TrackGLONASS)
            {
                return new SatelliteMaskParameterTrackGlonass() { TrackGlonass = true };
            }

            if (satelliteMaskParameterType == SatelliteMaskParameterType.TrackGalileo)
            {
                return new SatelliteMaskParameterTrackGalileo() { TrackGalileo = true };
            }

            if (satelliteMaskParameterType == SatelliteMaskParameterType.TrackBeiDou)
            {
                return new SatelliteMaskParameterTrackBeiDou() { TrackBeiDou = true };
            }

            if (satelliteMaskParameterType == SatelliteMaskParameterType.TrackQZSS)
            {
                return new SatelliteMaskParameterTrackQZSS() { TrackQZSS = true };
            }

            return null;
        }

        public override SatelliteMask GetSatelliteMask()
        {
            double minimumElevation;
            double pdopMask;
            bool trackGps;
            bool trackGlonass;
            bool trackGalileo;
            bool trackBeiDou;
            bool trackQzss;

            this.sensor.Simulator.GetSVMaskConfig(out minimumElevation, out pdopMask, out trackGps, out trackGlonass, out trackGalileo, out trackBeiDou, out trackQzss);

            // Builds one parameter per supported type from the simulator's current settings. For
            // example, elevation 15 with GLONASS off gives MinElevation 15 and TrackGlonass false,
            // alongside the other four flags.
            return new SatelliteMask(new List<ISatelliteMaskParameter>
            {
                new SatelliteMaskParameterMinElevation(0, 90) { MinElevation = minimumElevation },
                new SatelliteMaskParameterTrackGPS() { TrackGPS = trackGps },
                new SatelliteMaskParameterTrackGlonass() { TrackGlonass = trackGlonass },
                new SatelliteMaskParameterTrackGalileo() { TrackGalileo = trackGalileo },
                new SatelliteMaskParameterTrackBeiDou { TrackBeiDou = trackBeiDou },
                new SatelliteMaskParameterTrackQZSS() { TrackQZSS = trackQzss },
            });
        }

        public override void SetSatelliteMask(SatelliteMask satelliteMask)
        {
            if (satelliteMask == null)
            {
                throw new ArgumentNullException("Satellite Mask");
            }

            double minimumElevation = 0;
            double pdopMask;
            bool trackGps = default(bool), trackGlonass = default(bool), trackGalileo = default(bool), trackQzss = default(bool), trackBeiDou = default(bool);
            // Starts from the simulator's current settings, so parameters missing from the mask
            // keep their values. For example, a mask holding only TrackGPS false turns off GPS
            // tracking and leaves elevation and the other constellations unchanged.
            this.sensor.Simulator.GetSVMaskConfig(out minimumElevation, out pdopMask, out trackGps, out trackGlonass, out trackGalileo, out trackBeiDou, out trackQzss);
            foreach (var parameter in satelliteMask.Parameters)
            {
                // If a type appears more than once, the last one wins. Types not listed in the
                // switch are ignored.
                switch (parameter.Type)
                {
                    case SatelliteMaskParameterType.SatelliteMinimumElevation:
                        // Each cast assumes the parameter's Type matches its interface; on a
                        // mismatch, as yields null and reading the property throws
                        // NullReferenceException.
                        minimumElevation = (parameter as ISatelliteMaskParameterMinElevation).MinElevation;
                        break;

                    case SatelliteMaskParameterType.TrackGPS:
                        trackGps = (parameter as ISatelliteMaskParameterTrackGPS).TrackGPS;
                        break;

                    case SatelliteMaskParameterType.TrackGLONASS:
                        trackGlonass = (parameter as ISatelliteMaskParameterTrackGlonass).TrackGlonass;
                        break;

                    case SatelliteMaskParameterType.TrackGalileo:
                        trackGalileo = (parameter as ISatelliteMaskParameterTrackGalileo).TrackGalileo;
                        break;

                    case SatelliteMaskParameterType.TrackBeiDou:
                        trackBeiDou = (parameter as ISatelliteMaskParameterTrackBeiDou).TrackBeiDou;
                        break;

                    case SatelliteMaskParameterType.TrackQZSS:
                        trackQzss = (parameter as ISatelliteMaskParameterTrackQZSS).TrackQZSS;
                        break;
                }
            }

            // This call takes QZSS before BeiDou, which is the reverse of GetSVMaskConfig's out
            // order, so keep the arguments aligned when editing either call.
            this.sensor.Simulator.ConfigureSatelliteTracking(minimumElevation, trackGps, trackGlonass, trackGalileo, trackQzss, trackBeiDou);
        }

        public override void StartSatelliteStreaming()
        {
            // Sensor errors are raised before any state change, so a faulted sensor leaves the
            // streaming state as it was.
            this.sensor.ThrowSensorErrors();
            // While the state is Starting, updates are still filtered out. Forwarding begins only
            // once Started is set after the resume.
            this.CurrentStreamingState = StreamingState.Starting;
            this.sensor.Simulator.ResumeSatelliteUpdates();
            this.CurrentStreamingState = StreamingState.Started;
        }

        public override void StopSatelliteStreaming()
        {
            this.sensor.ThrowSensorErrors();
            // Stopping already blocks forwarding before the simulator is paused.
            this.CurrentStreamingState = StreamingState.Stopping;
            this.sensor.Simulator.PauseSatelliteUpdates();
            this.CurrentStreamingState = StreamingState.Stopped;
        }

        /// <summary>
        /// Unlike the streaming methods, this calls no ThrowSensorErrors and passes the choice
        /// straight to the simulator.
        /// </summary>
        public override void SetSatelliteEnabled(ISatellite satellite, bool enabled)
        {
            if (satellite == null)
            {
                throw new ArgumentNullException("Satellite");
            }

            this.sensor.Simulator.SetSatelliteEnabled(satellite, enabled);
        }

        /// <summary>
        /// Only checks the sensor for errors; no tracking setting or satellite state is changed
        /// here.
        /// </summary>
        public override void ResetSatelliteTracking()
        {
            this.sensor.ThrowSensorErrors();
        }

        /// <summary>
        /// Seven signal types: three GPS signals and one each for GLONASS, Galileo, BeiDou and
        /// QZSS.
        /// </summary>
        public override IEnumerable<SatelliteType> ListSupportedSatelliteTypes()
        {
            yield return SatelliteType.GpsL1Ca;
            yield return SatelliteType.GpsL2E;
            yield return SatelliteType.GloL1Ca;
            yield return SatelliteType.GalE1C;
            yield return SatelliteType.BeiD1;
            yield return SatelliteType.GpsL5;
            yield return SatelliteType.QzssL1Ca;
        }
    }
}
