using Brimeto.Ssi.DriverCommon.Interfaces.Files;

namespace Brimeto.Ssi.Driver.CSharpDrivers.XSeries
{
    /// <summary>
    /// File on the instrument's storage card, with the instrument's id of the file.
    /// </summary>
    internal class XSeriesFileInfo : FileInfo
    {
        /// <summary>
        /// Gets or sets the instrument's id of the file.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets whether the instrument marks the file as downloaded.
        /// </summary>
        public bool Known { get; set; }
    }
}
