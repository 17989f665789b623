namespace Brimeto.Ssi.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Describes the log session name.
    /// </summary>
    public interface ILogSessionName : ILogInfo
    {
        /// <summary>
        /// Gets the name.
        /// </summary>
        string Name { get; }
    }
}
