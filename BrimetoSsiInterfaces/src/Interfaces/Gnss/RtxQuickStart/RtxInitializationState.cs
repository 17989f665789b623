namespace Brimeto.Ssi.Interfaces.Gnss.RtxQuickStart
{
    /// <summary>
    /// States of the RTX quick start initialization
    /// </summary>
    public enum RtxInitializationState
    {
        /// <summary>Searching for converged rtx reference coordinate</summary>
        SearchingForConvergedRtxReferenceCoordinate = 0,

        /// <summary>Fill reference frame region error rate data with init pos</summary>
        FillReferenceFrameRegionErrorRateDataWithInitPos = 1
    }
}
