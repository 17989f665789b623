namespace Brimeto.Ssi.Interfaces.TotalStation
{
    /// <summary>
    /// Available instrument face states
    /// </summary>
    public enum InstrumentFace
    {
        /// <summary>Instrument is on Face 1</summary>
        Face1 = 0, 

        /// <summary>Instrument is on Face 2</summary>
        Face2 = 1
    }
}
