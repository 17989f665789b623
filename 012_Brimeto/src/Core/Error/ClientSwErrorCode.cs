/*
 * Byte client software error codes numbered 0 to 5, where 0 means no error.
 */
namespace Brimeto.Core.Error
{
  internal enum ClientSwErrorCode : byte
  {
    None = 0x00,
    UnspecifiedError       = 0x01,
    InvalidParameter       = 0x02,
    NotImplemented         = 0x03,
    Exception              = 0x04,
    OutOfMemory            = 0x05
  }
}
