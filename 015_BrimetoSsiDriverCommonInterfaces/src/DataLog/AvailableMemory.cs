using Brimeto.Ssi.Interfaces.Gnss.DataLog;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Implements the IAvailableMemory interface. 
    /// </summary>
    public class AvailableMemory : IAvailableMemory
    {

        /// <summary>
        /// The available memory in bytes.
        /// </summary>
        private ulong _bytes;

        /// <summary>
        /// Creates a new AvailableMemory instance.
        /// </summary>
        /// <param name="bytes">The available memory in bytes.</param>
        public AvailableMemory(ulong bytes)
        {
              // Set once here; the private setter keeps the value fixed after construction.
              Bytes = bytes;
        }

        /// <summary>
        /// The available memory in bytes..
        /// </summary>
        public ulong Bytes
        {
            get { return _bytes; }
              private set { _bytes = value; }
        }

        /// <summary>
        /// The log information type AvailableMemory.
        /// </summary>
        public LoggingInfoType LoggingInfoType
        {
            // Constant tag that lets a consumer identify this logging information without checking
            // the concrete type.
            get { return LoggingInfoType.AvailableMemory; }
        }
    }
}
