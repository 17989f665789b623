/*
 * Carries the reply for GetTrafficSettings: a single array of TrafficLogEntry values, with
 * function Id 13, interface Id 255 and default timeout 1, the lowest timeout among the calls here.
 * ToBinaryStream writes the array as its whole payload, and ParseBinaryStream unpacks it back,
 * setting Parsed to Complete on success or to Failed before rethrowing any exception.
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
    internal class GetTrafficSettings_Response : DeviceResponse<GetTrafficSettings_Response>
    {
        #region TMembers
            private TArray<TrafficLogEntry>                      trafficLogEntries;

            public const byte Id = (byte)13;
        #endregion TMembers

        #region TConstructors
            public GetTrafficSettings_Response()
            {
                // Begins with a new array rather than null, so ToBinaryStream works before any
                // parse.
                trafficLogEntries = new TArray<TrafficLogEntry>();
            }

            /// <summary>
            /// Keeps the given array as it is; passing null would make ToBinaryStream throw.
            /// </summary>
            public GetTrafficSettings_Response(TArray<TrafficLogEntry> trafficLogEntries)
            {
                this.trafficLogEntries = trafficLogEntries;
            }

        #endregion TConstructors

        #region TProperties
            /// <summary>
            /// The field is a TArray but the property is a plain array, so both accessors rely on
            /// conversions between the two.
            /// </summary>
            public TrafficLogEntry[] TrafficLogEntries
            {
                get { return trafficLogEntries; }
                set { trafficLogEntries = value; }
            }

            [DefaultValue(false)]
            public override bool IsInternal
            {
                get { return false; }
            }

            public override byte Func_Id
            {
                get { return GetTrafficSettings_Response.Id; }
            }

            public override string Func_Name
            {
                get { return "GetTrafficSettings"; }
            }

            public override byte Func_InterfaceId
            {
                get { return 255; }
            }

            public override TU16 DefaultTimeOut
            {
                get { return (TU16)1;  }
            }

        #endregion TProperties

        #region TFuncs
            public override void ToBinaryStream(BinaryWriter writer)
            {
                try
                {
                    trafficLogEntries.ToBinaryStream(writer);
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
                    // The array is the only field, so this single unpack must read the whole
                    // payload that ToBinaryStream wrote.
                    Globals.UnPack<TArray<TrafficLogEntry>>(reader, out trafficLogEntries);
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
