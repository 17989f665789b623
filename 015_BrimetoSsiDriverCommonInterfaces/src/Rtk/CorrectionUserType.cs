namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// The type of the correction user that is to be configured in the rover.
    /// </summary>
    public enum CorrectionUserType
    {
        /// <summary>
        /// Specifies that the rover is not active.
        /// </summary>
        InActive = 0x00,

        /// <summary>
        /// Specifies that the rover is NTRIP Client.
        /// </summary>
        NTRIP    = 0x01,

        /// <summary>
        /// Specifies that the rover is direct IP client.
        /// </summary>
        DirectIP = 0x02
    }
}
