using System;
using System.Collections.Generic;
using Brimeto.Ssi;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Search;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.TotalStation.Search;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace AutolockCalibration
{
    /// <summary>
    /// Adapts the driver's search interface; targets and parameters are passed as the driver
    /// objects they hold.
    /// </summary>
    internal class SearchInterface : SsiSearchBase
    {
        private readonly SensorInterfaceProxy sensor;
        private readonly ISsiSearchProxy proxyObject;

        public SearchInterface(SensorInterfaceProxy proxySensor, ISsiInterfaceProxy interfaceProxy)
        {
            sensor = proxySensor;
            if (sensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();
            proxyObject = ISsiSearchProxy.getSsiSearch(interfaceProxy);
        }

        /// <summary>
        /// Both members throw without a connection check, because neither reaches the driver.
        /// </summary>
        public override IEnumerable<SearchParameterType> ListSupportedParameterTypes()
        {
            throw new OperationNotSupportedException("Search parameter types are not available through the native proxy.");
        }

        public override ISearchParameter CreateParameter(SearchParameterType parameterType)
        {
            throw new OperationNotSupportedException("Search parameters are not available through the native proxy.");
        }

        public override bool IsTargetSupported(ITarget target)
        {
            // The connection is checked before the target type, so a disconnected sensor is
            // reported even for an unsuitable target.
            if (sensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();
            // Only targets that hold a driver target object can be checked. A null target also
            // fails this cast and ends in ArgumentException.
            var proxyContainer = target as IProxyObjectHolder<ITargetProxy>;
            if (proxyContainer == null)
                throw new ArgumentException("Unknown Target subclass", "target");
            return proxyObject.isTargetSupported(proxyContainer.ProxyObject);
        }

        public override void Search(ISearchParameter parameter)
        {
            if (sensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();
            // Same rule as IsTargetSupported: the parameter must hold a driver parameter object,
            // or nothing is sent to the driver.
            var proxyContainer = parameter as IProxyObjectHolder<ISearchParameterProxy>;
            if (proxyContainer == null)
                throw new ArgumentException("Unknown SearchParameter subclass", "parameter");
            proxyObject.search(proxyContainer.ProxyObject);
        }

        public override void CancelSearch()
        {
            if (sensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();
            // Cancel goes to the driver even when no search was started here, because this class
            // keeps no search state.
            proxyObject.cancelSearch();
        }
    }
}
