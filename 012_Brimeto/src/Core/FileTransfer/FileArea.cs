namespace Brimeto.Core.FileTransfer
{
  internal enum FileArea : byte
  {
    /// <summary>
    /// None is 0. Temp is 0xFF, apart from the numbered areas.
    /// </summary>
    None                         = 0x00,
    Scan                         = 0x01,
    Images                       = 0x02,
    Trace                        = 0x03,       //!< The trace file area.
    Service                      = 0x04,      //!< The service file area.
    Variables                    = 0x05,
    Firmware                     = 0x06,      //!< The firmware file area.
    ThumbDrive                   = 0x07,      //!< The thumb drive file area.
    Memory                       = 0x08,
    Panorama                     = 0x09,
    SD_CARD                      = 0x0A,      //!< The SD card file area; its id is not known, so it takes the next free one.
    /// <summary>
    /// 0xFF is outside the areas numbered 0x01 to 0x09.
    /// </summary>
    Temp                         = 0xFF       //!< A temporary file area.
  }
}
