/*
 * Wraps an event notification that carries an FI header and optional error details, and reports
 * itself as a non-internal Event message. IsOk and ToString both read the header's request status,
 * so a header must be set before either is used. ToString adds the error code and text only when
 * error info is present.
 */
using System;

using Brimeto.Core.XnpProtocol;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Xnp.Wrapper
{
    internal class ErrorEvent : DeviceFuncBase, IEventData
    {
        private FiHeader _eventFiHeader;
        private GenericError _errorInfo;
        public FiHeader EventFiHeader
        {
            get { return _eventFiHeader; }
            protected set { _eventFiHeader = value; }
        }
        
        public GenericError ErrorInfo
        {
            get { return _errorInfo; }
            protected set { _errorInfo = value; }
        }

        public bool IsOk
        {
            get { return EventFiHeader.RequestStatus == RequestStatus.Ok; }
        }

        public ErrorEvent() : this(null, null)
        {
        }

        public ErrorEvent(FiHeader fiHeader) : this(fiHeader, null)
        {
        }

        public ErrorEvent(FiHeader fiHeader, GenericError errorInfo)
        {
            EventFiHeader = fiHeader;
            ErrorInfo = errorInfo;
        }

        public override bool IsInternal
        {
            get { return false; }
        }

        public override CalrivoFIMessageType MessageType
        {
            get { return CalrivoFIMessageType.Event; }
        }

        public override string ToString()
        {
            // The error code is cast to byte and then widened to ushort, so only its low eight
            // bits print, as a number; a code of 0x1234 would print as 52.
            return ErrorInfo != null ? String.Format("[{0}, {1}] {2}", EventFiHeader.RequestStatus, (ushort)(byte)ErrorInfo.ErrorCode, ErrorInfo.ErrorString) : String.Format("[{0}] No additional info.", EventFiHeader.RequestStatus);
        }

    };
    
}
