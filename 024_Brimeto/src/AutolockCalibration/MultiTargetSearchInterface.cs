using System;
using System.Collections.Generic;
using Brimeto.Ssi;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Search;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.TotalStation.Search;

namespace AutolockCalibration
{
    /// <summary>
    /// Adapts the driver's multi-target search; the parameters are passed as the driver objects
    /// they hold.
    /// </summary>
    internal class MultiTargetSearchInterface : SsiMultiTargetSearchBase
    {
        private readonly SensorInterfaceProxy sensor;
        private readonly ISsiMultiTargetSearchProxy proxyObject;

        public MultiTargetSearchInterface(SensorInterfaceProxy proxySensor, ISsiInterfaceProxy interfaceProxy)
        {
            sensor = proxySensor;
            if (sensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();
            proxyObject = ISsiMultiTargetSearchProxy.getSsiMultiTargetSearch(interfaceProxy);
        }

        /// <summary>
        /// Reading this property always throws, whether or not the sensor is connected.
        /// </summary>
        protected override IEnumerable<SearchParameterType> SupportedTypes
        {
            get { throw new OperationNotSupportedException("Search parameter types are not available through the native proxy."); }
        }

        public override ISearchParameter CreateParameter(SearchParameterType parameterType)
        {
            throw new OperationNotSupportedException("Search parameters are not available through the native proxy.");
        }

        public override void Search(IEnumerable<ISearchParameter> parameter)
        {
            // The connection is checked before the parameters are inspected, so a disconnected
            // sensor reports NotConnectedException even when the parameters are unsuitable.
            if (sensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();
            // Parameters are copied in enumeration order. An empty sequence sends an empty vector
            // to the driver.
            var parameters = new SearchParameterVector();
            foreach (var item in parameter)
            {
                // Only parameters that hold a driver parameter object can be forwarded. A null
                // item also fails this cast.
                var proxyContainer = item as IProxyObjectHolder<ISearchParameterProxy>;
                if (proxyContainer == null)
                    throw new ArgumentException("Unknown SearchParameter subclass", "parameter");
                parameters.Add(proxyContainer.ProxyObject);
            }
            proxyObject.search(parameters);
        }

        public override void CancelSearch()
        {
            if (sensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();
            proxyObject.cancelSearch();
        }
    }
}
