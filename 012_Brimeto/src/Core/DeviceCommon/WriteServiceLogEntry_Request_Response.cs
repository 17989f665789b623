/*
 * Defines the WriteServiceLogEntry request, which carries a single TStringA entry, and its
 * response, which carries no payload. Both classes report function id 4, interface id 2, a default
 * timeout of 0 and an IsInternal value of false. The request writes and reads its entry as its
 * whole payload. The response writes nothing, and its parse step only marks Parsed as Complete.
 */
using System;
using System.ComponentModel;
using System.IO;

namespace Brimeto.Core.DeviceCommon
{
    #region WriteServiceLogEntry_Request
    [Types.Request]
    internal class WriteServiceLogEntry_Request : Types.Devices.DeviceRequest<WriteServiceLogEntry_Request>
    {
        /// <summary>
        /// Same value as Func_Id below.
        /// </summary>
        public const byte Id = 4;

        /// <summary>
        /// A fresh default TStringA keeps _entry set, so ToBinaryStream works on a new request.
        /// </summary>
        public WriteServiceLogEntry_Request()
        {
            _entry = new Types.TStringA();
        }

        public WriteServiceLogEntry_Request(Types.TStringA entry)
        {
            _entry = entry;
        }

        private Types.TStringA _entry;
        public Types.TStringA Entry
        {
            get { return _entry; }
            set { _entry = value; }
        }

        #region Constructed Structures 
        #endregion

        #region Overloaded binary streaming methods
        [DefaultValue(false)]
        public override bool IsInternal { get { return false; } }

        public override byte Func_Id { get { return 4; } }

        public override string Func_Name { get { return "WriteServiceLogEntry"; } }

        public override byte Func_InterfaceId { get { return 2; } }

        public override Types.TU16 DefaultTimeOut { get { return 0; } }

        /// <summary>
        /// The entry is the entire payload; ParseBinaryStream reads it back with UnPack.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                _entry.ToBinaryStream(writer);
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
                Types.Globals.UnPack(reader, out _entry);
                Parsed = Types.ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // Records the failed parse before rethrowing.
                Parsed = Types.ParsedStatus.Failed;
                throw;
            }
        }
        #endregion
    }
    #endregion

    #region WriteServiceLogEntry_Response
    [Types.Response]
    internal class WriteServiceLogEntry_Response : Types.Devices.DeviceResponse<WriteServiceLogEntry_Response>
    {
        public const byte Id = 4;

        /// <summary>
        /// Nothing to initialize, because the response has no fields.
        /// </summary>
        public WriteServiceLogEntry_Response()
        {
        }

        #region Constructed Structures 
        #endregion

        #region Overloaded binary streaming methods
        [DefaultValue(false)]
        public override bool IsInternal { get { return false; } }

        public override byte Func_Id { get { return 4; } }

        public override string Func_Name { get { return "WriteServiceLogEntry"; } }

        public override byte Func_InterfaceId { get { return 2; } }

        public override Types.TU16 DefaultTimeOut { get { return 0; } }

        /// <summary>
        /// With no payload nothing is written, and ParseBinaryStream likewise consumes no bytes.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
        }

        /// <summary>
        /// Marks the parse Complete without reading from the stream, which matches the empty
        /// ToBinaryStream.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Parsed = Types.ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = Types.ParsedStatus.Failed;
                throw;
            }
        }
        #endregion
    }
    #endregion
}
