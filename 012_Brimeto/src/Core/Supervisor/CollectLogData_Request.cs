/*
 * Defines the CollectLogData request, a device call that carries no payload of its own. It
 * supplies only the identity values the DeviceRequest base asks for: function Id 14, name
 * "CollectLogData", interface Id 255 and default timeout 30, the same four values
 * CollectLogData_Response reports. ToBinaryStream writes no bytes and ParseBinaryStream reads
 * none.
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
    internal class CollectLogData_Request : DeviceRequest<CollectLogData_Request>
    {
        #region TMembers
            /// <summary>
            /// Shared with CollectLogData_Response, which also uses 14.
            /// </summary>
            public const byte Id = (byte)14;

        #endregion TMembers

        #region TConstructors
            public CollectLogData_Request()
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
                get { return CollectLogData_Request.Id; }
            }

            public override string Func_Name
            {
                get { return "CollectLogData"; }
            }

            public override byte Func_InterfaceId
            {
                get { return 255; }
            }

            public override TU16 DefaultTimeOut
            {
                get { return (TU16)30; } 
            }
        #endregion TProperties

        #region TFuncs
            /// <summary>
            /// There are no fields, so the writer is left unchanged.
            /// </summary>
            public override void ToBinaryStream(BinaryWriter writer)
            {
            }

            /// <summary>
            /// Reads nothing from the reader, so Parsed always ends as Complete for this request.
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
