namespace Brimeto.Ssi.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Parameter of type log file parameter.
    /// </summary>
    public interface ILogFileParameter : ILogParameter
    {
        /// <summary>
        /// Gets or sets the file path.
        /// </summary>
        string FilePath { get; set; }

        /// <summary>
        /// Gets or sets the file name.
        /// </summary>
        string FileName { get; set; }
    }
}
