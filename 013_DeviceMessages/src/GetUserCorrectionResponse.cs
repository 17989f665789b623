/*
 * Holds the column and row returned for function id 0x19, the value GetUserCorrectionRequest also
 * uses. ToBinaryStream writes column and then row. ParseBinaryStream unpacks them in the same
 * order and sets the base Parsed status: Complete after both reads, or Failed before rethrowing if
 * either read throws.
 */
namespace DeviceMessages
{
    using Brimeto.Types;
    using Brimeto.Types.Devices;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System;
    using System.IO;

    [Response]
    internal class GetUserCorrectionResponse : DeviceResponse<GetUserCorrectionResponse>
    {
        /// <summary>
        /// Column of the returned correction; always serialized ahead of row.
        /// </summary>
        private TS16 column;
        private TS16 row;
        public const byte FunctionId = 0x19;

        /// <summary>
        /// Gives both values a new TS16 so the response can be written before it has been parsed.
        /// </summary>
        public GetUserCorrectionResponse()
        {
            this.column = new TS16();
            this.row = new TS16();
        }

        public GetUserCorrectionResponse(TS16 column, TS16 row)
        {
            this.column = column;
            this.row = row;
        }

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        public TS16 Column
        {
            get
            {
                return this.column;
            }
            set
            {
                this.column = value;
            }
        }

        public override byte Func_Id
        {
            get
            {
                return 0x19;
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 0x1b;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "GetUserCorrectionOfPlummetRotationCenterVga";
            }
        }

        public TS16 Row
        {
            get
            {
                return this.row;
            }
            set
            {
                this.row = value;
            }
        }

        public override TU16 DefaultTimeOut
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Emits column and then row through their DeviceValueType form; parsing depends on this
        /// exact order.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                ((DeviceValueType) this.column).ToBinaryStream(writer);
                ((DeviceValueType) this.row).ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Reads column, then row, undoing ToBinaryStream field by field and overwriting both
        /// fields.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack<TS16>(reader, out this.column);
                Globals.UnPack<TS16>(reader, out this.row);
                // Only reached when both unpacks succeed, so a failure on row never leaves the
                // status Complete.
                base.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // The status is marked Failed first, then the exception continues to the caller.
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
