/*
 * Holds the outcome of a request: its status, optional error details and the command handle it
 * belongs to. Every constructor ends in the three-argument one, so the handle defaults to 0 and
 * error info to null unless given. IsOk compares only the status, and ToString prints the handle
 * first, adding the error code and text when error info is present.
 */
using Brimeto.Core.XnpProtocol;

namespace Brimeto.Xnp.Wrapper
{
    internal class RequestInfo : IRequestInfo
    {
        private RequestStatus _status;
        private GenericError _errorInfo;   // if not RequestStatus.Ok, we're going to have a GenericError holding error info.
        private byte _commandHandle;

        public RequestStatus Status
        {
            get { return _status; }
            set { _status = value; }
        }

        public GenericError ErrorInfo
        {
            get { return _errorInfo; }
            set { _errorInfo = value; }
        }

        public byte CommandHandle
        {
            get { return _commandHandle; }
            set { _commandHandle = value; }
        }

        public bool IsOk
        {
            get { return Status == RequestStatus.Ok; }
        }


        /// <summary>
        /// Starts from RequestStatus.NoError with no error info and handle 0.
        /// </summary>
        public RequestInfo() : this(RequestStatus.NoError)
        {
        }

        /// <summary>
        /// Status and handle both come from the header, and the byte cast keeps only the handle's
        /// low eight bits, so a handle of 300 becomes 44.
        /// </summary>
        public RequestInfo(FiHeader fiHeader) : this(fiHeader.RequestStatus, null, (byte)fiHeader.CommandHandle)
        {
        }

        public RequestInfo(RequestStatus requestStatus) : this(requestStatus, null)
        {
        }

        public RequestInfo(RequestStatus requestStatus, GenericError errorInfo) : this(requestStatus, errorInfo, 0)
        {
        }

        public RequestInfo(RequestStatus status, GenericError errorInfo, byte commandHandle)
        {
            Status = status;
            ErrorInfo = errorInfo;
            CommandHandle = commandHandle;
        }

        public override string ToString()
        {
            return ErrorInfo != null
                       ? string.Format("[{0}] [{1}, {2}, {3}]", CommandHandle, Status, ErrorInfo.ErrorCode, ErrorInfo.ErrorString)
                       : string.Format("[{0}] [{1}]", CommandHandle, Status);
        }
    }
}
