/*
 * Holds a tilt reading: a status, trunnion and sighting values, and a tilt compensation state,
 * with binary serialization and value equality. ToBinaryStream writes status, trunnion, sighting
 * and compensation in that order, and ParseBinaryStream reads the same sequence, so field order is
 * the contract between the two methods. Equals compares all four fields, and the operators handle
 * null before delegating to Equals. Parse results are recorded in the inherited Parsed status.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;



namespace
DeviceMessages
{
    [Data]
    class TiltReading : DeviceValueType
    {
        private TiltStatus status;

        private TD64 trunnion;

        private TD64 sighting;

        private TiltCompensationState tiltCompensation;

        public const ushort TypeCode = 29631;

        public TiltReading()
        {
            this.status = TiltStatus.Ok;
            this.trunnion = new TD64();
            this.sighting = new TD64();
            // default gives the zero value of the compensation state type.
            this.tiltCompensation = default(TiltCompensationState);
        }

        public TiltReading(TiltStatus status, TD64 trunnion, TD64 sighting, TiltCompensationState tiltCompensationState)
        {
            this.status = status;
            this.trunnion = trunnion;
            this.sighting = sighting;
            this.tiltCompensation = tiltCompensationState;
        }


        public TiltStatus Status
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


        public TD64 Trunnion
        {
            get
            {
                return this.trunnion;
            }
            set
            {
                this.trunnion = value;
            }
        }


        public TD64 Sighting
        {
            get
            {
                return this.sighting;
            }
            set
            {
                this.sighting = value;
            }
        }


        public TiltCompensationState TiltCompensation
        {
            get
            {
                return this.tiltCompensation;
            }
            set
            {
                this.tiltCompensation = value;
            }
        }


        public override ushort Type_Id
        {
            get
            {
                return 29631;
            }
        }


        /// <summary>
        /// All readings share one hash code, so hashed collections rely on Equals to tell them
        /// apart.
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
            // Different runtime types, subclasses included, go to the base comparison.
            if (obj.GetType() != typeof(TiltReading))
            {
                return base.Equals(obj);
            }
            TiltReading other = (TiltReading)obj;
            // Fields are compared in declaration order, and the first mismatch returns false.
            if (!this.status.Equals(other.status))
            {
                return false;
            }
            if (!this.trunnion.Equals(other.trunnion))
            {
                return false;
            }
            if (!this.sighting.Equals(other.sighting))
            {
                return false;
            }
            if (!this.tiltCompensation.Equals(other.tiltCompensation))
            {
                return false;
            }
            return true;
        }


        /// <summary>
        /// The object casts check for null by reference, so this operator is not re-entered. null
        /// == null is true, and a non-null left side defers to Equals.
        /// </summary>
        public static bool operator ==(TiltReading a, TiltReading b)
        {
            if ((object)a == null)
            {
                return (object)b == null;
            }
            return a.Equals(b);
        }


        public static bool operator !=(TiltReading a, TiltReading b)
        {
            return !(a == b);
        }


        /// <summary>
        /// The two enums go through WriteEnum while the two TD64 values serialize themselves.
        /// Changing this order requires the same change in ParseBinaryStream.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                CalrivoSerializeRoot.WriteEnum<TiltStatus>(this.status, writer);
                this.trunnion.ToBinaryStream(writer);
                this.sighting.ToBinaryStream(writer);
                CalrivoSerializeRoot.WriteEnum<TiltCompensationState>(this.tiltCompensation, writer);
            }
            catch (Exception)
            {
                // Rethrows unchanged; writing records no status on failure.
                throw;
            }
        }


        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // Reads in the same order as the write. If any step throws, the fields already
                // read stay changed, Parsed is set to Failed and the exception propagates.
                this.status = (TiltStatus)CalrivoSerializeRoot.ReadEnum<TiltStatus>(reader);
                Globals.UnPack(reader, out this.trunnion);
                Globals.UnPack(reader, out this.sighting);
                this.tiltCompensation = (TiltCompensationState)CalrivoSerializeRoot.ReadEnum<TiltCompensationState>(reader);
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
