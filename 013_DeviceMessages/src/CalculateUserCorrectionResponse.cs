/*
 * Holds the column and row returned for the calculate-user-correction function. It uses the same
 * function id, interface id and name as CalculateUserCorrectionRequest. Serialization writes
 * column and then row, and parsing reads them in the same order. Parsing marks the base Parsed
 * status Complete once both values are read. If either read throws, it sets Failed before
 * rethrowing.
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
    internal class CalculateUserCorrectionResponse : DeviceResponse<CalculateUserCorrectionResponse>
    {
        /// <summary>
        /// Column half of the result, placed ahead of row in the byte layout.
        /// </summary>
        private TS16 column;
        private TS16 row;
        public const byte FunctionId = 0x1a;

        /// <summary>
        /// Starts both values as new TS16 instances so an unparsed response can still be
        /// serialized.
        /// </summary>
        public CalculateUserCorrectionResponse()
        {
            this.column = new TS16();
            this.row = new TS16();
        }

        public CalculateUserCorrectionResponse(TS16 column, TS16 row)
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
                return 0x1a;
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
                return "CalculateUserCorrectionOfPlummetRotationCenterVga";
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
        /// Writes column, then row, each through its DeviceValueType form. ParseBinaryStream must
        /// read them in the same order or the values come back swapped.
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
        /// Unpacks column and then row, mirroring ToBinaryStream, and replaces both fields with the
        /// values read.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack<TS16>(reader, out this.column);
                Globals.UnPack<TS16>(reader, out this.row);
                // Set only when both unpacks have returned, so a read that fails on row never
                // reports Complete.
                base.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // Stores Failed before the exception propagates, so the object's status and the
                // thrown error agree.
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
