/*
 * Defines the GetState request, which carries no arguments and only states its identity to the
 * DeviceRequest base: function Id 18, name "GetState", interface Id 255 and default timeout 3. It
 * sits next to SetState_Request, which uses Id 17 and does carry state values. ToBinaryStream
 * writes no bytes and ParseBinaryStream reads none.
 */
#region TUsing
using System;
using System.IO;
using System.ComponentModel;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Core.CommonTypes;
#endregion


namespace Brimeto.Core.Supervisor
{
#region TRequest
    [Request]
    internal class GetState_Request : DeviceRequest<GetState_Request>
    {
        #region TMembers
            public const byte Id = (byte)18;

        #endregion TMembers

        #region TConstructors
            public GetState_Request()
            {
            }

        #endregion TConstructors

        #region TProperties
            [DefaultValue(false)]
            public override bool IsInternal
            {
                get { return false; }
            }

            public override byte Func_Id
            {
                get { return GetState_Request.Id; }
            }

            public override string Func_Name
            {
                get { return "GetState"; }
            }

            public override byte Func_InterfaceId
            {
                get { return 255; }
            }

            public override TU16 DefaultTimeOut
            {
                // The same timeout as GetCapabilitiesV2_Request, far below the 52 of
                // SetState_Request.
                get { return (TU16)3;  }
            }

        #endregion TProperties

        #region TFuncs
            /// <summary>
            /// There is nothing to send, so the writer is left as it is.
            /// </summary>
            public override void ToBinaryStream(BinaryWriter writer)
            {
            }

            /// <summary>
            /// There is no payload to read, so Parsed is always set to Complete.
            /// </summary>
            public override void ParseBinaryStream(BinaryReader reader, int count)
            {
                try
                {
                    Parsed = ParsedStatus.Complete;
                }
                catch (Exception)
                {
                    Parsed = ParsedStatus.Failed;
                    throw;
                }
            }
        #endregion TFuncs
    }
#endregion TRequest
}
