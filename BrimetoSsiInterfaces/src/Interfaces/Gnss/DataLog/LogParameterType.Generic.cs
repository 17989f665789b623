namespace Brimeto.Ssi.Interfaces.Gnss.DataLog
{
    /// <summary>
    ///     Identifies a kind of log parameter whose instances are of type <typeparamref name="T"/>.
    /// </summary>
    /// <typeparam name="T">The type identified.</typeparam>
    public class LogParameterType<T> : LogParameterType where T : ILogParameter
    {
        /// <summary>
        ///     Creates a new instance of the LogParameterType.
        /// </summary>
        /// <param name="name">Name of the type. Only used for debugging.</param>
        public LogParameterType(string name) : base(name)
        {
        }
    }
}
