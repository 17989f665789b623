/*
 * Turns the device tilt compensator on and off and reports whether it is on, through a compensator
 * proxy obtained once from the interface proxy at construction. Every member first checks that the
 * sensor proxy is connected and throws NotConnectedException otherwise.
 */
using Brimeto.Ssi;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon.Interfaces.Tilt;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;

namespace AutolockCalibration {
    internal class TiltCompensator : SsiTiltCompensatorBase {

        private readonly SensorInterfaceProxy SsiTotalStationSensorProxy;
        private readonly ISsiTiltCompensatorProxy tiltCompensator;
        /// <summary>
        /// Held by Enable and Disable so that the connection check and the set call of one run are
        /// not interleaved with another run; the getter does not take it.
        /// </summary>
        private readonly object syncObject = new object();

        public TiltCompensator(SensorInterfaceProxy proxySensor, ISsiInterfaceProxy interfaceProxy) {
            SsiTotalStationSensorProxy = proxySensor;
            // Checked before the proxy is fetched, so construction fails on a disconnected sensor
            // and no compensator proxy is obtained.
            if (SsiTotalStationSensorProxy.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();
            tiltCompensator = ISsiTiltCompensatorProxy.getSsiTiltCompensator(interfaceProxy);
        }

        public override bool IsCompensatorEnabled {
            get {
                if (SsiTotalStationSensorProxy.ConnectionState != ConnectionState.Connected)
                    throw new NotConnectedException();
                return tiltCompensator.getEnabled();
            }
        }

        public override void EnableCompensator() {
            lock (syncObject) {
                if (SsiTotalStationSensorProxy.ConnectionState != ConnectionState.Connected)
                    throw new NotConnectedException();
                tiltCompensator.setEnabled(true);
            }
        }

        public override void DisableCompensator() {
            lock (syncObject) {
                if (SsiTotalStationSensorProxy.ConnectionState != ConnectionState.Connected)
                    throw new NotConnectedException();
                tiltCompensator.setEnabled(false);
            }
        }
    }
}
