/*
 * Signals that a joystick turn has completed and carries no payload. It is identified only by its
 * ids and name, writes no bytes, and parses by marking itself Complete without reading anything.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace DeviceMessages
{
    [DeviceEventAttribute()]
    internal class JoystickTurnCompleteEvent : DeviceEventFromServer<JoystickTurnCompleteEvent>
    {
        public JoystickTurnCompleteEvent()
        {
        }

        /// <summary>
        /// Same value as Func_Id, so the id can be read without an instance.
        /// </summary>
        public const byte TypeId = (byte)7;
        public override byte Func_Id
        {
            get { return (byte)7; }
        }

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override string Func_Name
        {
            get { return "JoystickTurnComplete"; }
        }

        public override byte Func_InterfaceId
        {
            get { return (byte)48; }
        }

        /// <summary>
        /// Writes nothing because the event has no fields.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // Nothing is read from the reader, so it stays at its current position and
                // Complete is set at once.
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
