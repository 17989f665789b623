/*
 * Holds a pair of turn angles, horizontal and vertical, together with a status, and reads them
 * from a binary stream. Parsing takes the status, then the horizontal angle, then the vertical
 * angle, and marks the inherited Parsed status Complete or Failed. Equality is checked field by
 * field, and the == and != operators handle null before deferring to Equals.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;



namespace
DeviceMessages
{
    [Data]
    class TurnAngles : DeviceValueType
    {
        private TurnAnglesStatus status;

        private TD64 horizontalAngle;

        private TD64 verticalAngle;

        public const ushort TypeCode = 16198;

        /// <summary>
        /// Status starts as Ok and both angles as freshly constructed TD64 values.
        /// </summary>
        public TurnAngles()
        {
            this.status = TurnAnglesStatus.Ok;
            this.horizontalAngle = new TD64();
            this.verticalAngle = new TD64();
        }

        public TurnAngles(TurnAnglesStatus status, TD64 h, TD64 v)
        {
            this.status = status;
            this.horizontalAngle = h;
            this.verticalAngle = v;
        }


        public TurnAnglesStatus Status
        {
            get
            {
                return this.status;
            }
            set
            {
                this.status = value;
            }
        }


        public TD64 HorizontalAngle
        {
            get
            {
                return this.horizontalAngle;
            }
            set
            {
                this.horizontalAngle = value;
            }
        }


        public TD64 VerticalAngle
        {
            get
            {
                return this.verticalAngle;
            }
            set
            {
                this.verticalAngle = value;
            }
        }


        public override ushort Type_Id
        {
            get
            {
                return 16198;
            }
        }


        /// <summary>
        /// Returns the same value for every instance, so any two equal instances have equal hashes.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }


        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            // Any runtime type other than exactly TurnAngles goes to the base comparison.
            if (obj.GetType() != typeof(TurnAngles))
            {
                return base.Equals(obj);
            }
            TurnAngles other = (TurnAngles)obj;
            // Status, horizontal angle and vertical angle must all match, and the first difference
            // returns false.
            if (!this.status.Equals(other.status))
            {
                return false;
            }
            if (!this.horizontalAngle.Equals(other.horizontalAngle))
            {
                return false;
            }
            if (!this.verticalAngle.Equals(other.verticalAngle))
            {
                return false;
            }
            return true;
        }


        /// <summary>
        /// Null checks by reference through object casts avoid recursing into this operator. For
        /// example, null == null gives true, and null == an instance gives false.
        /// </summary>
        public static bool operator ==(TurnAngles a, TurnAngles b)
        {
            if ((object)a == null)
            {
                return (object)b == null;
            }
            return a.Equals(b);
        }


        public static bool operator !=(TurnAngles a, TurnAngles b)
        {
            return !(a == b);
        }


        /// <summary>
        /// Reads the status first, then the horizontal and vertical angles, so whatever writes this
        /// value must use that order. On an exception, the fields read so far keep their new
        /// values, Parsed becomes Failed and the exception is rethrown.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                this.status = (TurnAnglesStatus)CalrivoSerializeRoot.ReadEnum<TurnAnglesStatus>(reader);
                Globals.UnPack(reader, out this.horizontalAngle);
                Globals.UnPack(reader, out this.verticalAngle);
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
