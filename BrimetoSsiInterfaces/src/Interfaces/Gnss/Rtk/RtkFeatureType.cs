namespace Brimeto.Ssi.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Available RTK features
    /// </summary>
    public enum RtkFeatureType
    {
        /// <summary>X fill</summary>
        XFill = 0,

        /// <summary>PPP</summary>
        PPP = 1,

        /// <summary>User identification</summary>
        UserIdentification = 2
    }
}
