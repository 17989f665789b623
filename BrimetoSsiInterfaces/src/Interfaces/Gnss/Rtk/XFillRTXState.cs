namespace Brimeto.Ssi.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// States of xFill RTX
    /// </summary>
    public enum XFillRTXState
    {
    }
}
