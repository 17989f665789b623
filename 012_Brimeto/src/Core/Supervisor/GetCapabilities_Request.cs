/*
 * Defines the older GetCapabilities request, marked Obsolete so any use elsewhere draws a compiler
 * warning. It sends no arguments and supplies only its identity: function Id 15, name
 * "GetCapabilities", interface Id 255 and default timeout 2, the same values
 * GetCapabilities_Response reports. Serialization writes nothing and parsing reads nothing.
 */
#region TUsing
using System;
using System.IO;
using System.ComponentModel;
using Brimeto.Types;
using Brimeto.Types.Devices;
#endregion

namespace Brimeto.Core.Supervisor
{

#region TRequest
    [Request]
    [Obsolete]
    internal class GetCapabilities_Request : DeviceRequest<GetCapabilities_Request>
    {
        #region TMembers
            /// <summary>
            /// Kept apart from Id 30, which GetCapabilitiesV2_Request uses.
            /// </summary>
            public const byte Id = (byte)15;

        #endregion TMembers

        #region TConstructors
            public GetCapabilities_Request()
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
                get { return GetCapabilities_Request.Id; }
            }

            public override string Func_Name
            {
                get { return "GetCapabilities"; }
            }

            public override byte Func_InterfaceId
            {
                get { return 255; }
            }

            public override TU16 DefaultTimeOut
            {
                // Shorter than the 3 used by GetCapabilitiesV2_Request.
                get { return (TU16)2;  }
            }

        #endregion TProperties

        #region TFuncs
            /// <summary>
            /// There are no arguments, so the writer is not touched.
            /// </summary>
            public override void ToBinaryStream(BinaryWriter writer)
            {
            }

            /// <summary>
            /// Reads nothing, so Parsed is set to Complete straight away.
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
