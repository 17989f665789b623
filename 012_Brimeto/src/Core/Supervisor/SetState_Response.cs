/*
 * Defines the SetState reply, which carries no fields of its own and supplies only the identity
 * values the DeviceResponse base asks for: function Id 17, name "SetState", interface Id 255 and
 * default timeout 52, the same as SetState_Request. Serialization writes nothing and parsing reads
 * nothing.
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
#region TResponse
    [Response]
    internal class SetState_Response : DeviceResponse<SetState_Response>
    {
        #region TMembers
            public const byte Id = (byte)17;
        #endregion TMembers

        #region TConstructors
            public SetState_Response()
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
                get { return SetState_Response.Id; }
            }

            public override string Func_Name
            {
                get { return "SetState"; }
            }

            public override byte Func_InterfaceId
            {
                get { return 255; }
            }

            public override TU16 DefaultTimeOut
            {
                // Kept equal to the 52 of SetState_Request.
                get { return (TU16)52;  }
            }

        #endregion TProperties

        #region TFuncs
            /// <summary>
            /// There are no fields, so nothing is written.
            /// </summary>
            public override void ToBinaryStream(BinaryWriter writer)
            {
            }

            /// <summary>
            /// There is nothing to read, so Parsed is set to Complete straight away, whatever the
            /// reader holds.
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
#endregion TResponse
}
