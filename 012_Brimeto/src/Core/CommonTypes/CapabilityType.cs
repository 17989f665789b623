/*
 * Capability categories as uint codes 0 to 6, where 0 means none; they mirror the named blocks of
 * the capability id list.
 */
namespace Brimeto.Core.CommonTypes
{
  internal enum CapabilityType : uint
  {
    None                     = 0x00,
    Functional               = 0x01,
    Hardware                 = 0x02,
    Option                   = 0x03,
    Device                   = 0x04,
    Internal                 = 0x05,
    Main                     = 0x06,
  }
}
