/*
 * Defines three serializable device message values: a two-part distance measure, a full station
 * reading, and a snapshot that carries the reading's middle fields without its status and standard
 * deviation. Each class keeps its parts in private fields behind plain properties, identifies
 * itself by a constant type id, compares field by field, and writes and reads its fields to a
 * binary stream in one fixed order. StationReading nests a DistanceMeasure as its standard
 * deviation, so its serialization calls into DistanceMeasure's own. Parsing records success or
 * failure in the inherited Parsed status.
 */
namespace DeviceMessages {
    
    [global::Brimeto.Types.DataAttribute]
    internal class DistanceMeasure : global::Brimeto.Types.Devices.DeviceValueType {
        /// <summary>
        /// Written before across. ParseBinaryStream must read the two in this same order.
        /// </summary>
        private global::Brimeto.Types.TD64 distance;
        private global::Brimeto.Types.TD64 across;
        
        /// <summary>
        /// Public copy of the id that Type_Id returns. Type_Id uses its own literal rather than
        /// this constant, so the two values must be changed together.
        /// </summary>
        public const ushort TypeId = 11105;
        
        /// <summary>
        /// Fills both parts with new TD64 values, so a default instance can go through Equals and
        /// ToBinaryStream without a null field.
        /// </summary>
        public DistanceMeasure() {
            this.distance = new global::Brimeto.Types.TD64();
            this.across = new global::Brimeto.Types.TD64();
        }

        /// <summary>
        /// Stores the arguments as given. Equals and ToBinaryStream call into each field, so a null
        /// argument would make them throw.
        /// </summary>
        public DistanceMeasure(global::Brimeto.Types.TD64 distance, global::Brimeto.Types.TD64 across) {
            this.distance = distance;
            this.across = across;
        }
        
        public global::Brimeto.Types.TD64 Distance {
            get {
                return this.distance;
            }
            set {
                this.distance = value;
            }
        }
        
        public global::Brimeto.Types.TD64 Across {
            get {
                return this.across;
            }
            set {
                this.across = value;
            }
        }
        
        /// <summary>
        /// Returns the same number as the TypeId constant.
        /// </summary>
        public override ushort Type_Id {
            get {
                return 11105;
            }
        }

        /// <summary>
        /// Every instance hashes to 0. That stays consistent with the field-by-field Equals even
        /// after a property changes, but hashed collections must then fall back to Equals for every
        /// comparison.
        /// </summary>
        public override int GetHashCode() {
            return 0;
        }
        
        /// <summary>
        /// Compares fields only when obj's runtime type is exactly DistanceMeasure; a derived type
        /// is passed to base.Equals instead. For example, two measures with equal distance but
        /// different across pass the first check and return false at the second.
        /// </summary>
        public override bool Equals(object obj) {
             {
                if ((obj == null)) {
                    return false;
                }
                if ((obj.GetType() == typeof(DistanceMeasure))) {
                    global::DeviceMessages.DistanceMeasure casted = ((global::DeviceMessages.DistanceMeasure)(obj));
                    if (!this.distance.Equals(casted.distance)) {
                        return false;
                    }
                    if (!this.across.Equals(casted.across)) {
                        return false;
                    }
                    return true;
                }
                return base.Equals(obj);
            }
        }
        
        /// <summary>
        /// Two null references are equal, and a null left side with a non-null right side is not.
        /// Otherwise the result is a.Equals(b), which returns false when only b is null.
        /// </summary>
        public static bool operator ==(DeviceMessages.DistanceMeasure a, DeviceMessages.DistanceMeasure b) {
            if (((object)(a) == null)) {
                if (((object)(b) == null)) {
                    return true;
                }
                return false;
            }
            if ((!((object)(a) == null))) {
                return a.Equals(b);
            }
            return false;
        }
        
        public static bool operator !=(DeviceMessages.DistanceMeasure a, DeviceMessages.DistanceMeasure b) {
            return !(a == b);
        }
        
        /// <summary>
        /// Writes distance and then across, each through its own DeviceValueType serialization,
        /// with no length or id added here.
        /// </summary>
        public override void ToBinaryStream(global::System.IO.BinaryWriter writer) {
            try {
        		((global::Brimeto.Types.Devices.DeviceValueType)(this.distance)).ToBinaryStream(writer);		((global::Brimeto.Types.Devices.DeviceValueType)(this.across)).ToBinaryStream(writer);
			}
			catch (global::System.Exception e) {
				// Rethrows the original exception unchanged. Unlike parsing, a write failure sets
				// no status.
				throw;
			}
		}
        
        /// <summary>
        /// Reads the fields back in the order ToBinaryStream writes them. Each UnPack assigns
        /// straight into its field through out. If reading across throws, distance already holds
        /// the newly read value while Parsed becomes Failed.
        /// </summary>
        public override void ParseBinaryStream(global::System.IO.BinaryReader reader, int count) {
            try {
		// Complete is set only after both fields have been read.
		global::Brimeto.Types.Globals.UnPack(reader, out this.distance);		global::Brimeto.Types.Globals.UnPack(reader, out this.across);		this.Parsed = global::Brimeto.Types.ParsedStatus.Complete;
			}
			catch (global::System.Exception e) {
				// Marks the object before rethrowing, so a caller that catches the exception can
				// still tell that the parse did not finish.
				this.Parsed = global::Brimeto.Types.ParsedStatus.Failed;
				throw;
			}
		}
    }
    
    [global::Brimeto.Types.DataAttribute]
    internal class StationReading : global::Brimeto.Types.Devices.DeviceValueType {
        /// <summary>
        /// Serialized through WriteEnum and ReadEnum rather than as a nested value, like
        /// lockStatus.
        /// </summary>
        private global::SurveyStatus status;
        private global::Brimeto.Types.TU32 counter;
        private global::Brimeto.Core.CommonTypes.TSyncTime time;
        private global::DeviceMessages.LockState lockStatus;
        private global::DeviceMessages.SlopeDistanceResult distData;
        private global::DeviceMessages.TurnAngles angleData;
        private global::DeviceMessages.TiltReading tiltData;
        /// <summary>
        /// A whole DistanceMeasure nested here, whose distance and across are written last in the
        /// stream.
        /// </summary>
        private global::DeviceMessages.DistanceMeasure stdDev;
        
        /// <summary>
        /// Must match the literal returned by Type_Id below.
        /// </summary>
        public const ushort TypeId = 8523;
        
        /// <summary>
        /// Both enums start at Unknown and every nested part is a new instance. A default reading
        /// can therefore be compared and serialized without meeting a null field.
        /// </summary>
        public StationReading() {
            this.status = global::SurveyStatus.Unknown;
            this.counter = new global::Brimeto.Types.TU32();
            this.time = new global::Brimeto.Core.CommonTypes.TSyncTime();
            this.lockStatus = global::DeviceMessages.LockState.Unknown;
            this.distData = new global::DeviceMessages.SlopeDistanceResult();
            this.angleData = new global::DeviceMessages.TurnAngles();
            this.tiltData = new global::DeviceMessages.TiltReading();
            this.stdDev = new global::DeviceMessages.DistanceMeasure();
        }

        /// <summary>
        /// Arguments are stored as given. Equals and ToBinaryStream call into each nested part, so
        /// the object arguments must not be null.
        /// </summary>
        public StationReading(global::SurveyStatus status, global::Brimeto.Types.TU32 counter, global::Brimeto.Core.CommonTypes.TSyncTime time, global::DeviceMessages.LockState lockStatus, global::DeviceMessages.SlopeDistanceResult distData, global::DeviceMessages.TurnAngles angleData, global::DeviceMessages.TiltReading tiltData, global::DeviceMessages.DistanceMeasure stdDev) {
            this.status = status;
            this.counter = counter;
            this.time = time;
            this.lockStatus = lockStatus;
            this.distData = distData;
            this.angleData = angleData;
            this.tiltData = tiltData;
            this.stdDev = stdDev;
        }
        
        public global::SurveyStatus Status {
            get {
                return this.status;
            }
            set {
                this.status = value;
            }
        }
        
        public global::Brimeto.Types.TU32 Counter {
            get {
                return this.counter;
            }
            set {
                this.counter = value;
            }
        }
        
        public global::Brimeto.Core.CommonTypes.TSyncTime Time {
            get {
                return this.time;
            }
            set {
                this.time = value;
            }
        }
        
        public global::DeviceMessages.LockState LockStatus {
            get {
                return this.lockStatus;
            }
            set {
                this.lockStatus = value;
            }
        }
        
        public global::DeviceMessages.SlopeDistanceResult DistData {
            get {
                return this.distData;
            }
            set {
                this.distData = value;
            }
        }
        
        public global::DeviceMessages.TurnAngles AngleData {
            get {
                return this.angleData;
            }
            set {
                this.angleData = value;
            }
        }
        
        public global::DeviceMessages.TiltReading TiltData {
            get {
                return this.tiltData;
            }
            set {
                this.tiltData = value;
            }
        }
        
        public global::DeviceMessages.DistanceMeasure StdDev {
            get {
                return this.stdDev;
            }
            set {
                this.stdDev = value;
            }
        }
        
        public override ushort Type_Id {
            get {
                return 8523;
            }
        }

        /// <summary>
        /// Constant hash, matching the other message classes in this namespace.
        /// </summary>
        public override int GetHashCode() {
            return 0;
        }
        
        /// <summary>
        /// Checks the eight fields in declaration order and returns at the first difference. Nested
        /// parts use their own Equals, so stdDev is compared through DistanceMeasure.Equals.
        /// </summary>
        public override bool Equals(object obj) {
             {
                if ((obj == null)) {
                    return false;
                }
                if ((obj.GetType() == typeof(StationReading))) {
                    global::DeviceMessages.StationReading casted = ((global::DeviceMessages.StationReading)(obj));
                    if (!this.status.Equals(casted.status)) {
                        return false;
                    }
                    if (!this.counter.Equals(casted.counter)) {
                        return false;
                    }
                    if (!this.time.Equals(casted.time)) {
                        return false;
                    }
                    if (!this.lockStatus.Equals(casted.lockStatus)) {
                        return false;
                    }
                    if (!this.distData.Equals(casted.distData)) {
                        return false;
                    }
                    if (!this.angleData.Equals(casted.angleData)) {
                        return false;
                    }
                    if (!this.tiltData.Equals(casted.tiltData)) {
                        return false;
                    }
                    if (!this.stdDev.Equals(casted.stdDev)) {
                        return false;
                    }
                    return true;
                }
                // Objects of any other runtime type are left to the base class comparison.
                return base.Equals(obj);
            }
        }
        
        /// <summary>
        /// Same null handling as DistanceMeasure's operator: two nulls are equal, one null is not,
        /// otherwise a.Equals(b) decides.
        /// </summary>
        public static bool operator ==(DeviceMessages.StationReading a, DeviceMessages.StationReading b) {
            if (((object)(a) == null)) {
                if (((object)(b) == null)) {
                    return true;
                }
                return false;
            }
            if ((!((object)(a) == null))) {
                return a.Equals(b);
            }
            return false;
        }
        
        public static bool operator !=(DeviceMessages.StationReading a, DeviceMessages.StationReading b) {
            return !(a == b);
        }
        
        /// <summary>
        /// Byte order is status, counter, time, lock status, distance data, angles, tilt, and then
        /// the standard deviation's distance and across. The two enums go through WriteEnum, and
        /// every other field serializes itself.
        /// </summary>
        public override void ToBinaryStream(global::System.IO.BinaryWriter writer) {
            try {
        		global::Brimeto.Types.Devices.CalrivoSerializeRoot.WriteEnum<global::SurveyStatus>(this.status, writer);
				((global::Brimeto.Types.Devices.DeviceValueType)(this.counter)).ToBinaryStream(writer);
				((global::Brimeto.Types.Devices.DeviceValueType)(this.time)).ToBinaryStream(writer);
				global::Brimeto.Types.Devices.CalrivoSerializeRoot.WriteEnum<global::DeviceMessages.LockState>(this.lockStatus, writer);
				((global::Brimeto.Types.Devices.DeviceValueType)(this.distData)).ToBinaryStream(writer);
				((global::Brimeto.Types.Devices.DeviceValueType)(this.angleData)).ToBinaryStream(writer);
				((global::Brimeto.Types.Devices.DeviceValueType)(this.tiltData)).ToBinaryStream(writer);
				((global::Brimeto.Types.Devices.DeviceValueType)(this.stdDev)).ToBinaryStream(writer);
			}
			catch (global::System.Exception e) {
				throw;
			}
		}
        
        /// <summary>
        /// Mirrors ToBinaryStream field for field: the enums come back through ReadEnum, and the
        /// other fields through UnPack. Reordering either method without the other would shift
        /// every later field.
        /// </summary>
        public override void ParseBinaryStream(global::System.IO.BinaryReader reader, int count) {
            try {
		this.status = ((global::SurveyStatus)(global::Brimeto.Types.Devices.CalrivoSerializeRoot.ReadEnum<global::SurveyStatus>(reader)));
		global::Brimeto.Types.Globals.UnPack(reader, out this.counter);		global::Brimeto.Types.Globals.UnPack(reader, out this.time);		this.lockStatus = ((global::DeviceMessages.LockState)(global::Brimeto.Types.Devices.CalrivoSerializeRoot.ReadEnum<global::DeviceMessages.LockState>(reader)));
		// Reaching this assignment means all eight fields were read in order.
		global::Brimeto.Types.Globals.UnPack(reader, out this.distData);		global::Brimeto.Types.Globals.UnPack(reader, out this.angleData);		global::Brimeto.Types.Globals.UnPack(reader, out this.tiltData);		global::Brimeto.Types.Globals.UnPack(reader, out this.stdDev);		this.Parsed = global::Brimeto.Types.ParsedStatus.Complete;
			}
			catch (global::System.Exception e) {
				// Fields read before the failing one keep their new values; later fields keep
				// their previous ones.
				this.Parsed = global::Brimeto.Types.ParsedStatus.Failed;
				throw;
			}
		}
    }
    
    /// <summary>
    /// Same layout as StationReading without the leading status enum and the trailing standard
    /// deviation. Its stream starts with counter and ends after tilt data.
    /// </summary>
    [global::Brimeto.Types.DataAttribute]
    internal class StationSnapshot : global::Brimeto.Types.Devices.DeviceValueType {
        private global::Brimeto.Types.TU32 counter;
        private global::Brimeto.Core.CommonTypes.TSyncTime time;
        private global::DeviceMessages.LockState lockStatus;
        private global::DeviceMessages.SlopeDistanceResult distData;
        private global::DeviceMessages.TurnAngles angleData;
        private global::DeviceMessages.TiltReading tiltData;
        
        /// <summary>
        /// Must match the literal returned by Type_Id below.
        /// </summary>
        public const ushort TypeId = 61819;
        
        /// <summary>
        /// Lock status starts at Unknown and each nested part is a new instance, so a default
        /// snapshot has no null field.
        /// </summary>
        public StationSnapshot() {
            this.counter = new global::Brimeto.Types.TU32();
            this.time = new global::Brimeto.Core.CommonTypes.TSyncTime();
            this.lockStatus = global::DeviceMessages.LockState.Unknown;
            this.distData = new global::DeviceMessages.SlopeDistanceResult();
            this.angleData = new global::DeviceMessages.TurnAngles();
            this.tiltData = new global::DeviceMessages.TiltReading();
        }
        
        /// <summary>
        /// Arguments are stored as given. A null nested part would make Equals and ToBinaryStream
        /// throw.
        /// </summary>
        public StationSnapshot(global::Brimeto.Types.TU32 counter, global::Brimeto.Core.CommonTypes.TSyncTime time, global::DeviceMessages.LockState lockStatus, global::DeviceMessages.SlopeDistanceResult distData, global::DeviceMessages.TurnAngles angleData, global::DeviceMessages.TiltReading tiltData) {
            this.counter = counter;
            this.time = time;
            this.lockStatus = lockStatus;
            this.distData = distData;
            this.angleData = angleData;
            this.tiltData = tiltData;
        }
        
        public global::Brimeto.Types.TU32 Counter {
            get {
                return this.counter;
            }
            set {
                this.counter = value;
            }
        }
        
        public global::Brimeto.Core.CommonTypes.TSyncTime Time {
            get {
                return this.time;
            }
            set {
                this.time = value;
            }
        }
        
        public global::DeviceMessages.LockState LockStatus {
            get {
                return this.lockStatus;
            }
            set {
                this.lockStatus = value;
            }
        }
        
        public global::DeviceMessages.SlopeDistanceResult DistData {
            get {
                return this.distData;
            }
            set {
                this.distData = value;
            }
        }
        
        public global::DeviceMessages.TurnAngles AngleData {
            get {
                return this.angleData;
            }
            set {
                this.angleData = value;
            }
        }
        
        public global::DeviceMessages.TiltReading TiltData {
            get {
                return this.tiltData;
            }
            set {
                this.tiltData = value;
            }
        }
        
        public override ushort Type_Id {
            get {
                return 61819;
            }
        }

        /// <summary>
        /// Constant hash, as in the other two classes.
        /// </summary>
        public override int GetHashCode() {
            return 0;
        }
        
        /// <summary>
        /// Requires an exact StationSnapshot runtime type and then compares the six fields in
        /// order, stopping at the first that differs. A StationReading with the same middle fields
        /// is not field-compared here; it goes to base.Equals.
        /// </summary>
        public override bool Equals(object obj) {
             {
                if ((obj == null)) {
                    return false;
                }
                if ((obj.GetType() == typeof(StationSnapshot))) {
                    global::DeviceMessages.StationSnapshot casted = ((global::DeviceMessages.StationSnapshot)(obj));
                    if (!this.counter.Equals(casted.counter)) {
                        return false;
                    }
                    if (!this.time.Equals(casted.time)) {
                        return false;
                    }
                    if (!this.lockStatus.Equals(casted.lockStatus)) {
                        return false;
                    }
                    if (!this.distData.Equals(casted.distData)) {
                        return false;
                    }
                    if (!this.angleData.Equals(casted.angleData)) {
                        return false;
                    }
                    if (!this.tiltData.Equals(casted.tiltData)) {
                        return false;
                    }
                    return true;
                }
                return base.Equals(obj);
            }
        }
        
        /// <summary>
        /// Both null gives true, only a null gives false, and otherwise a.Equals(b) decides.
        /// </summary>
        public static bool operator ==(DeviceMessages.StationSnapshot a, DeviceMessages.StationSnapshot b) {
            if (((object)(a) == null)) {
                if (((object)(b) == null)) {
                    return true;
                }
                return false;
            }
            if ((!((object)(a) == null))) {
                return a.Equals(b);
            }
            return false;
        }
        
        public static bool operator !=(DeviceMessages.StationSnapshot a, DeviceMessages.StationSnapshot b) {
            return !(a == b);
        }
        
        /// <summary>
        /// Writes counter, time, the lock status enum, distance data, angles and tilt.
        /// ParseBinaryStream depends on this exact order.
        /// </summary>
        public override void ToBinaryStream(global::System.IO.BinaryWriter writer) {
            try {
        		((global::Brimeto.Types.Devices.DeviceValueType)(this.counter)).ToBinaryStream(writer);		((global::Brimeto.Types.Devices.DeviceValueType)(this.time)).ToBinaryStream(writer);		global::Brimeto.Types.Devices.CalrivoSerializeRoot.WriteEnum<global::DeviceMessages.LockState>(this.lockStatus, writer);
				((global::Brimeto.Types.Devices.DeviceValueType)(this.distData)).ToBinaryStream(writer);		((global::Brimeto.Types.Devices.DeviceValueType)(this.angleData)).ToBinaryStream(writer);				((global::Brimeto.Types.Devices.DeviceValueType)(this.tiltData)).ToBinaryStream(writer);
			}
			catch (global::System.Exception e) {
				throw;
			}
		}
        
        /// <summary>
        /// Reads the six fields in the order ToBinaryStream writes them. No status value is
        /// expected at the start of the stream.
        /// </summary>
        public override void ParseBinaryStream(global::System.IO.BinaryReader reader, int count) {
            try {
		global::Brimeto.Types.Globals.UnPack(reader, out this.counter);		global::Brimeto.Types.Globals.UnPack(reader, out this.time);		this.lockStatus = ((global::DeviceMessages.LockState)(global::Brimeto.Types.Devices.CalrivoSerializeRoot.ReadEnum<global::DeviceMessages.LockState>(reader)));
		// Complete is set only after tilt data, the last field, has been read.
		global::Brimeto.Types.Globals.UnPack(reader, out this.distData);		global::Brimeto.Types.Globals.UnPack(reader, out this.angleData);				global::Brimeto.Types.Globals.UnPack(reader, out this.tiltData);		this.Parsed = global::Brimeto.Types.ParsedStatus.Complete;
			}
			catch (global::System.Exception e) {
				// Earlier fields keep the values already read, and the status becomes Failed
				// before the exception propagates.
				this.Parsed = global::Brimeto.Types.ParsedStatus.Failed;
				throw;
			}
		}
    }
}
