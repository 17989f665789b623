namespace Brimeto.Ssi.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Epochs a reference frame can refer to
    /// </summary>
    public enum ReferenceFrameEpoch
    {
        /// <summary>Not defined</summary>
        NotDefined = 0,

        /// <summary>Current epoch</summary>
        CurrentEpoch = 1,

        /// <summary>Reference epoch</summary>
        ReferenceEpoch = 2
    }
}
