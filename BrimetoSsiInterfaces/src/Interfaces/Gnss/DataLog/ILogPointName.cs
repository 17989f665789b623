namespace Brimeto.Ssi.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Describes the log point name.
    /// </summary>
    public interface ILogPointName : ILogInfo
    {
        /// <summary>
        /// Gets the name.
        /// </summary>
        string Name { get; }
    }
}
