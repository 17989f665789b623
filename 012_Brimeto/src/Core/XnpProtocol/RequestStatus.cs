namespace Brimeto.Core.XnpProtocol
{
  /// <summary>
  /// Outcome of a request as carried in the FI header, or as set by the client itself.
  /// </summary>
  internal enum RequestStatus : byte
  {
    Ok,
    Failed,
    Busy,
    Aborted,
    Timeout,
    ProtocolError,
    RuntimeError,
    HardwareError,
    PermanentHardwareError,
    CriticialExepctionError,
    ClientSoftwareError,
    CapabilityError,
    LinkDown,
    ErrorRequestRejected,
    /// <summary>
    /// The native XNP client failed; the error code is an XnpClientResult.
    /// </summary>
    XnpClientError = 14,
    SuccessNoResponse,
    InternalError,
    /// <summary>
    /// Nothing reported yet; not the same as Ok.
    /// </summary>
    NoError,
    /// <summary>
    /// The request ended because no target was found.
    /// </summary>
    ErrorNoTarget,
    /// <summary>
    /// The instrument reported a function error.
    /// </summary>
    FunctionError
  }
}
