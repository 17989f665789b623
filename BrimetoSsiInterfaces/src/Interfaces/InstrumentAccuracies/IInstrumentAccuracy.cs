namespace Brimeto.Ssi.Interfaces.InstrumentAccuracies
{
    /// <summary>
    /// Marker for the accuracy figures of an instrument.
    /// </summary>
    public interface IInstrumentAccuracy
    {
    }
}
