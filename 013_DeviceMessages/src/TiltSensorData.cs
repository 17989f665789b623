/*
 * Carries a tilt sensor's state and raw readings as a device value with type code 9475, compares
 * instances by value, and encodes them in a fixed binary layout. The constructors fill the twelve
 * fields and the properties expose them one to one. ToBinaryStream and ParseBinaryStream move the
 * fields to and from a stream in the same order, and that order is the wire format. Parsing
 * records its outcome in the inherited Parsed flag: it is set to Complete only after the last
 * field is read, and to Failed before any exception is rethrown.
 */
using System;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
    #region TiltData
    [Data]
    internal class TiltSensorData : DeviceValueType
    {
        #region Properties and Fields
        /// <summary>
        /// Type_Id returns this value. Because it is a const, other code that uses it compiles the
        /// value in, so changing it means rebuilding that code too.
        /// </summary>
        public const ushort TypeCode = 9475;
        private TiltCompensationState tiltCompensationState;
        private TiltStatusToIm tiltStatusToIm;
        private TiltStateMachineState tiltStateMachineState;
    
        private TS32 tiltRawOutputX;
    
        private TS32 tiltRawOutputY;

        private DeviceStatus tiltRawOutputStatus;

        private TS8 tiltRawOutputTemperature;

        private TBool updatePlane;

        private TD64 planeTrunnion;

        private TD64 planeSighting;

        private TD64 trunnion;

        private TD64 sighting;
        #endregion
        #region ctor'ers
        /// <summary>
        /// Starts the enums in the Off, tspNotReady, tsmUnkown and trsInvalidInput states and gives
        /// each wrapper field its own default instance.
        /// </summary>
        public TiltSensorData()
        {
            tiltCompensationState = TiltCompensationState.Off;
            tiltStatusToIm = TiltStatusToIm.tspNotReady;
            tiltStateMachineState = TiltStateMachineState.tsmUnkown;
            tiltRawOutputX = new TS32();
            tiltRawOutputY = new TS32();
            tiltRawOutputStatus = DeviceStatus.trsInvalidInput;
            tiltRawOutputTemperature = new TS8();
            updatePlane = new TBool();
            planeTrunnion = new TD64();
            planeSighting = new TD64();
            trunnion = new TD64();
            sighting = new TD64();
        }
        /// <summary>
        /// Takes the fields in the order ToBinaryStream writes them and stores each argument as
        /// given.
        /// </summary>
        public TiltSensorData(TiltCompensationState tiltCompensationState, TiltStatusToIm tiltStatusToIm, TiltStateMachineState tiltStateMachineState, TS32 tiltRawOutputX, TS32 tiltRawOutputY, DeviceStatus tiltRawOutputStatus, TS8 tiltRawOutputTemperature, TBool updatePlane, TD64 planeTrunnion, TD64 planeSighting, TD64 trunnion, TD64 sighting)
        {
            this.tiltCompensationState = tiltCompensationState;
            this.tiltStatusToIm = tiltStatusToIm;
            this.tiltStateMachineState = tiltStateMachineState;
            this.tiltRawOutputX = tiltRawOutputX;
            this.tiltRawOutputY = tiltRawOutputY;
            this.tiltRawOutputStatus = tiltRawOutputStatus;
            this.tiltRawOutputTemperature = tiltRawOutputTemperature;
            this.updatePlane = updatePlane;
            this.planeTrunnion = planeTrunnion;
            this.planeSighting = planeSighting;
            this.trunnion = trunnion;
            this.sighting = sighting;
        }
        #endregion
        #region Default
        public TiltCompensationState CompensationState
        {
            get { return this.tiltCompensationState; }
            set { this.tiltCompensationState = value; }
        }
        public TiltStatusToIm StatusToIm
        {
            get { return this.tiltStatusToIm; }
            set { this.tiltStatusToIm = value; }
        }
        public TiltStateMachineState StateMachineState
        {
            get { return this.tiltStateMachineState; }
            set { this.tiltStateMachineState = value; }
        }
        public TS32 RawOutputX
        {
            get { return this.tiltRawOutputX; }
            set { this.tiltRawOutputX = value; }
        }
        public TS32 RawOutputY
        {
            get { return this.tiltRawOutputY; }
            set { this.tiltRawOutputY = value; }
        }
        public DeviceStatus RawOutputStatus
        {
            get { return this.tiltRawOutputStatus; }
            set { this.tiltRawOutputStatus = value; }
        }
        public TS8 RawOutputTemperature
        {
            get { return this.tiltRawOutputTemperature; }
            set { this.tiltRawOutputTemperature = value; }
        }
        public TBool UpdatePlane
        {
            get { return this.updatePlane; }
            set { this.updatePlane = value; }
        }
        public TD64 PlaneTrunnion
        {
            get { return this.planeTrunnion; }
            set { this.planeTrunnion = value; }
        }
        public TD64 PlaneSighting
        {
            get { return this.planeSighting; }
            set { this.planeSighting = value; }
        }
        public TD64 Trunnion
        {
            get { return this.trunnion; }
            set { this.trunnion = value; }
        }
        public TD64 Sighting
        {
            get { return this.sighting; }
            set { this.sighting = value; }
        }
        #endregion
        #region Overrides
        /// <summary>
        /// Returns TypeCode whatever the field values are.
        /// </summary>
        public override UInt16 Type_Id
        {
            get { return TypeCode; }
        }
        /// <summary>
        /// Returns the same value for every instance, which keeps hashing consistent with Equals:
        /// any two objects that Equals reports as equal share a hash code.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }
        /// <summary>
        /// Compares all twelve fields in declaration order and returns false at the first mismatch.
        /// A null argument gives false. Because the check uses the exact GetType, a subclass
        /// instance or any other type is not compared field by field and is passed to base.Equals
        /// instead.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (obj.GetType() == typeof(TiltSensorData))
            {
                // The exact type check above means this cast cannot fail, so o is non-null here.
                TiltSensorData o = obj as TiltSensorData;
                if (!tiltCompensationState.Equals(o.tiltCompensationState)) return false;
                if (!tiltStatusToIm.Equals(o.tiltStatusToIm)) return false;
                if (!tiltStateMachineState.Equals(o.tiltStateMachineState)) return false;
                if (!tiltRawOutputX.Equals(o.tiltRawOutputX)) return false;
                if (!tiltRawOutputY.Equals(o.tiltRawOutputY)) return false;
                if (!tiltRawOutputStatus.Equals(o.tiltRawOutputStatus)) return false;
                if (!tiltRawOutputTemperature.Equals(o.tiltRawOutputTemperature)) return false;
                if (!updatePlane.Equals(o.updatePlane)) return false;
                if (!planeTrunnion.Equals(o.planeTrunnion)) return false;
                if (!planeSighting.Equals(o.planeSighting)) return false;
                if (!trunnion.Equals(o.trunnion)) return false;
                if (!sighting.Equals(o.sighting)) return false;
                return true;
            }
            return base.Equals(obj);
        }
        /// <summary>
        /// A null left operand is handled here because calling a.Equals on null would throw. Two
        /// nulls are equal, and null against an instance is not. A null right operand reaches
        /// Equals, which returns false.
        /// </summary>
        public static bool operator ==(TiltSensorData a, TiltSensorData b)
        {
            if (Object.ReferenceEquals(a, null))
            {
                if (Object.ReferenceEquals(b, null)) return true;
                return false;
            }
            return a.Equals(b);
        }
        /// <summary>
        /// Defined as the negation of ==, so the two operators always agree.
        /// </summary>
        public static bool operator !=(TiltSensorData a, TiltSensorData b)
        {
            return !(a == b);
        }
        #endregion
        #region I/O Streaming
        /// <summary>
        /// Writes the three state enums, then raw X and Y, the raw status enum, the temperature,
        /// the update flag and the four TD64 values, in that order. ParseBinaryStream must read in
        /// exactly this order, so any reordering or new field has to be made in both methods. The
        /// catch rethrows, so exceptions reach the caller with their original stack trace.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
                CalrivoSerializeRoot.WriteEnum<TiltCompensationState>(this.tiltCompensationState, writer);
                CalrivoSerializeRoot.WriteEnum<TiltStatusToIm>(this.tiltStatusToIm, writer);
                CalrivoSerializeRoot.WriteEnum<TiltStateMachineState>(this.tiltStateMachineState, writer);
                tiltRawOutputX.ToBinaryStream(writer);
                tiltRawOutputY.ToBinaryStream(writer);
                CalrivoSerializeRoot.WriteEnum<DeviceStatus>(this.tiltRawOutputStatus, writer);
                tiltRawOutputTemperature.ToBinaryStream(writer);
                updatePlane.ToBinaryStream(writer);
                planeTrunnion.ToBinaryStream(writer);
                planeSighting.ToBinaryStream(writer);
                trunnion.ToBinaryStream(writer);
                sighting.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Reads in the order ToBinaryStream writes and assigns each field as soon as it is read.
        /// If a read throws partway, earlier fields already hold new values while later ones keep
        /// their old values. Parsed then becomes Failed and the exception is rethrown.
        /// </summary>
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                this.tiltCompensationState = (TiltCompensationState)CalrivoSerializeRoot.ReadEnum<TiltCompensationState>(reader);
                this.tiltStatusToIm = (TiltStatusToIm)CalrivoSerializeRoot.ReadEnum<TiltStatusToIm>(reader);
                this.tiltStateMachineState = (TiltStateMachineState)CalrivoSerializeRoot.ReadEnum<TiltStateMachineState>(reader);
                Globals.UnPack<TS32>(reader, out this.tiltRawOutputX);
                Globals.UnPack<TS32>(reader, out this.tiltRawOutputY);
                this.tiltRawOutputStatus = (DeviceStatus)CalrivoSerializeRoot.ReadEnum<DeviceStatus>(reader);
                Globals.UnPack<TS8>(reader, out this.tiltRawOutputTemperature);
                Globals.UnPack<TBool>(reader, out this.updatePlane);
                Globals.UnPack<TD64>(reader, out this.planeTrunnion);
                Globals.UnPack<TD64>(reader, out this.planeSighting);
                Globals.UnPack<TD64>(reader, out this.trunnion);
                Globals.UnPack<TD64>(reader, out this.sighting);
                // Reached only when every field has been read, so Complete means the whole layout
                // was read without error.
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion
    }
    #endregion
}
