using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;

namespace AntennaBridge
{
    internal partial class GsmCorrectionDataSource
    {
        #region IProxyObjectHolder<ICorrectionDataSourceProxy> Members

        /// <summary>
        /// Writes through base setters so that a refresh from the native side does not echo the
        /// values back to it.
        /// </summary>
        public void UpdateFromProxy()
        {
            base.DataFormat = CorrectionDataFormatMap.Map.MapValueToKey(ICorrectionDataSourceProxy.getCorrectionDataSourceAdvanced(ProxyObject).getDataFormat());
            base.DialCommand = Settings.getDialCommand();
            base.DialInNumber = Settings.getDialInNumber();
            base.DialInitCommand = Settings.getDialInitCommand();
        }
        #endregion
    }
}
