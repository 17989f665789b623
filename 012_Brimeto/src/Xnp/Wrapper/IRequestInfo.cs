using Brimeto.Core.XnpProtocol;

namespace Brimeto.Xnp.Wrapper
{
    /// <summary>
    /// Result of one request: its status and, when not Ok, the error detail.
    /// </summary>
    internal interface IRequestInfo
    {
        RequestStatus Status { get; }

        GenericError ErrorInfo { get; }

        bool IsOk { get; }
    }
}
