using System;
using Brimeto.Types.Devices;
using Brimeto.Types;
using System.ComponentModel;

namespace DeviceMessages
{
    /// <summary>
    /// Event 0x22 on interface 0x32 sent when a JTAG run finishes; the payload is the success flag,
    /// the version number and the version string, in that order.
    /// </summary>
    [DeviceEvent]
    internal class RunJtagFinishedEvent : DeviceEventFromServer<RunJtagFinishedEvent>
    {

        private TBool _fileTransferSuccessful;
        private TU32 _firmwareVersion;
        private TStringA _firmwareInfo;

        /// <summary>
        /// Must stay equal to Func_Id's 0x22.
        /// </summary>
        public const byte RunJtagFinishedFunctionId = 0x22;

        /// <summary>
        /// Constructor
        /// </summary>
        public RunJtagFinishedEvent()
        {
            this._fileTransferSuccessful = new TBool();
            // Version and info start at zero and an empty string, which is what an event reporting
            // invalid firmware would carry.
            this._firmwareVersion = new TU32(0x00000000);
            this._firmwareInfo = new TStringA();
        }
        
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="fileTransferSuccessful">true: valid firmware, false: invalid firmware</param>
        /// <param name="firmwareVersion">firmware version if valid firmware</param>
        /// <param name="firmwareInfo">firmware version string if valid firmware. May be empty</param>
        public RunJtagFinishedEvent(TBool fileTransferSuccessful, TU32 firmwareVersion, TStringA firmwareInfo)
        {
            this._fileTransferSuccessful = fileTransferSuccessful;
            this._firmwareVersion = firmwareVersion;
            this._firmwareInfo = firmwareInfo;
        }

        /// <summary>
        /// true: valid firmware, false: invalid firmware
        /// </summary>
        public TBool FileTransferSuccessful
        {
            get { return _fileTransferSuccessful; }
            set { _fileTransferSuccessful = value; }
        }

        /// <summary>
        /// firmware version if valid firmware
        /// </summary>
        public TU32 FirmwareVersion
        {
            get { return _firmwareVersion; }
            set { _firmwareVersion = value; }
        }

        /// <summary>
        /// firmware version string if valid firmware. May be empty
        /// </summary>
        public TStringA FirmwareInfo
        {
            get { return _firmwareInfo; }
            set { _firmwareInfo = value; }
        }

        /// <summary>
        /// The Function id of the Brimeto Protocol message.
        /// </summary>
        public override byte Func_Id
        {
            get { return (byte) 0x22; }
        }

		/// <summary>
		/// Is this method internal to the Dms (true) or provided via the interface (false)
		/// </summary>
		[DefaultValue(false)]        
		public override bool IsInternal
        {
			get { return false; }
		}

        /// <summary>
        /// The Function name of the Brimeto Protocol message.
        /// </summary>
        public override string Func_Name
        {
            get { return "RunJtagFinished"; }
        }

        /// <summary>
        /// The Function Interface Device id of the Brimeto Protocol message.
        /// </summary>
        public override byte Func_InterfaceId
        {
            get { return 0x32; }
        }
      

        /// <summary>
        /// Writes the objects value to a binary stream
        /// </summary>
        /// <param name="writer">Stream to write to</param>        
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
                ;
               // The write order must match ParseBinaryStream: flag, then version, then info
               // string.
               _fileTransferSuccessful.ToBinaryStream(writer);


                _firmwareVersion.ToBinaryStream(writer);


                _firmwareInfo.ToBinaryStream(writer);
            }
            catch (Exception exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Parses a Binary Stream
        /// </summary>
        /// <param name="reader">The BinaryReader to read the stream from</param>
        /// <param name="count">The amount of bytes to parse from the Stream.</param>
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
					// These three reads mirror ToBinaryStream field for field; adding a field
					// means changing both methods together.
					Globals.UnPack<TBool>(reader, out _fileTransferSuccessful);
            Globals.UnPack<TU32>(reader, out _firmwareVersion);
            // The string is read last, so its length is taken from its own encoding and count is
            // never used.
            Globals.UnPack<TStringA>(reader, out _firmwareInfo);
            
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception exception)
            {
                // Failure is recorded before rethrowing, so any fields read before the error stay
                // on the instance.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }

    }
}
