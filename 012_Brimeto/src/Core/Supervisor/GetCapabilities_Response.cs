/*
 * Carries the reply to the obsolete GetCapabilities call, using the older CapabilityList and
 * Capability element types rather than their V2 forms. Like GetCapabilitiesV2_Response, it holds a
 * detected array and an actual array, written and read in that order, and it marks Parsed as
 * Failed and rethrows on any read error. The Obsolete attribute makes references to it raise
 * compiler warnings.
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
    [Obsolete]
    internal class GetCapabilities_Response : DeviceResponse<GetCapabilities_Response>
    {
        #region TMembers
            private TArray<CapabilityList>       detectedCapabilities;
            private TArray<Capability>           actualCapabilities;

            public const byte Id = (byte)15;
        #endregion TMembers

        #region TConstructors
            public GetCapabilities_Response()
            {
                // New arrays instead of null let ToBinaryStream run on a response that was never
                // parsed.
                detectedCapabilities = new TArray<CapabilityList>();
                actualCapabilities = new TArray<Capability>();
            }

            /// <summary>
            /// Stores the caller's arrays as given; a null argument would make ToBinaryStream
            /// throw.
            /// </summary>
            public GetCapabilities_Response(TArray<CapabilityList> detectedCapabilities,TArray<Capability> actualCapabilities)
            {
                this.detectedCapabilities = detectedCapabilities;
                this.actualCapabilities = actualCapabilities;
            }

        #endregion TConstructors

        #region TProperties
            /// <summary>
            /// The field is a TArray but the property is a plain array, so reads and writes pass
            /// through the conversions between those types.
            /// </summary>
            public CapabilityList[] DetectedCapabilities
            {
                get { return detectedCapabilities; }
                set { detectedCapabilities = value; }
            }

            public Capability[] ActualCapabilities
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
                get { return GetCapabilities_Response.Id; }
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
                get { return (TU16)2;  }
            }

        #endregion TProperties

        #region TFuncs
            public override void ToBinaryStream(BinaryWriter writer)
            {
                try
                {
                    // Detected is written first, then actual; ParseBinaryStream must read them
                    // back in this order.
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
                    // Mirrors the write order; if the second UnPack throws, detectedCapabilities
                    // already holds the new array and Parsed ends as Failed.
                    Globals.UnPack<TArray<CapabilityList>>(reader, out detectedCapabilities);
                    Globals.UnPack<TArray<Capability>>(reader, out actualCapabilities);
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
