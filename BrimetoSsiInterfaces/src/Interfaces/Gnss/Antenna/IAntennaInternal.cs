namespace Brimeto.Ssi.Interfaces.Gnss.Antenna
{
    /// <summary>
    /// Describes the antenna internal.
    /// </summary>
    public interface IAntennaInternal : IAntenna
    {
    }
}
