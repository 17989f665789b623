/*
 * Adapts PPP service settings from a driver proxy, keeping a cached `Name` in the base class.
 * Setting `Name` updates the cache and then writes it to the proxy. `UpdateFromProxy`, which the
 * constructor also calls, reloads the cache from the proxy without writing back.
 */
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Rtk;
using Brimeto.Ssi.DriverProxy.Common.Bridge;

namespace AntennaBridge
{
    internal class PppServiceSettingsAdapter : CorrectionDataSourcePPPServiceSettings, IProxyObjectHolder<ICorrectionDataSourceProxy>
    {
        public PppServiceSettingsAdapter(ICorrectionDataSourceProxy proxyObject)
        {
            ProxyObject = proxyObject;
            UpdateFromProxy();
        }

        public override string Name
        {
            get
            {
                return base.Name;
            }
            set
            {
                base.Name = value;
                // This passes the `Name` getter, which returns the value just stored in the base.
                ref_CorrectionDataSourcePPPServiceSettings.setName(Name);
            }
        }

        private ICorrectionDataSourcePPPServiceSettingsProxy ref_CorrectionDataSourcePPPServiceSettings
        {
            get
            {
                return ICorrectionDataSourceProxy.getCorrectionDataSourcePPPServiceSettings(ProxyObject);
            }
        }

        #region IProxyObjectHolder<ICorrectionDataSourceProxy> Members

        public ICorrectionDataSourceProxy ProxyObject { get; private set; }

        public virtual void UpdateFromProxy()
        {
            // Assigning `base.Name` rather than `Name` avoids pushing the fetched value straight
            // back to the proxy.
            base.Name = ref_CorrectionDataSourcePPPServiceSettings.getName();
        }


        #endregion
    }
}
