using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
    /// <summary>
    /// Asks for the horizontal angle offset of the instrument (PanoramaInstrument.GetHaOffset);
    /// the reply is GetHorizontalAngleOffsetResponse. No file of the tree gives this function's id,
    /// so it takes the first free id of the instrument interface, 14, after
    /// SetHorizontalAngleOffsetRequest's.
    /// </summary>
    [Request]
    internal class GetHorizontalAngleOffsetRequest : DeviceRequest<GetHorizontalAngleOffsetRequest>
    {
        /// <summary>
        /// Keep this equal to Func_Id and to GetHorizontalAngleOffsetResponse.GetHaOffsetId.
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
    /// Reply to GetHorizontalAngleOffsetRequest: the horizontal angle offset as one value.
    /// </summary>
    [Response]
    internal class GetHorizontalAngleOffsetResponse : DeviceResponse<GetHorizontalAngleOffsetResponse>
    {
        private TD64 _haOffset;

        public const byte GetHaOffsetId = 56;

        public GetHorizontalAngleOffsetResponse()
        {
            this._haOffset = new TD64();
        }

        /// <summary>
        /// The horizontal angle offset in radians.
        /// </summary>
        public TD64 HaOffset
        {
            get => this._haOffset;
            set => this._haOffset = value;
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
                ((DeviceValueType)this._haOffset).ToBinaryStream(writer);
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
                Globals.UnPack<TD64>(reader, out this._haOffset);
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
