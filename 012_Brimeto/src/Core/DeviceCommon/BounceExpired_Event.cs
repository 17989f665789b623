/*
 * Defines the BounceExpired device event, which comes from the server side and carries a data
 * checksum and a packet number as two TU32 values. ToBinaryStream and ParseBinaryStream handle the
 * same two fields in the same order, checksum first. Any field change must therefore be made in
 * both methods to keep the wire layout in step. ParseBinaryStream records its outcome in Parsed.
 */
using System;
using System.CodeDom;
using System.IO;
using System.ComponentModel;
using Brimeto.Core.CommonTypes;
using Brimeto.Core.Variables;
using Brimeto.Core.DeviceCommon;
using Brimeto.Core.Supervisor;
using Brimeto.Core.WirelessNetworking;
using Brimeto.Core.XnpProtocol;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.DeviceCommon
{
    [DeviceEvent]
    internal class BounceExpired_Event : DeviceEventFromServer<BounceExpired_Event>
    {
        /// <summary>
        /// Function number returned by Func_Id, next to the interface number 2 returned by
        /// Func_InterfaceId.
        /// </summary>
        public const Byte Id = 1;
        private TU32 _DataChecksum;
        private TU32 _PacketNumber;

        /// <summary>
        /// Starts both fields as fresh TU32 objects, so serializing a default-constructed event
        /// does not meet null fields.
        /// </summary>
        public BounceExpired_Event()
        {
            _DataChecksum = new TU32();
            _PacketNumber = new TU32();
        }

        public BounceExpired_Event(TU32 dataChecksum, TU32 packetNumber)
        {
            _DataChecksum = dataChecksum;
            _PacketNumber = packetNumber;
        }

        public TU32 DataChecksum
        {
            get { return _DataChecksum; }
            set { _DataChecksum = value; }
        }

        public TU32 PacketNumber
        {
            get { return _PacketNumber; }
            set { _PacketNumber = value; }
        }

        public override Byte Func_Id
        {
            get { return Id; }
        }

        [DefaultValue(false)]
        public override Boolean IsInternal
        {
            get { return false; }
        }

        public override String Func_Name
        {
            get { return "BounceExpired"; }
        }

        public override Byte Func_InterfaceId
        {
            get { return 2; }
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                _DataChecksum.ToBinaryStream(writer);
                _PacketNumber.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Reads the checksum and then the packet number, and does not use count. Parsed becomes
        /// Complete only after both reads succeed. Any exception marks it Failed and is rethrown to
        /// the caller.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, Int32 count)
        {
            try
            {
                reader.UnPack(out _DataChecksum);
                reader.UnPack(out _PacketNumber);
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
