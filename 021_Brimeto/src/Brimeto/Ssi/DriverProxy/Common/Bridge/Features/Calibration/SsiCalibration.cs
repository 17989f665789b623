/*
 * Implements SSI calibration for a sensor by wrapping a native calibration proxy obtained from the
 * sensor's interface proxy. The supported calibrations are read from the proxy on first access,
 * and each native container is wrapped by its type in a tilt, magnetometer or
 * magnetometer-alignment bridge; types without a bridge are dropped. The active calibration type
 * is read live from the proxy, and its change event is relayed through a listener container whose
 * nested listener maps the native type back by calling this class's mapping on the sensor's
 * calibration interface. A nested table pairs each SSI calibration state with its native
 * counterpart.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Calibration
{
    using App.Connection;
    using DriverCommon;
    using DriverProxy.Common.Wrapper;
    using System;
    using System.Collections.Generic;
    using Brimeto.Ssi.DriverCommon.Interfaces.Calibration;
    using Brimeto.Ssi.Interfaces;
    using Brimeto.Ssi.Interfaces.Calibration;
    using SsiCalibrationProxy = DriverProxy.Common.Wrapper.ISsiCalibrationProxy;

    public class SsiCalibration : SsiCalibrationBase
    {
        private readonly ProxySensor sensor;
        private readonly SsiCalibrationProxy proxy;
        private readonly ListenerBridgeContainer<CalibrationTypeEventArgs, CalibrationTypeListener> bridge;
        /// <summary>
        /// Null until Calibrations first completes; after that the same list is reused for the life
        /// of this object.
        /// </summary>
        private IEnumerable<CalibrationContainer> cachedCalibrations;

        public SsiCalibration(ProxySensor proxySensor, DriverProxy.Common.Wrapper.ISsiInterfaceProxy interfaceProxy)
        {
            this.sensor = proxySensor;
            // Checked before the native proxy is requested, so construction fails on a
            // disconnected sensor.
            if (this.sensor.ConnectionState != Brimeto.Ssi.Connection.ConnectionState.Connected)
                throw new NotConnectedException();
            this.proxy = SsiCalibrationProxy.getSsiCalibration(interfaceProxy);
            this.bridge = new ListenerBridgeContainer<CalibrationTypeEventArgs, CalibrationTypeListener>(proxySensor, proxy.addActiveCalibrationChangeListener, proxy.removeActiveCalibrationChangeListener);
        }

        public override CalibrationType ActiveCalibrationType
        {
            // Queried from the proxy on every read; native values with no SSI counterpart map to
            // None.
            get { return MapCalibrationType(proxy.getActiveCalibrationType()); }
            set { }
        }

        public override event EventHandler<CalibrationTypeEventArgs> ActiveCalibrationTypeChanged
        {
            add { bridge.Add(value); }
            remove { bridge.Remove(value); }
        }

        protected override IEnumerable<CalibrationContainer> Calibrations
        {
            get
            {
                // The connection check comes before the cache, so even cached calibrations are not
                // returned while disconnected.
                if (sensor.ConnectionState != Brimeto.Ssi.Connection.ConnectionState.Connected)
                    throw new NotConnectedException();
                if (cachedCalibrations != null)
                    return cachedCalibrations;
                var calibrations = new List<CalibrationContainer>();
                foreach (ICalibrationContainerProxy calibrationContainerProxy in proxy.listSupportedCalibrations())
                {
                    var calibration = MapCalibration(calibrationContainerProxy);
                    // MapCalibration returns null for CT_None and unknown types; these are left
                    // out, so the list can be empty.
                    if (calibration != null)
                        calibrations.Add(calibration);
                }
                cachedCalibrations = calibrations;
                return cachedCalibrations;
            }
        }

        protected virtual CalibrationContainer MapCalibration(ICalibrationContainerProxy calibrationContainerProxy)
        {
            switch (calibrationContainerProxy.getType())
            {
                case CalibrationTypeProxy.CT_TiltSensorCalibration:
                    // Each bridge is built from the native container narrowed to its specific
                    // proxy type by the matching static getter.
                    return new TiltSensorCalibrationBridge(sensor, ITiltCalibrationProxy.getTiltCalibration(calibrationContainerProxy));

                case CalibrationTypeProxy.CT_MagnetometerCalibration:
                    return new MagnetometerCalibrationBridge(sensor, IMagnetometerCalibrationProxy.getMagnetometerCalibration(calibrationContainerProxy));

                case CalibrationTypeProxy.CT_MagnetometerAllignment:
                    return new MagnetometerAlignmentBridge(sensor, IMagnetometerAlignmentProxy.getMagnetometerAlignment(calibrationContainerProxy));

                case CalibrationTypeProxy.CT_None:
                default:
                    return null;
            }
        }

        protected virtual CalibrationType MapCalibrationType(CalibrationTypeProxy calibrationTypeProxy)
        {
            switch (calibrationTypeProxy)
            {
                case CalibrationTypeProxy.CT_TiltSensorCalibration:
                    return CalibrationType.TiltSensorCalibration;

                case CalibrationTypeProxy.CT_MagnetometerCalibration:
                    return CalibrationType.MagnetometerCalibration;

                case CalibrationTypeProxy.CT_MagnetometerAllignment:
                    return CalibrationType.MagnetometerAlignment;

                case CalibrationTypeProxy.CT_None:
                default:
                    return CalibrationType.None;
            }
        }

        private class CalibrationTypeListener : IActiveCalibrationChangedListenerProxy, IListenerBridge<CalibrationTypeEventArgs>
        {
            public IEventInvokeQueue<CalibrationTypeEventArgs> EventInvokeQueue { get; set; }

            public EventHandler<CalibrationTypeEventArgs> EventHandler { get; set; }

            public override void activeCalibrationTypeChanged(CalibrationTypeEventProxy calibrationTypeEvent)
            {
                // The listener holds no reference to this object, so it looks up the sensor's
                // calibration interface through the event queue and casts it to SsiCalibration;
                // any subclass override of MapCalibrationType is therefore used.
                var calibrationType = ((SsiCalibration)EventInvokeQueue.Sensor.GetInterface<ISsiCalibration>(InterfaceType.Calibration))
                    .MapCalibrationType(calibrationTypeEvent.getCalibrationType());
                // The mapped type is enqueued on the sensor's event queue rather than passed to
                // EventHandler here.
                EventInvokeQueue.Enqueue(new CalibrationTypeEventArgs(calibrationType));
            }
        }

        /// <summary>
        /// Six one-to-one pairs; for example CalibrationState.CalibrationReset corresponds to
        /// CS_Idle and CalibrationFinished to CS_Complete.
        /// </summary>
        internal class CalibrationStateMap : MappingTable<CalibrationStateMap, CalibrationState, CalibrationStateProxy>
        {
            protected override void Fill()
            {
                Add(CalibrationState.CalibrationReset, CalibrationStateProxy.CS_Idle);
                Add(CalibrationState.Preparing, CalibrationStateProxy.CS_Prepare);
                Add(CalibrationState.WaitingForConfirmation, CalibrationStateProxy.CS_WaitForConfirm);
                Add(CalibrationState.Running, CalibrationStateProxy.CS_Running);
                Add(CalibrationState.CalibrationFinished, CalibrationStateProxy.CS_Complete);
                Add(CalibrationState.CalibrationCanceled, CalibrationStateProxy.CS_Canceled);
            }
        }
    }
}
