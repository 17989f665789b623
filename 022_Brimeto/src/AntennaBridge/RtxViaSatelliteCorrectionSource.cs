/*
 * Wraps an RTX-via-satellite correction source proxy. It holds no settings of its own, and it
 * reports its type as the constant `RTXViaSatellite`. The proxy it holds is available through
 * `ProxyObject`. `UpdateFromProxy`, called by the constructor, has nothing to load.
 */
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Rtk;
using Brimeto.Ssi.DriverProxy.Common.Bridge;

namespace AntennaBridge
{
    internal class RtxViaSatelliteCorrectionSource : ICorrectionDataSourceRtxViaSatelliteSettings, IProxyObjectHolder<ICorrectionDataSourceProxy>
    {
        public RtxViaSatelliteCorrectionSource(ICorrectionDataSourceProxy proxyObject)
        {
            ProxyObject = proxyObject;
            UpdateFromProxy();
        }

        public CorrectionDataSourceType Type
        {
            get { return CorrectionDataSourceType.RTXViaSatellite; }
        }



        #region IProxyObjectHolder<ICorrectionDataSourceProxy> Members

        public ICorrectionDataSourceProxy ProxyObject { get; private set; }

        public virtual void UpdateFromProxy()
        {
        }
        #endregion
    }
}
