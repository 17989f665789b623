/*
 * Translates the correction data formats reported by a receiver's advanced correction source from
 * proxy values into CorrectionDataFormat keys, through a shared mapping table.
 */
using System.Collections.Generic;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
#pragma warning disable 108,162


namespace AntennaBridge
{
    /// <summary>
    /// This type represents the possible correction data formats supported by a receiver.
    /// </summary>
    internal class CorrectionDataFormatMap : MappingTable<CorrectionDataFormatMap, CorrectionDataFormat, CorrectionDataFormatProxy>
    {
        /// <summary>
        /// As an iterator, this does not query the proxy until the result is first enumerated, and
        /// each new enumeration calls listSupportedCorrectionDataFormats again.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<CorrectionDataFormat> EnumerateSupportedFormats(ICorrectionDataSourceAdvancedProxy correctionDataSourceProxy)
        {
            foreach (CorrectionDataFormatProxy value in correctionDataSourceProxy.listSupportedCorrectionDataFormats())
            {yield return CorrectionDataFormatMap.Map.MapValueToKey(value);
            }
}
    }
}
#pragma warning restore 108,162
