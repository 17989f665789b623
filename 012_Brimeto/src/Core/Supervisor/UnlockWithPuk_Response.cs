using System;
using System.IO;
using Brimeto.Types.Devices;
using Brimeto.Types;

namespace Brimeto.Core.Supervisor
{
    /// <summary>
    /// Reply to UnlockWithPuk_Request; shares Id 46 and the timeout of 3 with the request. The
    /// caller reads only the request status, so no payload is parsed.
    /// </summary>
    [Response]
    class UnlockWithPuk_Response
        : DeviceResponse<UnlockWithPuk_Response>
    {
        public const byte Id = 46;

        public UnlockWithPuk_Response()
        {
        }

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            get { return Id; }
        }

        public override string Func_Name
        {
            get { return "UnlockWithPuk"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 255; }
        }

        public override TU16 DefaultTimeOut
        {
            get { return 3; }
        }
    }
}
