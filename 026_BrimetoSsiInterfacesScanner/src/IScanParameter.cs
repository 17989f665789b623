using System;
using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.Scanner.Points;
using Brimeto.Ssi.Interfaces.Utilities.Frame;
using Brimeto.Ssi.Interfaces.Utilities.Types;

namespace Brimeto.Ssi.Interfaces.Scanner
{
    /// <summary>
    /// this data interface contains all information needed to perform a scan.
    /// </summary>
    public interface IScanParameter
    {
        /// <summary>
        /// gets or sets a scan resolution.
        /// </summary>
        IScanResolution Resolution { get; set; }
        
        /// <summary>
        /// gets or sets a scan frame.
        /// </summary>
        IFrame Frame { get; set; }

        /// <summary>
        /// gets or sets a point format.
        /// </summary>
        PointFormatType PointFormatType { get; set; }

        /// <summary>
        /// gets or sets scan manager.
        /// </summary>
        IScanManagement Manager { get; set; }

        /// <summary>
        /// List all scan resolution types this parameter.
        /// </summary>
        IEnumerable<ResolutionType> ListAllScanResolutionTypes();

        /// <summary>
        /// Create new scan resolution types of parameter by inputted resolution type.
        /// </summary>
        IScanResolution CreateScanResolution(ResolutionType resolutionType);

        /// <summary>
        /// List scan management type this parameter supported type.
        /// </summary>
        IEnumerable<ScanManageType> ListSupportedScanManageTypes();

        /// <summary>
        /// Create new scan manager instance of this parameter supported type.
        /// </summary>
        IScanManagement CreateScanManager(ScanManageType manageType);

        /// <summary>
        /// List all asset frame types this parameter.
        /// </summary>
        IEnumerable<FrameType> ListAllFrameTypes();

        /// <summary>
        /// Create new frame types instance of parameter by inputted frame type.
        /// </summary>
        IFrame CreateScanFrame(FrameType scanFrameType);

        /// <summary>
        /// List all point format type of scanning
        /// </summary>
        IEnumerable<PointFormatType> ListAllPointFormatTypes();

        /// <summary>
        /// Start estimate scan by inputting current scan setting, non blocking
        /// </summary>
        IAsyncResult BeginEstimateScan(AsyncCallback callback, object state);

        /// <summary>
        /// Wait estimate scan work done and then return the estimate.
        /// </summary>
        IScanEstimate EndEstimateScan(IAsyncResult asyncResult);

        /// <summary>
        /// Start estimate scan by inputting current scan setting, blocking
        /// </summary>
        IScanEstimate EstimateScan();
        
        /// <summary>
        /// Save current setting of parameter
        /// </summary>
        bool SaveParameter();
    }
}
