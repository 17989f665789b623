/*
 * Reports a finished joystick turn as a device event with no payload. Its function id, name and
 * interface id are its whole content, so writing adds no bytes and parsing reads none.
 */
namespace DeviceMessages
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using Brimeto.Types;
    using Brimeto.Types.Devices;

    [DeviceEvent]
    internal class JoystickTurnCompleteEvent2 : DeviceEventFromServer<JoystickTurnCompleteEvent2>
    {
        /// <summary>
        /// Same value as Func_Id, so change both together.
        /// </summary>
        public const byte JoystickTurnCompleteId = 7;

        public JoystickTurnCompleteEvent2()
        {
        }

        public override byte Func_Id
        {
            get
            {
                return 7;
            }
        }

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "JoystickTurnComplete";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 14;
            }
        }

        /// <summary>
        /// With no fields the payload is empty, which matches ParseBinaryStream reading nothing.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // The reader is left untouched and the event counts as parsed at once.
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
