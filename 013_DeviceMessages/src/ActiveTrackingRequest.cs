namespace DeviceMessages
{
    using Brimeto.Types;
    using Brimeto.Types.Devices;
    using System.IO;
    using System.ComponentModel;

    /// <summary>
    /// Asks for the tracker's state; ActiveTrackingResponse carries the reply under the same id
    /// (0x22 on interface 0x0E). The request writes no parameters.
    /// </summary>
    [Request]
    internal class ActiveTrackingRequest : DeviceRequest<ActiveTrackingRequest>
    {
        /// <summary>
        /// Keep this equal to ActiveTrackingResponse.CommandId.
        /// </summary>
        public const byte CommandId = 0x22;

        public ActiveTrackingRequest()
        {
        }

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        public override byte Func_Id
        {
            get
            {
                return CommandId;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "GetActiveTracking";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 0x0E;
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
        /// Writes nothing because this request carries no parameters.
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
            catch (System.Exception)
            {
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
