namespace Brimeto.Ssi.Interfaces.TotalStation
{
    /// <summary>
    /// Available track light states
    /// </summary>
    public enum TrackLightState
    {
        /// <summary>Track light is on</summary>
        On = 0, 

        /// <summary>Track light is off</summary>
        Off = 1
    }        
}
