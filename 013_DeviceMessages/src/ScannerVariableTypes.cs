/*
 * Defines four binary message payloads: two variables that each carry one value, and two data
 * records that bundle several values. The two variable classes report a fixed id, category and
 * interface number, and write or read their single value through the shared packing helpers. Each
 * class compares field by field only against an instance of exactly its own type, and hands any
 * other object to the base class. Parsing reads fields in a fixed order and sets Parsed to
 * Complete or Failed, so callers can tell whether a failed read left the object half filled.
 */
namespace DeviceMessages
{
    using System;
    using System.IO;
    using Brimeto.Types;
    using Brimeto.Types.Devices;
    using Brimeto.Ssi.Interfaces.Tilt;

    #region Variables

    /// <summary>
    /// Variable holding one planar position, tagged with id 3591, category 1 and interface 14 so it
    /// can be matched when read or written.
    /// </summary>
    [Variable]
    internal class TranslationVariable : VariableType
    {
        /// <summary>
        /// The position value, and the only field written or compared. Equals and ToBinaryStream
        /// call it directly, so it must not be set to null.
        /// </summary>
        private PlanarPosition _translation;

        /// <summary>
        /// Starts with a default PlanarPosition, so Equals and ToBinaryStream have an object to
        /// work on without the caller supplying one.
        /// </summary>
        public TranslationVariable()
        {
            _translation = new PlanarPosition();
        }

        public TranslationVariable(PlanarPosition translation)
        {
            _translation = translation;
        }

        public PlanarPosition Translation
        {
            get { return _translation; }
            set { _translation = value; }
        }

        /// <summary>
        /// Public constant so code can match this id without an instance; Variable_Id returns it.
        /// </summary>
        public const UInt16 TranslationId = 3591;


        public override UInt16 Variable_Id
        {
            get { return TranslationId; }
        }

        /// <summary>
        /// Category and interface number are constants shared with DelayVariable. Both classes
        /// return 1 and 14.
        /// </summary>
        public override UInt16 Category
        {
            get { return 1; }
        }

        public override byte Func_InterfaceId
        {
            get { return 14; }
        }

        /// <summary>
        /// Returns the same constant for every instance. Objects that are equal under Equals
        /// therefore always share a hash code.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            // Compares exact runtime types, so a subclass instance is not compared field by field
            // here and falls through to the base comparison.
            if (obj.GetType() == typeof(TranslationVariable))
            {
                var test = (TranslationVariable)obj;
                if (!_translation.Equals(test._translation))
                    return false;

                return true;
            }

            // Any object that is not exactly a TranslationVariable is judged by the base class's
            // Equals.
            return base.Equals(obj);
        }
        public static bool operator ==(TranslationVariable a, TranslationVariable b)
        {
            // Casting to object makes the null checks use reference comparison. Comparing a and b
            // with == directly would call this operator again and recurse.
            object objA = a; object objB = b;
            if (objA != null && objB != null)
            {
                return a.Equals(b);
            }
            else if (objA != null && objB == null)
            {
                // One side null and the other not gives false. Both null reaches the final branch
                // and gives true.
                return false;
            }
            else if (objA == null && objB != null)
            {
                return false;
            }
            else
                return true;
        }

        public static bool operator !=(TranslationVariable a, TranslationVariable b)
        {
            return !(a == b);
        }

        /// <summary>
        /// Writes only the position, in the same form that ParseBinaryStream reads back. Any
        /// exception from the writer reaches the caller unchanged.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                _translation.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Fills the position from the reader and records the result in Parsed. On success the
        /// status is Complete.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack(reader, out _translation);
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // Marks the object as Failed before rethrowing, so a caller that catches the
                // exception can still see that the contents are not usable.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Variable holding one signed 32-bit value, tagged with id 3592 and the same category and
    /// interface as TranslationVariable.
    /// </summary>
    [Variable]
    internal class DelayVariable : VariableType
    {
        private TS32 _delay;

        public DelayVariable()
        {
            // An instance built without an argument holds 220, not zero. After new
            // DelayVariable(), Delay compares equal only to another 220.
            _delay = new TS32(220);
        }

        public DelayVariable(TS32 delay)
        {
            _delay = delay;
        }

        public TS32 Delay
        {
            get { return _delay; }
            set { _delay = value; }
        }

        public const UInt16 DelayId = 3592;

        public override UInt16 Variable_Id
        {
            get { return DelayId; }
        }

        public override UInt16 Category
        {
            get { return 1; }
        }

        public override byte Func_InterfaceId
        {
            get { return 14; }
        }

        public override int GetHashCode()
        {
            return 0;
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            if (obj.GetType() == typeof(DelayVariable))
            {
                var test = (DelayVariable)obj;
                // Only the delay value decides equality. Two instances holding 220 are equal, and
                // a value of 221 against 220 returns false here.
                if (!_delay.Equals(test._delay))
                    return false;

                return true;
            }

            return base.Equals(obj);
        }
        public static bool operator ==(DelayVariable a, DelayVariable b)
        {
            object objA = a; object objB = b;
            if (objA != null && objB != null)
            {
                return a.Equals(b);
            }
            else if (objA != null && objB == null)
            {
                return false;
            }
            else if (objA == null && objB != null)
            {
                return false;
            }
            else
                return true;
        }

        public static bool operator !=(DelayVariable a, DelayVariable b)
        {
            return !(a == b);
        }

        /// <summary>
        /// Writes only the delay value, matching the single value that ParseBinaryStream unpacks.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                _delay.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // Overwrites the current delay with the value read. If reading throws, Parsed
                // becomes Failed and the exception is rethrown.
                Globals.UnPack(reader, out _delay);
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Data record carrying one tilt measurement: raw X and Y counts, a computed reading, a flag
    /// for whether measured tilt is in use, a state value and four angle values. It is identified
    /// by type id 9473.
    /// </summary>
    [Data]
    internal class TiltSample : DeviceValueType
    {
        private TS32 _rawX;
        private TS32 _rawY;
        private TiltReading _calculatedTilt;
        private TBool _usingMeasuredTilt;
        private TiltState _tiltState;
        private TD64 _planeTrunnion;
        private TD64 _planeSighting;
        private TD64 _trunnion;
        private TD64 _sighting;

        /// <summary>
        /// Every field gets a fresh default instance, so Equals can call each field's Equals
        /// without null checks.
        /// </summary>
        public TiltSample()
        {
            _rawX = new TS32();
            _rawY = new TS32();
            _calculatedTilt = new TiltReading();
            _usingMeasuredTilt = new TBool();
            _tiltState = new TiltState();
            _planeTrunnion = new TD64();
            _planeSighting = new TD64();
            _trunnion = new TD64();
            _sighting = new TD64();
        }


        public TiltSample(TS32 rawX,
            TS32 rawY,
            TiltReading calculatedTilt,
            TBool usingMeasuredTilt,
            TiltState tiltState,
            TD64 planeTrunnion,
            TD64 planeSighting,
            TD64 trunnion,
            TD64 sighting)
        {
            _rawX = rawX;
            _rawY = rawY;
            _calculatedTilt = calculatedTilt;
            _usingMeasuredTilt = usingMeasuredTilt;
            _tiltState = tiltState;
            _planeTrunnion = planeTrunnion;
            _planeSighting = planeSighting;
            _trunnion = trunnion;
            _sighting = sighting;
        }

        public TS32 RawX
        {
            get { return _rawX; }
            set { _rawX = value; }
        }

        public TS32 RawY
        {
            get { return _rawY; }
            set { _rawY = value; }
        }

        public TiltReading CalculatedTilt
        {
            get { return _calculatedTilt; }
            set { _calculatedTilt = value; }
        }

        public TBool UsingMeasuredTilt
        {
            get { return _usingMeasuredTilt; }
            set { _usingMeasuredTilt = value; }
        }

        public TiltState TiltStatus
        {
            get { return _tiltState; }
            set { _tiltState = value; }
        }

        public TD64 PlaneTrunnion
        {
            get { return _planeTrunnion; }
            set { _planeTrunnion = value; }
        }

        public TD64 PlaneSighting
        {
            get { return _planeSighting; }
            set { _planeSighting = value; }
        }

        public TD64 Trunnion
        {
            get { return _trunnion; }
            set { _trunnion = value; }
        }

        public TD64 Sighting
        {
            get { return _sighting; }
            set { _sighting = value; }
        }




        /// <summary>
        /// Type id for this record. Type_Id returns it, and the value differs from SystemStatus's
        /// 9474.
        /// </summary>
        public const UInt16 TiltSampleTypeId = 9473;

        public override UInt16 Type_Id
        {
            get { return TiltSampleTypeId; }
        }

        public override int GetHashCode()
        {
            return 0;
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            // Only an exact TiltSample is compared field by field. Anything else goes to the base
            // Equals.
            if (obj.GetType() == typeof(TiltSample))
            {
                var test = (TiltSample)obj;
                // Fields are checked in declaration order and the first mismatch returns false.
                // Two samples differing only in Sighting pass all eight earlier checks.
                if (!_rawX.Equals(test._rawX))
                    return false;
                if (!_rawY.Equals(test._rawY))
                    return false;
                if (!_calculatedTilt.Equals(test._calculatedTilt))
                    return false;
                if (!_usingMeasuredTilt.Equals(test._usingMeasuredTilt))
                    return false;
                if (!_tiltState.Equals(test._tiltState))
                    return false;
                if (!_planeTrunnion.Equals(test._planeTrunnion))
                    return false;
                if (!_planeSighting.Equals(test._planeSighting))
                    return false;
                if (!_trunnion.Equals(test._trunnion))
                    return false;
                if (!_sighting.Equals(test._sighting))
                    return false;
                return true;
            }
            return base.Equals(obj);
        }
        public static bool operator ==(TiltSample a, TiltSample b)
        {
            object objA = a; object objB = b;
            if (objA != null && objB != null)
            {
                return a.Equals(b);
            }
            else if (objA != null && objB == null)
            {
                return false;
            }
            else if (objA == null && objB != null)
            {
                return false;
            }
            else
                return true;
        }

        public static bool operator !=(TiltSample a, TiltSample b)
        {
            return !(a == b);
        }

        /// <summary>
        /// Reads the nine fields in this fixed order, which must match the order the sender writes
        /// them. Swapping any two reads would shift every later field.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack(reader, out _rawX);
                Globals.UnPack(reader, out _rawY);
                Globals.UnPack(reader, out _calculatedTilt);
                Globals.UnPack(reader, out _usingMeasuredTilt);
                // The state is read through the shared enum reader rather than the packing helper,
                // so its wire format is whatever that reader expects for an enum.
                _tiltState = CalrivoSerializeRoot.ReadEnum<TiltState>(reader);
                Globals.UnPack(reader, out _planeTrunnion);
                Globals.UnPack(reader, out _planeSighting);
                Globals.UnPack(reader, out _trunnion);
                Globals.UnPack(reader, out _sighting);

                // Complete is set only after all nine fields have been read.
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // If a read throws partway, the fields read before it keep their new values and
                // the rest keep their old ones. Failed marks that mixed state before the exception
                // is rethrown.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }

    }

    /// <summary>
    /// Data record reporting a time value, CPU load as an unsigned byte, and used and total memory
    /// as unsigned 32-bit values. It is identified by type id 9474.
    /// </summary>
    [Data]
    internal class SystemStatus : DeviceValueType
    {
        private TU32 _time;
        private TU8 _cpuUsage;
        private TU32 _usedMemory;
        private TU32 _totalMemory;

        /// <summary>
        /// Each field starts as a default instance, so Equals can call each field's Equals without
        /// null checks.
        /// </summary>
        public SystemStatus()
        {
            _time = new TU32();
            _cpuUsage = new TU8();
            _usedMemory = new TU32();
            _totalMemory = new TU32();
        }

        /// <summary>
        /// The cpuLoad argument fills the field returned by CpuLoad. The memory arguments fill
        /// UsedMemory and TotalMemory in that order.
        /// </summary>
        public SystemStatus(TU32 time, TU8 cpuLoad, TU32 usedMem, TU32 totalMem)
        {
            _time = time;
            _cpuUsage = cpuLoad;
            _usedMemory = usedMem;
            _totalMemory = totalMem;
        }

        public TU32 Time
        {
            get { return _time; }
            set { _time = value; }
        }
        public TU8 CpuLoad
        {
            get { return _cpuUsage; }
            set { _cpuUsage = value; }
        }
        public TU32 UsedMemory
        {
            get { return _usedMemory; }
            set { _usedMemory = value; }
        }
        public TU32 TotalMemory
        {
            get { return _totalMemory; }
            set { _totalMemory = value; }
        }



        public const UInt16 SystemStatusTypeId = 9474;

        public override UInt16 Type_Id
        {
            get { return SystemStatusTypeId; }
        }

        public override int GetHashCode()
        {
            return 0;
        }

        /// <summary>
        /// Equal only to an exact SystemStatus whose time, CPU load, used memory and total memory
        /// all match. Other objects go to the base Equals.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            if (obj.GetType() == typeof(SystemStatus))
            {
                var test = (SystemStatus)obj;
                if (!_time.Equals(test._time))
                    return false;
                if (!_cpuUsage.Equals(test._cpuUsage))
                    return false;
                if (!_usedMemory.Equals(test._usedMemory))
                    return false;
                if (!_totalMemory.Equals(test._totalMemory))
                    return false;
                return true;
            }
            return base.Equals(obj);
        }
        /// <summary>
        /// Same null handling as the other classes: two nulls are equal, one null is not, and two
        /// instances defer to Equals.
        /// </summary>
        public static bool operator ==(SystemStatus a, SystemStatus b)
        {
            object objA = a; object objB = b;
            if (objA != null && objB != null)
            {
                return a.Equals(b);
            }
            else if (objA != null && objB == null)
            {
                return false;
            }
            else if (objA == null && objB != null)
            {
                return false;
            }
            else
                return true;
        }

        public static bool operator !=(SystemStatus a, SystemStatus b)
        {
            return !(a == b);
        }
    }

    #endregion
}
