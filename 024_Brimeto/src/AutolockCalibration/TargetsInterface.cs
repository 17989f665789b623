using System;
using System.Collections.Generic;
using Brimeto.Ssi;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Targets;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace AutolockCalibration
{
    /// <summary>
    /// Adapts the driver's targets interface; a target is set as the driver object it holds.
    /// </summary>
    internal class TargetsInterface : SsiTargetsBase
    {
        private readonly SensorInterfaceProxy sensor;
        private readonly ISsiTargetsProxy proxyObject;

        /// <summary>
        /// Construction fails with NotConnectedException unless the sensor is connected. The driver
        /// targets object is fetched only after that check.
        /// </summary>
        public TargetsInterface(SensorInterfaceProxy proxySensor, ISsiInterfaceProxy interfaceProxy)
        {
            sensor = proxySensor;
            if (sensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();
            proxyObject = ISsiTargetsProxy.getSsiTargets(interfaceProxy);
        }

        public override IEnumerable<TargetType> ListSupportedTargetTypes()
        {
            throw new OperationNotSupportedException("Target types are not available through the native proxy.");
        }

        public override ITarget GetTarget()
        {
            throw new OperationNotSupportedException("Reading the target is not available through the native proxy.");
        }

        public override void SetTarget(ITarget target)
        {
            // Checked again on every call, because the state is read from the sensor and is not
            // cached here.
            if (sensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();
            // Only targets that hold a driver target proxy can be passed on. Any other ITarget,
            // and null, fail this cast and raise ArgumentException.
            var proxyContainer = target as IProxyObjectHolder<ITargetProxy>;
            if (proxyContainer == null)
                throw new ArgumentException("Unknown Target subclass", "target");
            proxyObject.setTarget(proxyContainer.ProxyObject);
        }

        public override ITarget CreateTarget(TargetType targetType)
        {
            throw new OperationNotSupportedException("Creating targets is not available through the native proxy.");
        }
    }
}
