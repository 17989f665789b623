using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
    /// <summary>
    /// Sets how the focus moves, as a <see cref="FocusMoveKind"/>.
    /// </summary>
    [Request]
    internal class SetOperatingModeRequest : DeviceRequest<SetOperatingModeRequest>
    {
        /// <summary>
        /// Holds the single value this request carries; it is the only field written to or read
        /// from the stream.
        /// </summary>
        private FocusMoveKind mode;

        /// <summary>
        /// Type Id of request. The function id is not known: 10 is the first free id of interface 22.
        /// </summary>
        public const byte RequestId = 0x0A;
        public override byte Func_Id { get { return RequestId; } }

        public SetOperatingModeRequest()
        {
            // default(FocusMoveKind) is the enum's zero value, and it is sent as is even if no
            // named member has that value.
            mode = default(FocusMoveKind);
        }

        public SetOperatingModeRequest(FocusMoveKind mode)
        {
            this.mode = mode;
        }

        public FocusMoveKind Mode
        {
            get { return mode; }
            set { mode = value; }
        }

        [DefaultValue(false)]
        public override bool IsInternal { get { return false; } }
        public override string Func_Name { get { return "SetOperatingMode"; } }
        public override byte Func_InterfaceId { get { return 22; } }
        public override TU16 DefaultTimeOut { get { return (TU16)(ushort)2; } }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The body is this one enum and nothing else. ParseBinaryStream reads exactly that
                // value back, so any added field has to be written and read in the same order.
                CalrivoSerializeRoot.WriteEnum<FocusMoveKind>(mode, writer);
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
                mode = (FocusMoveKind)CalrivoSerializeRoot.ReadEnum<FocusMoveKind>(reader);
                // Complete is set only after the read has returned. A read that throws leaves
                // Failed and is rethrown unchanged.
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
