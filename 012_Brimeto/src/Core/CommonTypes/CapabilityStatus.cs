/*
 * Byte capability status codes; 0 is kept as the invalid value.
 */
namespace Brimeto.Core.CommonTypes
{
  internal enum CapabilityStatus : byte
  {
    InvalidValue  = 0x00,
    Ok            = 0x01,
    NotOk         = 0x02,
    Na            = 0x03
  };
}
