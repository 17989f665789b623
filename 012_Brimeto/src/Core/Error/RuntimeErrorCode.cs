namespace Brimeto.Core.Error
{
  internal enum RuntimeErrorCode : byte
  {
    None = 0x00,
    /// <summary>
    /// Each value is a single byte code, and None means no error.
    /// </summary>
    ParameterOutOfRange = 0x01, //!< An error which occurs if a runtime function is not successful. This maybe a talon error,a ndi-communication error or a supervisor error.
    NotImplemented      = 0x02, //!< An error which occurs if a requested command is no implemented.
    OutOfMemory         = 0x03, //!< An error which occurs if malloc() or new fails.
    UnknownException    = 0x04, //!< Other critical execption then out of memory, NullPointer, DivisionByZero.
    LostAngle           = 0x05, //!< Angle lost during measurement.
    NoConnection        = 0x06, //!< Indicates that an instrument is missing.
    ServiceLogFull      = 0x07, //!< The service log memory is full.
    OneWireReadFailed   = 0x08, //!< Failed to read data from instrument attachment.
  }
}
