/*
 * Defines the UnlockAccessLevel reply, which holds no fields and supplies only its identity to the
 * DeviceResponse base: function Id 16, name "UnlockAccessLevel", interface Id 255 and default
 * timeout 3, the same values as UnlockAccessLevel_Request. ToBinaryStream writes no bytes and
 * ParseBinaryStream reads none.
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
    internal class UnlockAccessLevel_Response : DeviceResponse<UnlockAccessLevel_Response>
    {
        #region TMembers
            /// <summary>
            /// Matches the Id of UnlockAccessLevel_Request.
            /// </summary>
            public const byte Id = (byte)16;
        #endregion TMembers

        #region TConstructors
            public UnlockAccessLevel_Response()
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
                get { return UnlockAccessLevel_Response.Id; }
            }

            public override string Func_Name
            {
                get { return "UnlockAccessLevel"; }
            }

            public override byte Func_InterfaceId
            {
                get { return 255; }
            }

            public override TU16 DefaultTimeOut
            {
                get { return (TU16)3;  }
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
            /// Nothing is read, so Parsed is set to Complete every time.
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
