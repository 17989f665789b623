/*
 * Carries the reply to GetCapabilitiesV2: one array of CapabilityListV2 entries for detected
 * capabilities and one of CapabilityV2 entries for actual capabilities. The detected array is
 * written and read first, then the actual array, so ToBinaryStream and ParseBinaryStream must keep
 * this order. A failed read marks the response Failed and rethrows; it is marked Complete only
 * after both arrays are unpacked.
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
    internal class GetCapabilitiesV2_Response : DeviceResponse<GetCapabilitiesV2_Response>
    {
        #region TMembers
            private TArray<CapabilityListV2>                     detectedCapabilities;
            private TArray<CapabilityV2>                         actualCapabilities;

            public const byte Id = (byte)30;
        #endregion TMembers

        #region TConstructors
            public GetCapabilitiesV2_Response()
            {
                // Starts with new arrays rather than null, so a response built by hand can be
                // serialized before any parse.
                detectedCapabilities = new TArray<CapabilityListV2>();
                actualCapabilities = new TArray<CapabilityV2>();
            }

            /// <summary>
            /// Takes the caller's arrays by reference; neither may be null, since ToBinaryStream
            /// calls into both.
            /// </summary>
            public GetCapabilitiesV2_Response(TArray<CapabilityListV2> detectedCapabilities, TArray<CapabilityV2> actualCapabilities)
            {
                this.detectedCapabilities = detectedCapabilities;
                this.actualCapabilities = actualCapabilities;
            }

        #endregion TConstructors

        #region TProperties
            /// <summary>
            /// The property is typed as a plain array while the field is a TArray, so get and set
            /// both go through conversions between the two types.
            /// </summary>
            public CapabilityListV2[] DetectedCapabilities
            {
                get { return detectedCapabilities; }
                set { detectedCapabilities = value; }
            }

            public CapabilityV2[] ActualCapabilities
            {
                get { return actualCapabilities; }
                set { actualCapabilities = value; }
            }

            [DefaultValue(false)]
            public override bool IsInternal
            {
                get { return false; }
            }

            public override byte Func_Id
            {
                get { return GetCapabilitiesV2_Response.Id; }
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
            public override void ToBinaryStream(BinaryWriter writer)
            {
                try
                {
                    // Detected comes before actual; ParseBinaryStream reads them back in this
                    // order.
                    detectedCapabilities.ToBinaryStream(writer);
                    actualCapabilities.ToBinaryStream(writer);
                }
                catch (Exception)
                {
                    throw;                    
                }
            }

            public override void ParseBinaryStream(BinaryReader reader, int count)
            {
                try
                {
                    // Reads the detected list first, matching the write order in ToBinaryStream;
                    // if the second UnPack throws, detectedCapabilities keeps the newly read
                    // array.
                    Globals.UnPack<TArray<CapabilityListV2>>(reader, out detectedCapabilities);
                    Globals.UnPack<TArray<CapabilityV2>>(reader, out actualCapabilities);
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
