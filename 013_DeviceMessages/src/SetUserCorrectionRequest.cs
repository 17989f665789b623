/*
 * Sends a new user correction as a column and a row with function id 0x1c. ToBinaryStream writes
 * column and then row. SetUserCorrectionResponse, with the same function id, carries no payload
 * back.
 */
namespace DeviceMessages
{
    using Brimeto.Types;
    using Brimeto.Types.Devices;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System;
    using System.IO;

    [Request]
    internal class SetUserCorrectionRequest : DeviceRequest<SetUserCorrectionRequest>
    {
        /// <summary>
        /// Column to store; serialized before row.
        /// </summary>
        private TS16 column;
        private TS16 row;
        /// <summary>
        /// Equals the value Func_Id returns; the two must be edited together.
        /// </summary>
        public const byte FunctionId = 0x1c;

        /// <summary>
        /// Starts both values as new TS16 instances so a request can be written before the caller
        /// fills them.
        /// </summary>
        public SetUserCorrectionRequest()
        {
            this.column = new TS16();
            this.row = new TS16();
        }

        public SetUserCorrectionRequest(TS16 column, TS16 row)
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
                return 0x1c;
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
                return "SetUserCorrectionOfPlummetRotationCenterVga";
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
        /// Writes column, then row, through their DeviceValueType form. This is the same order
        /// GetUserCorrectionResponse uses for its column and row.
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
    }
}
