namespace Brimeto.Ssi.Interfaces.Gnss.Antenna
{
    /// <summary>
    /// Available antenna types
    /// </summary>
    public enum AntennaType
    {
        /// <summary>Internal</summary>
        Internal = 0,

        /// <summary>External</summary>
        External = 1
    }
}
