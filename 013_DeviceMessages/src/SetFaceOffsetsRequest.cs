using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
    /// <summary>
    /// Sets the autofocus offsets of face 1 and face 2.
    /// </summary>
    [Request]
    internal class SetFaceOffsetsRequest : DeviceRequest<SetFaceOffsetsRequest>
    {
        private TD64 offsetFace1;
        private TD64 offsetFace2;

        /// <summary>
        /// Type Id of request. The function id is not known: 7 is the first free id of interface 22.
        /// </summary>
        public const byte RequestId = 0x07;
        /// <summary>
        /// SetFaceOffsetsResponse uses the same id, 0x07, on the same interface.
        /// </summary>
        public override byte Func_Id { get { return RequestId; } }

        public SetFaceOffsetsRequest()
        {
            offsetFace1 = new TD64();
            offsetFace2 = new TD64();
        }

        public SetFaceOffsetsRequest(TD64 offsetFace1, TD64 offsetFace2)
        {
            this.offsetFace1 = offsetFace1;
            this.offsetFace2 = offsetFace2;
        }

        public TD64 OffsetFace1
        {
            get { return offsetFace1; }
            set { offsetFace1 = value; }
        }

        public TD64 OffsetFace2
        {
            get { return offsetFace2; }
            set { offsetFace2 = value; }
        }

        [DefaultValue(false)]
        public override bool IsInternal { get { return false; } }
        public override string Func_Name { get { return "SetFaceOffsets"; } }
        public override byte Func_InterfaceId { get { return 22; } }
        public override TU16 DefaultTimeOut { get { return (TU16)(ushort)0; } }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // Face 1 is written before face 2.
                offsetFace1.ToBinaryStream(writer);
                // This order must match ParseBinaryStream, and the layout of
                // GetFaceOffsetsResponse.
                offsetFace2.ToBinaryStream(writer);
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
                // The fields are assigned as they are read. If the second read fails, offsetFace1
                // already holds the new value. Parsed is then marked Failed and the exception is
                // rethrown.
                Globals.UnPack<TD64>(reader, out offsetFace1);
                Globals.UnPack<TD64>(reader, out offsetFace2);
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
