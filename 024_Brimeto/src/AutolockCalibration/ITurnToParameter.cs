/*
 * Adapters connect native turn-to, servo-focus and service-info proxies to the managed driver base
 * classes. The three turn-to adapters keep the value in their base class, push it to the proxy on
 * set, and read it back through UpdateFromProxy. The servo-focus and service-info adapters require
 * the sensor to be connected when they are constructed and throw NotConnectedException otherwise.
 * After that check they obtain their feature proxy from the interface proxy.
 */
using System;
using Brimeto.Ssi.DriverCommon.Interfaces.ServiceInfo;
using Brimeto.Ssi.DriverCommon.Interfaces.Servo;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.ServiceInfo;

namespace AutolockCalibration
{
    class TurnToParameterAngleAdapter : TurnToParameterAngle, IProxyObjectHolder<ITurnToParameterProxy>
    {
        /// <summary>
        /// The base gets fixed constants rather than values read from the proxy. The constructor
        /// does not call UpdateFromProxy, so Angles keeps whatever the base constructor sets until
        /// UpdateFromProxy is called.
        /// </summary>
        public TurnToParameterAngleAdapter(ITurnToParameterProxy proxyObject) : base(0, Math.PI, Math.PI, (Math.PI * 2))
        {
            ProxyObject = proxyObject;
        }
        /// <summary>
        /// The typed angle view is looked up again from ProxyObject on every access instead of
        /// being cached.
        /// </summary>
        ITurnToParameterAngleProxy AngleProxy
        {
            get { return ITurnToParameterProxy.getTurnToParameterAngle(ProxyObject); }
        }
        public override Brimeto.Ssi.SphericalAngles Angles
        {
            get
            {
                return base.Angles;
            }
            set
            {
                base.Angles = value;

                // The managed SphericalAngles is copied component by component into a new
                // SphericalAnglesProxy, horizontal first and then vertical, matching the argument
                // order used when reading in UpdateFromProxy.
                AngleProxy.setAngles(new SphericalAnglesProxy(value.HorizontalAngle, value.VerticalAngle));
            }
        }
        public ITurnToParameterProxy ProxyObject { get; private set; }

        public void UpdateFromProxy()
        {
            var prxyAngles = AngleProxy.getAngles();
            // A new managed SphericalAngles is built from the proxy's two components and assigned
            // through base, which keeps the setter from sending it back to the proxy.
            base.Angles = new Brimeto.Ssi.SphericalAngles(prxyAngles.getHorizontalAngle(), prxyAngles.getVerticalAngle());
        }
    }

    class TurnToParameterHorizontalAngleAdapter : Brimeto.Ssi.DriverCommon.Interfaces.Servo.TurnToParameterHorizontalAngle, IProxyObjectHolder<ITurnToParameterProxy>
    {
        /// <summary>
        /// This adapter uses the parameterless base constructor and takes its starting angle from
        /// the proxy. That is why UpdateFromProxy runs only after ProxyObject has been assigned.
        /// </summary>
        public TurnToParameterHorizontalAngleAdapter(ITurnToParameterProxy proxyObject)
        {
            ProxyObject = proxyObject;
            UpdateFromProxy();
        }
        public override double HorizontalAngle
        {
            get
            {
                return base.HorizontalAngle;
            }
            set
            {
                base.HorizontalAngle = value;
                ITurnToParameterProxy.getTurnToParameterHorizontalAngle(ProxyObject)
                    .setHorizontalAngle(value);
            }
        }
        public ITurnToParameterProxy ProxyObject { get; private set; }

        public void UpdateFromProxy()
        {
            base.HorizontalAngle = ITurnToParameterProxy.getTurnToParameterHorizontalAngle(ProxyObject).getHorizontalAngle();
        }
    }

    class TurnToParameterVerticalAngleAdapter : Brimeto.Ssi.DriverCommon.Interfaces.Servo.TurnToParameterVerticalAngle, IProxyObjectHolder<ITurnToParameterProxy>
    {
        /// <summary>
        /// Takes the same fixed base arguments as the angle adapter and likewise skips the initial
        /// UpdateFromProxy.
        /// </summary>
        public TurnToParameterVerticalAngleAdapter(ITurnToParameterProxy proxyObject) : base(0, Math.PI, Math.PI, (Math.PI * 2))
        {
            ProxyObject = proxyObject;
        }

        public ITurnToParameterProxy ProxyObject { get; private set; }
        public override double VerticalAngle
        {
            get
            {
                return base.VerticalAngle;
            }
            set
            {
                base.VerticalAngle = value;
                ITurnToParameterProxy.getTurnToParameterVerticalAngle(ProxyObject).setVerticalAngle(value);
            }
        }

        public void UpdateFromProxy()
        {
            base.VerticalAngle = ITurnToParameterProxy.getTurnToParameterVerticalAngle(ProxyObject).getVerticalAngle();
        }
    }

    class SsiServoFocusAdapter : Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.SsiServoFocusBase
    {
        readonly SensorInterfaceProxy sensor;
        private readonly ISsiServoFocusProxy servoFocusProxy;

        /// <summary>
        /// The connection state is checked before the focus proxy is requested, so a disconnected
        /// sensor makes construction fail with NotConnectedException and no adapter is created.
        /// </summary>
        public SsiServoFocusAdapter(SensorInterfaceProxy proxySensor, ISsiInterfaceProxy interfaceProxy)
        {
            sensor = proxySensor;
            if (sensor.ConnectionState != Brimeto.Ssi.Connection.ConnectionState.Connected)
            {
                throw new Brimeto.Ssi.NotConnectedException();
            }
            servoFocusProxy = ISsiServoFocusProxy.getSsiServoFocus(interfaceProxy);
        }

        public override void SetFocusDistance(double slopeDistance)
        {
            // The connection is checked again on every call, so a sensor that disconnects after
            // construction makes this method throw instead of reaching the proxy.
            if (sensor.ConnectionState != Brimeto.Ssi.Connection.ConnectionState.Connected)
            {
                throw new Brimeto.Ssi.NotConnectedException();
            }
            // Only negative distances are rejected. For example, -1 throws ArgumentException,
            // while 0 is passed to the proxy.
            if (0 > slopeDistance)
            {
                throw new ArgumentException("Slope distance should be greater than 0", "slopeDistance");
            }
            servoFocusProxy.SetFocusDistance(slopeDistance);
        }
    }

    class SsiServiceInfoAdapter : Brimeto.Ssi.DriverCommon.Interfaces.ServiceInfo.SsiServiceInfoBase
    {
        readonly SensorInterfaceProxy sensor;
        readonly ISsiServiceInfoProxy serviceInfoProxy;

        /// <summary>
        /// Applies the same connection check as the focus adapter before it requests the
        /// service-info proxy.
        /// </summary>
        public SsiServiceInfoAdapter(SensorInterfaceProxy proxySensor, ISsiInterfaceProxy interfaceProxy)
        {
            sensor = proxySensor;
            if (sensor.ConnectionState != Brimeto.Ssi.Connection.ConnectionState.Connected)
            {
                throw new Brimeto.Ssi.NotConnectedException();
            }
            serviceInfoProxy = ISsiServiceInfoProxy.getSsiServiceInfo(interfaceProxy);
        }

        /// <summary>
        /// The service-info values (dates, run times) are not available through the native proxy.
        /// </summary>
        protected override System.Collections.Generic.IEnumerable<IServiceInfo> ServiceInfos
        {
            get { throw new Brimeto.Ssi.OperationNotSupportedException("Service infos are not available through the native proxy."); }
        }
    }
}
