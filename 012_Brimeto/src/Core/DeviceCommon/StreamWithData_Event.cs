/*
 * Defines the StreamWithData device event, which comes from the server side. It carries a stream
 * id, a sequence number, a sequence maximum, a data checksum and a data blob. ToBinaryStream emits
 * the four TU32 values in that order and then the blob, and any code reading this event must
 * follow the same layout. The class is partial and uses a Mapping attribute on its checksum
 * property.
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
    [UsesMapping]
    internal partial class StreamWithData_Event : DeviceEventFromServer<StreamWithData_Event>
    {
        /// <summary>
        /// Function number returned by Func_Id, under interface 2 from Func_InterfaceId.
        /// </summary>
        public const Byte Id = 203;
        private TU32 _StreamId;
        private TU32 _SequenceNumber;
        private TU32 _SequenceMax;
        private TU32 _DataChecksum;
        private TBlob _Data;

        /// <summary>
        /// Gives every field a fresh object, so a default-constructed event can be serialized
        /// without null fields.
        /// </summary>
        public StreamWithData_Event()
        {
            _StreamId = new TU32();
            _SequenceNumber = new TU32();
            _SequenceMax = new TU32();
            _DataChecksum = new TU32();
            _Data = new TBlob();
        }

        public StreamWithData_Event(TU32 streamId, TU32 sequenceNumber, TU32 sequenceMax, TU32 dataChecksum, TBlob data)
        {
            _StreamId = streamId;
            _SequenceNumber = sequenceNumber;
            _SequenceMax = sequenceMax;
            _DataChecksum = dataChecksum;
            _Data = data;
        }

        public TU32 StreamId
        {
            get { return _StreamId; }
            set { _StreamId = value; }
        }

        public TU32 SequenceNumber
        {
            get { return _SequenceNumber; }
            set { _SequenceNumber = value; }
        }

        public TU32 SequenceMax
        {
            get { return _SequenceMax; }
            set { _SequenceMax = value; }
        }

        /// <summary>
        /// The Mapping attribute's string names the Data property, and the class is marked
        /// UsesMapping to go with it.
        /// </summary>
        [Mapping("chk:Data")]
        public TU32 DataChecksum
        {
            get { return _DataChecksum; }
            set { _DataChecksum = value; }
        }

        public TBlob Data
        {
            get { return _Data; }
            set { _Data = value; }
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
            get { return "StreamWithData"; }
        }

        public override Byte Func_InterfaceId
        {
            get { return 2; }
        }

        /// <summary>
        /// Writes the stream id, sequence number, sequence maximum and checksum, and then the blob.
        /// Exceptions pass up to the caller unchanged.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                _StreamId.ToBinaryStream(writer);
                _SequenceNumber.ToBinaryStream(writer);
                _SequenceMax.ToBinaryStream(writer);
                _DataChecksum.ToBinaryStream(writer);
                _Data.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
