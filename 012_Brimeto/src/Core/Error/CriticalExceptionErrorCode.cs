/*
 * Byte critical exception codes 0 to 3, where 0 means no error.
 */
namespace Brimeto.Core.Error
{
  internal enum CriticalExceptionErrorCode : byte
  {
    None = 0x00,
    OutOfMemory            = 0x01,
    NullPointer            = 0x02,
    DivisionByZero         = 0x03,
  }
}
