namespace Brimeto.Core.CoreCommon
{
  /// <summary>
  /// Errro codes that an element may report. No error is 0x00.
  /// </summary>
  internal enum HwErrorCode : byte
  {
    None    = 0x00, //!< No error.
    /// <summary>
    /// Failed is a general error with no source given.
    /// </summary>
    Failed  = 0x01,
    Flash   = 0x02, //!< Error, that occurs while accessing flash memory.
    Ram     = 0x03, //!< Error, that occurs while accessing ram memory.
    I2c     = 0x04, //!< Error, that occurs while accessing int2c bus.
  }
}
