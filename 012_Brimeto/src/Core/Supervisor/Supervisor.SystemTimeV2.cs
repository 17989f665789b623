using System;
using System.IO;
using System.ComponentModel;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Core.CommonTypes;

namespace Brimeto.Core.Supervisor
{
    /// <summary>
    /// Request half of SetSystemTime. Its whole payload is one TSyncTime value.
    /// </summary>
    [Request]
    internal class SetSystemTime_Request : DeviceRequest<SetSystemTime_Request>
    {
        private TSyncTime _SystemTime;

        public SetSystemTime_Request()
        {
            // A fresh TSyncTime is created so the request can be written before SystemTime is
            // assigned.
            this._SystemTime = new TSyncTime();
        }

        public SetSystemTime_Request(TSyncTime systemTime)
        {
            this._SystemTime = systemTime;
        }

        public TSyncTime SystemTime
        {
            get { return _SystemTime;  }
            set { _SystemTime = value; }
        }

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }
        /// <summary>
        /// This id is shared with SetSystemTime_Response. The next message, GetSystemTime, uses 34.
        /// </summary>
        public new const Byte Id = 33;
        public override byte Func_Id
        {
            get { return Id; }
        }
        public override string Func_Name
        {
            get { return "SetSystemTime"; }
        }
        public override Byte Func_InterfaceId
        {
            get { return 255; }
        }
        public override TU16 DefaultTimeOut
        {
            get { return (TU16)(ushort)3; }
        }

        /// <summary>
        /// Write the SetSystemTime request payload to the writer stream.
        /// </summary>
        /// <param name="writer">Stream to write the serial data to.</param>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The only field written, which keeps the write symmetric with the single UnPack
                // in ParseBinaryStream.
                _SystemTime.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Takes a supplied binary reader instance, and constructs the object   
        /// based upon the information read from the stream.
        /// </summary>
        /// <param name="reader">Associated inbound stream reader</param>
        /// <param name="count">number of bytes that shall compose the request</param>
        public override void ParseBinaryStream(BinaryReader reader, Int32 count)
        {
            try
            {
                // TSyncTime alone decides how many bytes are read here, and count is not
                // consulted.
                Globals.UnPack(reader, out _SystemTime);

                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }


    /// <summary>
    /// Response half of SetSystemTime. It has no payload, and parsing reports Complete without
    /// reading any bytes.
    /// </summary>
    [Response]
    internal class SetSystemTime_Response : DeviceResponse<SetSystemTime_Response>
    {
        public new const Byte Id = 33;

        public SetSystemTime_Response() { }


        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        /// <summary>
        /// Legacy Function ID
        /// </summary>
        public override Byte Func_Id
        {
            get { return Id; }
        }

        /// <summary>
        /// Literal Function Name
        /// </summary>
        public override String Func_Name
        {
            get { return "SetSystemTime"; }
        }

        /// <summary>
        /// Function Associated Interface Enumeration Value
        /// </summary>
        public override Byte Func_InterfaceId
        {
            get { return 255; }
        }

        public override TU16 DefaultTimeOut
        {
            get { return (TU16)(ushort)3; }
        }

        public override void ToBinaryStream(BinaryWriter writer) { }

        public override void ParseBinaryStream(BinaryReader reader, Int32 count)
        {
            try
            {
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }


    /// <summary>
    /// Request half of GetSystemTime. It has no fields and sends an empty payload.
    /// </summary>
    [Request]
    internal class GetSystemTime_Request : DeviceRequest<GetSystemTime_Request>
    {

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }
        public new const Byte Id = 34;
        public override byte Func_Id
        {
            get { return Id; }
        }
        public override string Func_Name
        {
            get { return "GetSystemTime"; }
        }
        public override Byte Func_InterfaceId
        {
            get { return 255; }
        }
        public override TU16 DefaultTimeOut
        {
            // This default timeout is 2, while every other message in these files uses 3.
            get { return (TU16)(ushort)2; }
        }

        /// <summary>
        /// Write the GetSystemTime request payload to the writer stream.
        /// </summary>
        /// <param name="writer">Stream to write the serial data to.</param>
        public override void ToBinaryStream(BinaryWriter writer)
        {
        }

        /// <summary>
        /// Takes a supplied binary reader instance, and constructs the object   
        /// based upon the information read from the stream.
        /// </summary>
        /// <param name="reader">Associated inbound stream reader</param>
        /// <param name="count">number of bytes that shall compose the request</param>
        public override void ParseBinaryStream(BinaryReader reader, Int32 count)
        {
            try
            {
                // An empty payload always parses as Complete, and nothing is read from the stream.
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
