namespace Brimeto.Ssi.Interfaces.TotalStation.Corrections
{
    /// <summary>
    /// Marker for an instrument error read by <see cref="ISsiCorrectionValues"/>.
    /// </summary>
    public interface IInstrumentError
    {
    }
}
