/*
 * Holds one snapshot of main and backup battery state as a device value type that can be compared
 * field by field and filled from a binary stream. The two constructors set every field, either to
 * unknown enum values and zeros or to supplied values, and the properties read and write those
 * fields with no checks. Equals and ParseBinaryStream walk all seventeen fields in declaration
 * order, so the field list, the parameterised constructor, Equals and the read sequence must be
 * kept in step when a field is added or moved. The response and event types in this namespace each
 * wrap one instance of it.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.Battery
{
    [Data]
    internal class BatteryStatus : DeviceValueType
    {
        /// <summary>
        /// Four enum fields (one Ac, two Flag, one Chemistry) are read with ReadEnum and the
        /// remaining thirteen with Globals.UnPack, so changing a field's type also changes which
        /// reader call ParseBinaryStream must use for it.
        /// </summary>
        private Ac acLine;
        private Flag batteryFlag;
        private TU32 batteryLifePercent;
        private TU32 batteryLifeTime;
        private TU32 batteryFullLifeTime;
        private Flag backupBatteryFlag;
        private TU32 backupBatteryLifePercent;
        private TU32 backupBatteryLifeTime;
        private TU32 backupBatteryFullLifeTime;
        private TD32 batteryVoltage;
        private TD32 batteryCurrent;
        private TD32 batteryAverageCurrent;
        private TD32 batteryAverageInterval;
        /// <summary>
        /// The only TS32 field; every other numeric field is TU32 or TD32, and the matching UnPack
        /// call in ParseBinaryStream uses TS32 as well.
        /// </summary>
        private TS32 batterymAHourConsumed;
        private TD32 batteryTemperature;
        private TD32 backupBatteryVoltage;
        private Chemistry batteryChemistry;

        public const ushort TypeId = 24577;

        /// <summary>
        /// A fresh instance reports unknown AC line, battery flags and chemistry with every numeric
        /// field at zero, so the status holds a defined placeholder state before ParseBinaryStream
        /// or the setters fill it.
        /// </summary>
        public BatteryStatus()
        {
            acLine = Ac.UnknownAcPower;
            batteryFlag = Flag.UnknownBatteryFlag;
            batteryLifePercent = 0;
            batteryLifeTime = 0;
            batteryFullLifeTime = 0;
            backupBatteryFlag = Flag.UnknownBatteryFlag;
            backupBatteryLifePercent = 0;
            backupBatteryLifeTime = 0;
            backupBatteryFullLifeTime = 0;
            batteryVoltage = 0;
            batteryCurrent = 0;
            batteryAverageCurrent = 0;
            batteryAverageInterval = 0;
            batterymAHourConsumed = 0;
            batteryTemperature = 0;
            backupBatteryVoltage = 0;
            batteryChemistry = Chemistry.UnknownBatteryChemistry;
        }

        /// <summary>
        /// Copies every argument into its field as given, in the same order as the fields and the
        /// stream layout, with no range checks; for example a life percent above 100 is stored
        /// unchanged.
        /// </summary>
        public BatteryStatus(
            Ac acLine,
            Flag batteryFlag,
            TU32 batteryLifePercent,
            TU32 batteryLifeTime,
            TU32 batteryFullLifeTime,
            Flag backupBatteryFlag,
            TU32 backupBatteryLifePercent,
            TU32 backupBatteryLifeTime,
            TU32 backupBatteryFullLifeTime,
            TD32 batteryVoltage,
            TD32 batteryCurrent,
            TD32 batteryAverageCurrent,
            TD32 batteryAverageInterval,
            TS32 batterymAHourConsumed,
            TD32 batteryTemperature,
            TD32 backupBatteryVoltage,
            Chemistry batteryChemistry)
        {
            this.acLine = acLine;
            this.batteryFlag = batteryFlag;
            this.batteryLifePercent = batteryLifePercent;
            this.batteryLifeTime = batteryLifeTime;
            this.batteryFullLifeTime = batteryFullLifeTime;
            this.backupBatteryFlag = backupBatteryFlag;
            this.backupBatteryLifePercent = backupBatteryLifePercent;
            this.backupBatteryLifeTime = backupBatteryLifeTime;
            this.backupBatteryFullLifeTime = backupBatteryFullLifeTime;
            this.batteryVoltage = batteryVoltage;
            this.batteryCurrent = batteryCurrent;
            this.batteryAverageCurrent = batteryAverageCurrent;
            this.batteryAverageInterval = batteryAverageInterval;
            this.batterymAHourConsumed = batterymAHourConsumed;
            this.batteryTemperature = batteryTemperature;
            this.backupBatteryVoltage = backupBatteryVoltage;
            this.batteryChemistry = batteryChemistry;
        }

        /// <summary>
        /// Like every property below, a plain pass-through to its field: setters do not validate,
        /// and since GetHashCode ignores the fields, changing a value does not change the hash of
        /// an instance already held in a hash set.
        /// </summary>
        public Ac AcLine
        {
            get { return acLine; }
            set { acLine = value; }
        }

        public Flag BatteryFlag
        {
            get { return batteryFlag; }
            set { batteryFlag = value; }
        }

        public TU32 BatteryLifePercent
        {
            get { return batteryLifePercent; }
            set { batteryLifePercent = value; }
        }

        public TU32 BatteryLifeTime
        {
            get { return batteryLifeTime; }
            set { batteryLifeTime = value; }
        }

        public TU32 BatteryFullLifeTime
        {
            get { return batteryFullLifeTime; }
            set { batteryFullLifeTime = value; }
        }

        public Flag BackupBatteryFlag
        {
            get { return backupBatteryFlag; }
            set { backupBatteryFlag = value; }
        }

        public TU32 BackupBatteryLifePercent
        {
            get { return backupBatteryLifePercent; }
            set { backupBatteryLifePercent = value; }
        }

        public TU32 BackupBatteryLifeTime
        {
            get { return backupBatteryLifeTime; }
            set { backupBatteryLifeTime = value; }
        }

        public TU32 BackupBatteryFullLifeTime
        {
            get { return backupBatteryFullLifeTime; }
            set { backupBatteryFullLifeTime = value; }
        }

        public TD32 BatteryVoltage
        {
            get { return batteryVoltage; }
            set { batteryVoltage = value; }
        }

        public TD32 BatteryCurrent
        {
            get { return batteryCurrent; }
            set { batteryCurrent = value; }
        }

        public TD32 BatteryAverageCurrent
        {
            get { return batteryAverageCurrent; }
            set { batteryAverageCurrent = value; }
        }

        public TD32 BatteryAverageInterval
        {
            get { return batteryAverageInterval; }
            set { batteryAverageInterval = value; }
        }

        public TS32 BatterymAHourConsumed
        {
            get { return batterymAHourConsumed; }
            set { batterymAHourConsumed = value; }
        }

        public TD32 BatteryTemperature
        {
            get { return batteryTemperature; }
            set { batteryTemperature = value; }
        }

        public TD32 BackupBatteryVoltage
        {
            get { return backupBatteryVoltage; }
            set { backupBatteryVoltage = value; }
        }

        public Chemistry BatteryChemistry
        {
            get { return batteryChemistry; }
            set { batteryChemistry = value; }
        }

        /// <summary>
        /// Returns the TypeId constant through the base type's member, so the static constant and
        /// the instance property always give the same number.
        /// </summary>
        public override ushort Type_Id { get { return TypeId; } }

        /// <summary>
        /// Returns a constant so that any two instances Equals treats as equal also hash alike,
        /// whatever their field values; hash-based collections then tell instances apart only
        /// through Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }

        /// <summary>
        /// Compares fields only against an object whose runtime type is exactly BatteryStatus; a
        /// derived type fails the GetType test and falls through to base.Equals.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (null == obj)
                return false;
            if (obj.GetType() == typeof(BatteryStatus))
            {
                BatteryStatus other = (BatteryStatus) obj;
                // Checks fields in declaration order and returns false at the first mismatch; for
                // example two statuses differing only in batteryChemistry pass all sixteen earlier
                // checks and fail on the last one.
                if (!acLine.Equals(other.acLine)) return false;
                if (!batteryFlag.Equals(other.batteryFlag)) return false;
                if (!batteryLifePercent.Equals(other.batteryLifePercent)) return false;
                if (!batteryLifeTime.Equals(other.batteryLifeTime)) return false;
                if (!batteryFullLifeTime.Equals(other.batteryFullLifeTime)) return false;
                if (!backupBatteryFlag.Equals(other.backupBatteryFlag)) return false;
                if (!backupBatteryLifePercent.Equals(other.backupBatteryLifePercent)) return false;
                if (!backupBatteryLifeTime.Equals(other.backupBatteryLifeTime)) return false;
                if (!backupBatteryFullLifeTime.Equals(other.backupBatteryFullLifeTime)) return false;
                if (!batteryVoltage.Equals(other.batteryVoltage)) return false;
                if (!batteryCurrent.Equals(other.batteryCurrent)) return false;
                if (!batteryAverageCurrent.Equals(other.batteryAverageCurrent)) return false;
                if (!batteryAverageInterval.Equals(other.batteryAverageInterval)) return false;
                if (!batterymAHourConsumed.Equals(other.batterymAHourConsumed)) return false;
                if (!batteryTemperature.Equals(other.batteryTemperature)) return false;
                if (!backupBatteryVoltage.Equals(other.backupBatteryVoltage)) return false;
                if (!batteryChemistry.Equals(other.batteryChemistry)) return false;
                return true;
            }
            else
            {
                // For any other runtime type the answer comes from the base class comparison, not
                // from these fields.
                return base.Equals(obj);
            }
        }

        /// <summary>
        /// Null-aware equality: two null references are equal, a null left side against a non-null
        /// right side is unequal, and otherwise the call goes to Equals, which returns false for a
        /// null right side.
        /// </summary>
        public static bool operator ==(BatteryStatus a, BatteryStatus b)
        {
            if (ReferenceEquals(a, null) && ReferenceEquals(b, null))
                return true;
            if (ReferenceEquals(a, null))
                return false;
            return a.Equals(b);
        }

        /// <summary>
        /// Defined as the exact negation of ==, so the null rules above carry over unchanged.
        /// </summary>
        public static bool operator !=(BatteryStatus a, BatteryStatus b)
        {
            return ((!(a == b)));
        }

        /// <summary>
        /// Reads the fields in a fixed order that is the stream layout for this type: reading one
        /// field out of place would shift every later value.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
               acLine = (Ac) CalrivoSerializeRoot.ReadEnum<Ac>(reader);
               batteryFlag = (Flag) CalrivoSerializeRoot.ReadEnum<Flag>(reader);
               Globals.UnPack<TU32> (reader, out batteryLifePercent);
               Globals.UnPack<TU32> (reader, out batteryLifeTime);
               Globals.UnPack<TU32> (reader, out batteryFullLifeTime);
               backupBatteryFlag = (Flag) CalrivoSerializeRoot.ReadEnum<Flag>(reader);
               Globals.UnPack<TU32> (reader, out backupBatteryLifePercent);
               Globals.UnPack<TU32> (reader, out backupBatteryLifeTime);
               Globals.UnPack<TU32> (reader, out backupBatteryFullLifeTime);
               Globals.UnPack<TD32> (reader, out batteryVoltage);
               Globals.UnPack<TD32> (reader, out batteryCurrent);
               Globals.UnPack<TD32> (reader, out batteryAverageCurrent);
               Globals.UnPack<TD32> (reader, out batteryAverageInterval);
               Globals.UnPack<TS32> (reader, out batterymAHourConsumed);
               Globals.UnPack<TD32> (reader, out batteryTemperature);
               Globals.UnPack<TD32> (reader, out backupBatteryVoltage);
               // Chemistry is the last field read, so Parsed becomes Complete only after all
               // seventeen reads succeed.
               batteryChemistry = (Chemistry) CalrivoSerializeRoot.ReadEnum<Chemistry>(reader);
               Parsed = ParsedStatus.Complete; 
            }
            catch (Exception e)
            {
                // On any failure the status is marked Failed and the exception is rethrown with
                // its stack trace kept; fields assigned before the failing read hold their new
                // values while later ones keep their old ones.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
