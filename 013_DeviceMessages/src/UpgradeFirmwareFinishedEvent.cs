using System;
using Brimeto.Types.Devices;
using Brimeto.Types;
using System.ComponentModel;

namespace DeviceMessages
{
    /// <summary>
    /// Event 0x21 on interface 0x32 carrying a single boolean; the class is marked Obsolete, so any
    /// use of it raises a compiler warning.
    /// </summary>
    [Obsolete]
    [DeviceEvent]
    internal class UpgradeFirmwareFinishedEvent : DeviceEventFromServer<UpgradeFirmwareFinishedEvent>
    {

        private TBool _upgradeSuccessful;

        /// <summary>
        /// Must stay equal to Func_Id's 0x21.
        /// </summary>
        public const byte UpgradeFirmwareFinishedFunctionId = 0x21;

        /// <summary>
        /// Constructor
        /// </summary>
        public UpgradeFirmwareFinishedEvent()
        {
            // Without arguments the flag holds the default TBool value.
            this._upgradeSuccessful = new TBool();
        }
        
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="upgradeSuccessful">true: successful, false: failed</param>
        public UpgradeFirmwareFinishedEvent(TBool upgradeSuccessful)
        {
            this._upgradeSuccessful = upgradeSuccessful;
        }

        /// <summary>
        /// true: successful, false: failed
        /// </summary>
        public TBool UpgradeSuccessful
        {
            get { return _upgradeSuccessful; }
            set { _upgradeSuccessful = value; }
        }

        /// <summary>
        /// The Function id of the Brimeto Protocol message.
        /// </summary>
        public override byte Func_Id
        {
            get { return (byte) 0x21; }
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
            get { return "UpgradeFirmwareFinished"; }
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
               _upgradeSuccessful.ToBinaryStream(writer);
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
					// The payload is only this boolean; count is not checked against the bytes
					// consumed.
					Globals.UnPack<TBool>(reader, out _upgradeSuccessful);
            
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception exception)
            {
                // Failure is recorded before the exception propagates.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }

    }
}
