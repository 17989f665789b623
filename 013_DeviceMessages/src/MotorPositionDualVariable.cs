/*
 * Holds a horizontal and a vertical ValuePair under fixed id 6934, category 1 and interface id 27.
 * Serialization writes horizontal then vertical, and parsing reads them in that order through
 * Globals.UnPack, so the two methods define one layout and must change together. Apart from the id
 * and constant name, its members match MotorPositionPairVariable.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
    [Obsolete]
    [VariableAttribute]
    class MotorPositionDualVariable : VariableType
    {
        private ValuePair horizontalPosition;
        private ValuePair verticalPosition;
        /// <summary>
        /// Must match the literal returned by Variable_Id.
        /// </summary>
        public const ushort MotorPositionDualId = 6934;
        /// <summary>
        /// Both positions start as new ValuePair instances, so a fresh object can be written
        /// without setting either.
        /// </summary>
        public MotorPositionDualVariable() {
            this.horizontalPosition = new ValuePair();
            this.verticalPosition = new ValuePair();
        }

        /// <summary>
        /// Stores the arguments as given: ha becomes the horizontal and va the vertical position.
        /// Neither is checked for null.
        /// </summary>
        public MotorPositionDualVariable(ValuePair ha, ValuePair va) {
            this.horizontalPosition = ha;
            this.verticalPosition = va;
        }

        public ValuePair HorizontalPosition {
            get { return this.horizontalPosition; }
            set { this.horizontalPosition = value; }
        }

        public ValuePair VerticalPosition {
            get { return this.verticalPosition; }
            set { this.verticalPosition = value; }
        }

        public override ushort Variable_Id {
            get { return 6934; }
        }
        public override ushort Category {
            get { return 1; }
        }
        public override byte Func_InterfaceId {
            get { return 27; }
        }

        public override int GetHashCode() {
            return 0;
        }

        public override bool Equals(object obj) {
            if (obj == null) {
                return false;
            }
            // Requires the exact type, so a MotorPositionPairVariable with identical positions is
            // not equal by this path and goes to the base comparison.
            if (obj.GetType() == typeof(MotorPositionDualVariable)) {
                MotorPositionDualVariable other = (MotorPositionDualVariable)obj;
                // Both pairs must be equal. Vertical is checked only when horizontal matches.
                if (this.horizontalPosition.Equals(other.horizontalPosition)) {
                    if (this.verticalPosition.Equals(other.verticalPosition)) {
                        return true;
                    }
                    return false;
                }
                return false;
            }
            return base.Equals(obj);
        }

        public static bool operator ==(MotorPositionDualVariable a, MotorPositionDualVariable b) {
            // The object casts keep this operator from calling itself; two nulls compare equal.
            if ((object)a == null) {
                if ((object)b == null) {
                    return true;
                }
                return false;
            }
            return a.Equals(b);
        }

        public static bool operator !=(MotorPositionDualVariable a, MotorPositionDualVariable b) {
            return !(a == b);
        }

        public override void ToBinaryStream(BinaryWriter writer) {
            try {
                // Horizontal goes first; ParseBinaryStream relies on this order.
                this.horizontalPosition.ToBinaryStream(writer);
                this.verticalPosition.ToBinaryStream(writer);
            }
            catch (Exception) {
                throw;
            }
        }

        public override void ParseBinaryStream(BinaryReader reader, int count) {
            try {
                // A failure while reading the vertical pair leaves the horizontal already
                // replaced, and sets Parsed to Failed before rethrowing.
                Globals.UnPack<ValuePair>(reader, out this.horizontalPosition);
                Globals.UnPack<ValuePair>(reader, out this.verticalPosition);
                base.Parsed = ParsedStatus.Complete;
            }
            catch (Exception) {
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
