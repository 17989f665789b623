using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
    /// <summary>
    /// Sets the horizontal angle offset of the instrument (PanoramaInstrument.SetHaOffset); the
    /// reply is SetHorizontalAngleOffsetResponse. No file of the tree gives this function's id, so
    /// it takes the first free id of the instrument interface, 14.
    /// </summary>
    [Request]
    internal class SetHorizontalAngleOffsetRequest : DeviceRequest<SetHorizontalAngleOffsetRequest>
    {
        private TD64 _haOffset;

        /// <summary>
        /// Keep this equal to Func_Id and to SetHorizontalAngleOffsetResponse.SetHaOffsetId.
        /// </summary>
        public const byte SetHaOffsetId = 55;

        public SetHorizontalAngleOffsetRequest()
        {
            this._haOffset = new TD64();
        }

        public SetHorizontalAngleOffsetRequest(TD64 haOffset)
        {
            this._haOffset = haOffset;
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

        public override byte Func_Id => SetHaOffsetId;

        public override string Func_Name => "SetHorizontalAngleOffset";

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

    /// <summary>
    /// Reply to SetHorizontalAngleOffsetRequest; it carries no values.
    /// </summary>
    [Response]
    internal class SetHorizontalAngleOffsetResponse : DeviceResponse<SetHorizontalAngleOffsetResponse>
    {
        public const byte SetHaOffsetId = 55;

        [DefaultValue(false)]
        public override bool IsInternal => false;

        public override byte Func_Id => SetHaOffsetId;

        public override string Func_Name => "SetHorizontalAngleOffset";

        public override byte Func_InterfaceId => 14;

        public override TU16 DefaultTimeOut => 0;

        /// <summary>
        /// The reply body is empty.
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
}
