using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
    /// <summary>
    /// Asks for the scanner's state; the reply is GetScanStateResponse.
    /// PanoramaInstrument.BuildStatusFlags sends it only while no scan or panorama task runs. No
    /// file of the tree gives this function's id, so it takes a free id of the scan interface, 14.
    /// </summary>
    [Request]
    internal class GetScanStateRequest : DeviceRequest<GetScanStateRequest>
    {
        /// <summary>
        /// Keep this equal to Func_Id and to GetScanStateResponse.GetScanStateId.
        /// </summary>
        public const byte GetScanStateId = 33;

        [DefaultValue(false)]
        public override bool IsInternal => false;

        public override byte Func_Id => GetScanStateId;

        public override string Func_Name => "GetScanState";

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
    /// Reply to GetScanStateRequest: the scanner's state as one ScannerState value.
    /// </summary>
    [Response]
    internal class GetScanStateResponse : DeviceResponse<GetScanStateResponse>
    {
        private ScannerState _state;

        public const byte GetScanStateId = 33;

        public GetScanStateResponse()
        {
            this._state = default(ScannerState);
        }

        /// <summary>
        /// The scanner's state; ScannerState.Stopped is a stopped scan.
        /// </summary>
        public ScannerState State
        {
            get => this._state;
            set => this._state = value;
        }

        [DefaultValue(false)]
        public override bool IsInternal => false;

        public override byte Func_Id => GetScanStateId;

        public override string Func_Name => "GetScanState";

        public override byte Func_InterfaceId => 14;

        public override TU16 DefaultTimeOut => 0;

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                CalrivoSerializeRoot.WriteEnum<ScannerState>(this._state, writer);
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
                this._state = (ScannerState)CalrivoSerializeRoot.ReadEnum<ScannerState>(reader);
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
    /// Scanner state carried by GetScanStateResponse. No file of the tree gives its wire values;
    /// Stopped is the second value, so zero is not a stopped scan.
    /// </summary>
    internal enum ScannerState : uint
    {
        Stopped = 1,
    }
}
