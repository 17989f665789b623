namespace Brimeto.Xnp.Common.HelpClasses
{
    /// <summary>
    /// How a log message is shown.
    /// </summary>
    internal enum LogFormat
    {
        None,
        Normal,
        Success
    }
}
