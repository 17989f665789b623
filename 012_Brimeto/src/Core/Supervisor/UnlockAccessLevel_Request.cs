/*
 * Defines the UnlockAccessLevel request, which sends the InstrumentAccessLevel being asked for
 * together with a TU32 key. ToBinaryStream writes the level as an enum first and the key second,
 * and ParseBinaryStream reads them into the fields in that same order. Parsed becomes Complete
 * after both reads; an exception marks it Failed and is rethrown. UnlockAccessLevel_Response
 * shares Id 16, the name, interface Id 255 and timeout 3.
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
    internal class UnlockAccessLevel_Request : DeviceRequest<UnlockAccessLevel_Request>
    {
        #region TMembers
            private InstrumentAccessLevel                        requestedLevel;
            private TU32                                         key;

            public const byte Id = (byte)16;

        #endregion TMembers

        #region TConstructors
            public UnlockAccessLevel_Request()
            {
                // A fresh request asks for InstrumentAccessLevel.Locked with a newly created TU32
                // key, so ToBinaryStream has a key object to call.
                requestedLevel = InstrumentAccessLevel.Locked;
                key = new TU32();
            }

            /// <summary>
            /// Stores the level and key as given; the key is written out exactly as passed.
            /// </summary>
            public UnlockAccessLevel_Request(InstrumentAccessLevel requestedLevel, TU32 key)
            {
                this.requestedLevel = requestedLevel;
                this.key = key;
            }

        #endregion TConstructors

        #region TProperties
            public InstrumentAccessLevel RequestedLevel
            {
                get { return requestedLevel; }
                set { requestedLevel = value; }
            }

            public TU32 Key
            {
                get { return key; }
                set { key = value; }
            }

            [DefaultValue(false)]
            public override bool IsInternal
            {
                get { return false; }
            }

            public override byte Func_Id
            {
                get { return UnlockAccessLevel_Request.Id; }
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
            public override void ToBinaryStream(BinaryWriter writer)
            {
                try
                {
                    // The level precedes the key on the wire, matching the read order in
                    // ParseBinaryStream.
                    CalrivoSerializeRoot.WriteEnum<InstrumentAccessLevel>(requestedLevel, writer);
                    key.ToBinaryStream(writer);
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
                    // Reads the level and casts it back to InstrumentAccessLevel before unpacking
                    // the key; if the key read throws, requestedLevel already holds the new value.
                    requestedLevel = (InstrumentAccessLevel)CalrivoSerializeRoot.ReadEnum<InstrumentAccessLevel>(reader);
                    Globals.UnPack<TU32>(reader, out key);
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
