/*
 * Holds six TD64 limit values returned for command 46 on interface 14: two position limits, two
 * scan limits and two joystick speed limits. An instance starts either with default TD64 values or
 * with the values passed to its constructor, and each property reads or replaces one field
 * directly. ParseBinaryStream fills all six fields from the reader in a fixed sequence, and Parsed
 * becomes Complete only after every read succeeds.
 */
namespace DeviceMessages
{
    using Brimeto.Types;
    using Brimeto.Types.Devices;
    using System.IO;
    using System.ComponentModel;

    [Response]
    internal class InstrumentLimitsResponse2 : DeviceResponse<InstrumentLimitsResponse2>
    {
        /// <summary>
        /// These backing fields are passed by out to Globals.UnPack during parsing, so they must
        /// stay fields; C# does not allow a property as an out argument.
        /// </summary>
        private TD64 f1PositionLimit;
        private TD64 f2PositionLimit;
        private TD64 f1ScanLimit;
        private TD64 f2ScanLimit;
        private TD64 joystickHaSpeedLimit;
        private TD64 joystickVaSpeedLimit;
        public const byte CommandId = 46;

        /// <summary>
        /// Gives every field a freshly constructed TD64, so the properties return a value even
        /// before any parse.
        /// </summary>
        public InstrumentLimitsResponse2()
        {
            this.f1PositionLimit = new TD64();
            this.f2PositionLimit = new TD64();
            this.f1ScanLimit = new TD64();
            this.f2ScanLimit = new TD64();
            this.joystickHaSpeedLimit = new TD64();
            this.joystickVaSpeedLimit = new TD64();
        }

        /// <summary>
        /// Stores the six arguments as given, with no range or null checks. The argument order
        /// matches the order in which ParseBinaryStream reads the values.
        /// </summary>
        public InstrumentLimitsResponse2(TD64 f1PositionLimit, TD64 f2PositionLimit, TD64 f1ScanLimit, TD64 f2ScanLimit, TD64 joystickHaSpeedLimit, TD64 joystickVaSpeedLimit)
        {
            this.f1PositionLimit = f1PositionLimit;
            this.f2PositionLimit = f2PositionLimit;
            this.f1ScanLimit = f1ScanLimit;
            this.f2ScanLimit = f2ScanLimit;
            this.joystickHaSpeedLimit = joystickHaSpeedLimit;
            this.joystickVaSpeedLimit = joystickVaSpeedLimit;
        }

        public TD64 F1PositionLimit
        {
            get
            {
                return this.f1PositionLimit;
            }
            set
            {
                this.f1PositionLimit = value;
            }
        }

        public TD64 F2PositionLimit
        {
            get
            {
                return this.f2PositionLimit;
            }
            set
            {
                this.f2PositionLimit = value;
            }
        }

        public TD64 F1ScanLimit
        {
            get
            {
                return this.f1ScanLimit;
            }
            set
            {
                this.f1ScanLimit = value;
            }
        }

        public TD64 F2ScanLimit
        {
            get
            {
                return this.f2ScanLimit;
            }
            set
            {
                this.f2ScanLimit = value;
            }
        }

        public TD64 JoystickHaSpeedLimit
        {
            get
            {
                return this.joystickHaSpeedLimit;
            }
            set
            {
                this.joystickHaSpeedLimit = value;
            }
        }

        public TD64 JoystickVaSpeedLimit
        {
            get
            {
                return this.joystickVaSpeedLimit;
            }
            set
            {
                this.joystickVaSpeedLimit = value;
            }
        }

        /// <summary>
        /// The DefaultValue attribute states false, which matches the value the getter returns.
        /// </summary>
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
                // Equal to CommandId and to GetInstrumentLimitsRequest2.Func_Id.
                return 46;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "GetInstrumentLimitsV2";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 14;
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
        /// The six limits are read in field order, the four of GetInstrumentLimits first.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // Each UnPack consumes the next value from the stream, so this sequence is the
                // wire layout. Moving any line would assign bytes to the wrong limit. The count
                // argument is never consulted.
                Globals.UnPack<TD64>(reader, out this.f1PositionLimit);
                Globals.UnPack<TD64>(reader, out this.f2PositionLimit);
                Globals.UnPack<TD64>(reader, out this.f1ScanLimit);
                Globals.UnPack<TD64>(reader, out this.f2ScanLimit);
                Globals.UnPack<TD64>(reader, out this.joystickHaSpeedLimit);
                Globals.UnPack<TD64>(reader, out this.joystickVaSpeedLimit);
                // Reached only when all six reads return. If any UnPack throws, the catch sets
                // Failed and rethrows. Fields read before the failure keep their new values, and
                // later fields keep their previous ones.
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
