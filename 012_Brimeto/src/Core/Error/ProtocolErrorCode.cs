/*
 * Byte protocol error codes, where 0 means no error. The values run consecutively from 0x01 to
 * 0x08 and from 10 to 32; the first group is written in hex and the rest in decimal.
 */
namespace Brimeto.Core.Error
{
  internal enum ProtocolErrorCode : byte
  {
    None = 0x00,
    Failed                                = 0x01,
    Timeout                               = 0x02,
    Checksum                              = 0x03,
    AccessDenied                          = 0x04,
    UnknownInterface                      = 0x05,
    UnknownFunction                       = 0x06,
    FunctionNotSupported                  = 0x07,
    ParameterNotSupported                 = 0x08,
    /// <summary>
    /// No member has the value 9, so a received 9 cast to this type prints as a number instead of a
    /// name, and Enum.IsDefined returns false for it.
    /// </summary>
    ParameterOutOfRange                   = 10,
    InvalidParameterCombination           = 11,
    DeviceNotRegistered                   = 12,
    DeviceAlreadyRegistered               = 13,
    RegistrationAborted                   = 14,
    ActorNotRegistered                    = 15,
    WrongCounter                          = 16,
    ResponseUnpackFailed                  = 17,
    UnknownMessageType                    = 18,
    InvalidDataOffset                     = 19,
    StateNotSupported                     = 20,
    IllegalStateChange                    = 21,
    UpdatingInstrumentLocked              = 22,
    SessionAlreadyCreated                 = 23,
    SessionDoesNotExist                   = 24,
    InstrumentAccessLocked                = 25,
    InvalidUnlockKey                      = 26,
    InvalidPukCode                        = 27,
    InstrumentPinPukLocked                = 28,
    /// <summary>
    /// The last four codes all concern the lowest allowed firmware version.
    /// </summary>
    LowestAllowedFwVersionFailure         = 29,
    LowestAllowedFwVersionTagIsEmpty      = 30,
    LowestAllowedFwVersionLowerThanCurrent= 31,
    LowestAllowedFwVersionTagNotAllowed   = 32,
  }
}
