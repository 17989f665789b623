namespace Brimeto.Ssi.Interfaces.Gnss.DataLog
{
    /// <summary>
    ///     Identifies a kind of logging information whose instances are of type <typeparamref name="T"/>.
    /// </summary>
    /// <typeparam name="T">The type identified.</typeparam>
    public class LoggingInfoType<T> : LoggingInfoType where T : ILogInfo
    {
        /// <summary>
        ///     Creates a new instance of the LoggingInfoType.
        /// </summary>
        /// <param name="name">Name of the type. Only used for debugging.</param>
        public LoggingInfoType(string name) : base(name)
        {
        }
    }
}
