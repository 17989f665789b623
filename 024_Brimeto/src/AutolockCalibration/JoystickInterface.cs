using System.Collections.Generic;
using Brimeto.Ssi;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon.Interfaces.Joystick;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.Joystick;

namespace AutolockCalibration
{
    /// <summary>
    /// Adapts the driver's joystick interface; turns are not available through this proxy, only
    /// stopping is passed to the driver.
    /// </summary>
    internal class JoystickInterface : SsiJoystickBase
    {
        private readonly SensorInterfaceProxy sensor;
        private readonly ISsiJoystickProxy proxyObject;

        public JoystickInterface(SensorInterfaceProxy proxySensor, ISsiInterfaceProxy interfaceProxy)
        {
            sensor = proxySensor;
            if (sensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();
            // Construction needs a connected sensor even though only StopJoystick goes on to use
            // the driver interface.
            proxyObject = ISsiJoystickProxy.getSsiJoystick(interfaceProxy);
        }

        /// <summary>
        /// These three members throw OperationNotSupportedException whether or not the sensor is
        /// connected, because they never reach the driver.
        /// </summary>
        public override IEnumerable<JoystickTurnType> ListSupportedTurnTypes()
        {
            throw new OperationNotSupportedException("Joystick turn types are not available through the native proxy.");
        }

        public override IJoystickTurn CreateTurn(JoystickTurnType turnType)
        {
            throw new OperationNotSupportedException("Joystick turns are not available through the native proxy.");
        }

        public override void StartJoystick(IJoystickTurn turn)
        {
            throw new OperationNotSupportedException("Joystick turns are not available through the native proxy.");
        }

        /// <summary>
        /// StopJoystick is the only member that reaches the driver, and it still requires a
        /// connected sensor.
        /// </summary>
        public override void StopJoystick()
        {
            if (sensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();
            proxyObject.stopJoystick();
        }
    }
}
