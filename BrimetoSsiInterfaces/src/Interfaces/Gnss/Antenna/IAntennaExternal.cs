namespace Brimeto.Ssi.Interfaces.Gnss.Antenna
{
    /// <summary>
    /// Describes the antenna external.
    /// </summary>
    public interface IAntennaExternal : IAntenna
    {
    }
}
