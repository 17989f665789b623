using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
    /// <summary>
    /// Asks for the horizontal angle offset of the instrument (PanoramaInstrument.GetRotationAngle);
    /// the reply is pr. No file of the tree gives this function's id, so it takes the first free id
    /// of the instrument interface, 14, after po's.
    /// </summary>
    [Request]
    internal class pq : DeviceRequest<pq>
    {
        /// <summary>
        /// Keep this equal to Func_Id and to pr.GetHaOffsetId.
        /// </summary>
        public const byte GetHaOffsetId = 56;

        [DefaultValue(false)]
        public override bool IsInternal => false;

        public override byte Func_Id => GetHaOffsetId;

        public override string Func_Name => "GetHorizontalAngleOffset";

        public override byte Func_InterfaceId => 14;

        public override TU16 DefaultTimeOut => 0;

        /// <summary>
        /// The request body is empty.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                base.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Reply to pq: the horizontal angle offset as one value.
    /// </summary>
    [Response]
    internal class pr : DeviceResponse<pr>
    {
        private TD64 _c;

        public const byte GetHaOffsetId = 56;

        public pr()
        {
            this._c = new TD64();
        }

        /// <summary>
        /// The horizontal angle offset in radians.
        /// </summary>
        public TD64 c
        {
            get => this._c;
            set => this._c = value;
        }

        [DefaultValue(false)]
        public override bool IsInternal => false;

        public override byte Func_Id => GetHaOffsetId;

        public override string Func_Name => "GetHorizontalAngleOffset";

        public override byte Func_InterfaceId => 14;

        public override TU16 DefaultTimeOut => 0;

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                ((DeviceValueType)this._c).ToBinaryStream(writer);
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
                Globals.UnPack<TD64>(reader, out this._c);
                base.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
