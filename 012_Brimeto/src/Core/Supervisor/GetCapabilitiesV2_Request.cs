/*
 * Defines the GetCapabilitiesV2 request, which sends no arguments. It fills in only the identity
 * the DeviceRequest base asks for: function Id 30, name "GetCapabilitiesV2", interface Id 255 and
 * default timeout 3. These match GetCapabilitiesV2_Response, whose payload holds the two
 * capability arrays. Serializing writes nothing and parsing reads nothing.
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
    internal class GetCapabilitiesV2_Request : DeviceRequest<GetCapabilitiesV2_Request>
    {
        #region TMembers
            /// <summary>
            /// Distinct from 15, the Id of the obsolete GetCapabilities_Request.
            /// </summary>
            public const byte Id = (byte)30;

        #endregion TMembers

        #region TConstructors
            public GetCapabilitiesV2_Request()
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
                get { return GetCapabilitiesV2_Request.Id; }
            }

            public override string Func_Name
            {
                get { return "GetCapabilitiesV2"; }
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
            /// There are no arguments to send, so nothing is written.
            /// </summary>
            public override void ToBinaryStream(BinaryWriter writer)
            {
            }

            /// <summary>
            /// There is nothing to read, so Parsed is set to Complete at once.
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
