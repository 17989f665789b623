namespace Brimeto.Ssi.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// States of xFill
    /// </summary>
    public enum XFillState
    {
        /// <summary>Not ready</summary>
        NotReady = 0,

        /// <summary>Ready</summary>
        Ready = 1,

        /// <summary>Running</summary>
        Running = 2
    }
}
