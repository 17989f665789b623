/*
 * Defines three calibration records, each a DeviceValueType with its own fixed TypeCode (1025,
 * 1026 and 1027) that Type_Id reports. Each one keeps its values in private fields with plain
 * get/set properties and compares two instances field by field through Equals and the == and !=
 * operators. ToBinaryStream writes the fields one after another in declaration order by calling
 * each field's own ToBinaryStream. OffsetCalibration and ThermalCorrection also override
 * ParseBinaryStream, which reads the fields back in that same order through Globals.UnPack and
 * records the outcome in Parsed.
 */
using System;
using System.Linq;
using System.IO;

using Brimeto.Types;
using Brimeto.Types.Devices;
namespace DeviceMessages
{
    #region OffsetCalibration
    /// <summary>
    /// Class OffsetCalibration
    /// Description: Target sensor calibration data.
    /// </summary>
    [Data]
    class OffsetCalibration : DeviceValueType
    {
        #region Members
        /// <summary>
        /// These two fields make up the whole record, and both ToBinaryStream and ParseBinaryStream
        /// handle sightingOffset first and trunnionOffset second, so a change to either side of
        /// that order breaks round trips.
        /// </summary>
        private TD64 sightingOffset;
        private TD64 trunnionOffset;
        /// <summary>
        /// Type_Id returns this constant, so it differs from the 1026 and 1027 used by the other
        /// two records in this namespace.
        /// </summary>
        public const UInt16 TypeCode = 1025;
        #endregion

        #region constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public OffsetCalibration()
        {

            // A default instance starts with both offsets at 0.0 rather than leaving the fields
            // unset, so Equals and ToBinaryStream can call into them straight away.
            sightingOffset = new TD64(0.0);
            trunnionOffset = new TD64(0.0);
        }

        /// <summary>
        /// Stores the given values as they are, with no range check, so any TD64 the caller passes
        /// becomes part of equality and of the written stream.
        /// </summary>
        public OffsetCalibration(TD64 sightingOffset,
                      TD64 trunnionOffset)
        {

            this.sightingOffset = sightingOffset;
            this.trunnionOffset = trunnionOffset;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Property SightingOffset
        /// </summary>
        public TD64 SightingOffset
        {
            get { return sightingOffset; }
            set { sightingOffset = value; }
        }
        /// <summary>
        /// Property TrunnionOffset
        /// </summary>
        public TD64 TrunnionOffset
        {
            get { return trunnionOffset; }
            set { trunnionOffset = value; }
        }
        /// <summary>
        /// Property Type_Id
        /// </summary>
        public override UInt16 Type_Id
        {
            get
            {
                // Reports the class constant rather than a per-instance value, so every
                // OffsetCalibration has the same Type_Id whatever its offsets hold.
                return TypeCode;
            }
        }

        #endregion

        #region Public Methods
        /// <summary>
        /// Get Hashcode
        /// </summary>
        public override int GetHashCode()
        {
            // A constant hash keeps GetHashCode consistent with Equals, because any two instances
            // Equals treats as equal get the same code; every instance therefore shares one hash
            // value in hashed collections.
            return 0;
        }

        /// <summary>
        /// Check whether two objects are same
        /// </summary>
        public override System.Boolean Equals(System.Object obj)
        {
            if (obj == null)
            {
                return false;
            }
            // The exact GetType comparison means an object of a derived type, or of any other
            // type, does not take this field-by-field path.
            if (obj.GetType() == typeof(OffsetCalibration))
            {
                OffsetCalibration p = (OffsetCalibration)obj;
                // Returns false at the first offset that differs, so trunnionOffset is only
                // compared once sightingOffset matches.
                if (!(sightingOffset.Equals(p.sightingOffset)))
                {
                    return false;
                }
                if (!(trunnionOffset.Equals(p.trunnionOffset)))
                {
                    return false;
                }
                return true;
            }
            else
            {
                // Objects of any other runtime type are handed to DeviceValueType's Equals, so the
                // result there depends on that base implementation.
                return base.Equals(obj);
            }
        }

        /// <summary>
        /// ==
        /// </summary>
        public static bool operator ==(OffsetCalibration a, OffsetCalibration b)
        {
            // The casts to object make these null checks compare references, so they do not call
            // this operator again and recurse; two nulls are equal and exactly one null is
            // unequal.
            if (((object)a == null) && ((object)b == null))
            {
                return true;
            }
            if (((object)a == null) || ((object)b == null))
            {
                return false;
            }
            return a.Equals(b);
        }
        /// <summary>
        /// !=
        /// </summary>
        public static bool operator !=(OffsetCalibration a, OffsetCalibration b)
        {
            // Defined as the negation of ==, so the null rules and the field comparison stay the
            // same for both operators.
            return !(a == b);
        }
        /// <summary>
        /// Serializes data to stream
        /// </summary>
        /// <param name="writer">binary writer</param>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            // The catch only rethrows with throw;, so the caller gets the original exception and
            // stack trace from whichever field failed to write.
            try
            {
                // Writes sightingOffset then trunnionOffset; ParseBinaryStream reads in that same
                // order, which is the only thing that ties each value to its slot in the stream.
                sightingOffset.ToBinaryStream(writer);
                trunnionOffset.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Parses data from stream
        /// </summary>
        /// <param name="reader">binary reader</param>
        /// <param name="count">packet length</param> 
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            // The count argument is not read here; the record reads exactly two TD64 values
            // whatever packet length is passed.
            try
            {
                // Each UnPack call takes the next value from the reader, so this order must match
                // ToBinaryStream: first sightingOffset, then trunnionOffset.
                Globals.UnPack(reader, out sightingOffset);
                Globals.UnPack(reader, out trunnionOffset);

                // Parsed is marked Complete only after both values have been unpacked without an
                // exception.
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // On any failure Parsed becomes Failed and the exception is rethrown; no earlier
                // field values are restored, so a field unpacked before the failure keeps what was
                // read.
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }

        #endregion
    }
    #endregion

    #region CrossCouplingCalibration
    /// <summary>
    /// Class CrossCouplingCalibration
    /// Description: Target sensor calibration data with cross coupling components.
    /// </summary>
    [Data]
    class CrossCouplingCalibration : DeviceValueType
    {
        #region Members
        /// <summary>
        /// Six values in a fixed order: the two offsets, then the XX, XY, YX and YY terms, which is
        /// also the order ToBinaryStream writes them.
        /// </summary>
        private TD64 sightingOffset;
        private TD64 trunnionOffset;
        private TD64 crossCouplingXX;
        private TD64 crossCouplingXY;
        private TD64 crossCouplingYX;
        private TD64 crossCouplingYY;
        /// <summary>
        /// Reported through Type_Id; it differs from OffsetCalibration's 1025 and
        /// ThermalCorrection's 1027.
        /// </summary>
        public const UInt16 TypeCode = 1026;
        #endregion

        #region constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public CrossCouplingCalibration()
        {

            // Default offsets are 0.0, matching the defaults of OffsetCalibration.
            sightingOffset = new TD64(0.0);
            trunnionOffset = new TD64(0.0);
            // XX and YY default to 1.0 and XY and YX to 0.0, the identity pattern when the four
            // terms are read as a 2×2 matrix, so a new instance differs from an all-zero one.
            crossCouplingXX = new TD64(1.0);
            crossCouplingXY = new TD64(0.0);
            crossCouplingYX = new TD64(0.0);
            crossCouplingYY = new TD64(1.0);
        }

        /// <summary>
        /// The parameters are spelled Xx, Xy, Yx and Yy, while the fields use XX, XY, YX and YY;
        /// they are assigned in matching pairs, so argument order decides which term each value
        /// lands in.
        /// </summary>
        public CrossCouplingCalibration(TD64 sightingOffset,
                         TD64 trunnionOffset,
                         TD64 crossCouplingXx,
                         TD64 crossCouplingXy,
                         TD64 crossCouplingYx,
                         TD64 crossCouplingYy)
        {

            this.sightingOffset = sightingOffset;
            this.trunnionOffset = trunnionOffset;
            this.crossCouplingXX = crossCouplingXx;
            this.crossCouplingXY = crossCouplingXy;
            this.crossCouplingYX = crossCouplingYx;
            this.crossCouplingYY = crossCouplingYy;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Property SightingOffset
        /// </summary>
        public TD64 SightingOffset
        {
            get { return sightingOffset; }
            set { sightingOffset = value; }
        }
        /// <summary>
        /// Property TrunnionOffset
        /// </summary>
        public TD64 TrunnionOffset
        {
            get { return trunnionOffset; }
            set { trunnionOffset = value; }
        }
        /// <summary>
        /// Property CrossCouplingXx
        /// </summary>
        public TD64 CrossCouplingXx
        {
            get { return crossCouplingXX; }
            set { crossCouplingXX = value; }
        }
        /// <summary>
        /// Property CrossCouplingXy
        /// </summary>
        public TD64 CrossCouplingXy
        {
            get { return crossCouplingXY; }
            set { crossCouplingXY = value; }
        }
        /// <summary>
        /// Property CrossCouplingYx
        /// </summary>
        public TD64 CrossCouplingYx
        {
            get { return crossCouplingYX; }
            set { crossCouplingYX = value; }
        }
        /// <summary>
        /// Property CrossCouplingYy
        /// </summary>
        public TD64 CrossCouplingYy
        {
            get { return crossCouplingYY; }
            set { crossCouplingYY = value; }
        }
        /// <summary>
        /// Property Type_Id
        /// </summary>
        public override UInt16 Type_Id
        {
            get
            {
                // Returns the class constant, so every instance reports 1026 regardless of its
                // field values.
                return TypeCode;
            }
        }

        #endregion

        #region Public Methods
        /// <summary>
        /// Get Hashcode
        /// </summary>
        public override int GetHashCode()
        {
            // Constant so that equal instances always share a hash code, as Equals requires; all
            // instances hash alike.
            return 0;
        }

        /// <summary>
        /// Check whether two objects are same
        /// </summary>
        public override System.Boolean Equals(System.Object obj)
        {
            if (obj == null)
            {
                return false;
            }
            // The exact type match sends derived or unrelated types to base.Equals; for an exact
            // match all six fields must be equal, checked in declaration order and stopping at the
            // first mismatch.
            if (obj.GetType() == typeof(CrossCouplingCalibration))
            {
                CrossCouplingCalibration p = (CrossCouplingCalibration)obj;
                if (!(sightingOffset.Equals(p.sightingOffset)))
                {
                    return false;
                }
                if (!(trunnionOffset.Equals(p.trunnionOffset)))
                {
                    return false;
                }
                if (!(crossCouplingXX.Equals(p.crossCouplingXX)))
                {
                    return false;
                }
                if (!(crossCouplingXY.Equals(p.crossCouplingXY)))
                {
                    return false;
                }
                if (!(crossCouplingYX.Equals(p.crossCouplingYX)))
                {
                    return false;
                }
                if (!(crossCouplingYY.Equals(p.crossCouplingYY)))
                {
                    return false;
                }
                return true;
            }
            else
            {
                return base.Equals(obj);
            }
        }

        /// <summary>
        /// ==
        /// </summary>
        public static bool operator ==(CrossCouplingCalibration a, CrossCouplingCalibration b)
        {
            // Reference checks through object avoid a recursive call to this operator; the same
            // null rules apply as in OffsetCalibration.
            if (((object)a == null) && ((object)b == null))
            {
                return true;
            }
            if (((object)a == null) || ((object)b == null))
            {
                return false;
            }
            return a.Equals(b);
        }
        /// <summary>
        /// !=
        /// </summary>
        public static bool operator !=(CrossCouplingCalibration a, CrossCouplingCalibration b)
        {
            return !(a == b);
        }
        /// <summary>
        /// Serializes data to stream
        /// </summary>
        /// <param name="writer">binary writer</param>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            // As in OffsetCalibration, the catch rethrows unchanged, so the exception and stack
            // trace from the failing write reach the caller.
            try
            {
                // The six values go out back to back in the order of the Members region; a reader
                // needs that same order to rebuild the record.
                sightingOffset.ToBinaryStream(writer);
                trunnionOffset.ToBinaryStream(writer);
                crossCouplingXX.ToBinaryStream(writer);
                crossCouplingXY.ToBinaryStream(writer);
                crossCouplingYX.ToBinaryStream(writer);
                crossCouplingYY.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion
    }
    #endregion

    #region ThermalCorrection
    /// <summary>
    /// Class ThermalCorrection
    /// Description: Target sensor PSD calibration data.
    /// </summary>
    [Data]
    class ThermalCorrection : DeviceValueType
    {
        #region Members
        /// <summary>
        /// Unlike the other two records, the fields mix two types: the temperature terms are TS16
        /// and the quad terms are TS32.
        /// </summary>
        private TS16 tempCorrX;
        private TS16 tempCorrY;
        private TS32 quadCorrX;
        private TS32 quadCorrY;
        /// <summary>
        /// Reported through Type_Id, and distinct from the 1025 and 1026 used by the other records
        /// here.
        /// </summary>
        public const UInt16 TypeCode = 1027;
        #endregion

        #region constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public ThermalCorrection()
        {

            // The parameterless TS16 and TS32 constructors provide the starting values, so a
            // default instance holds whatever those constructors set.
            tempCorrX = new TS16();
            tempCorrY = new TS16();
            quadCorrX = new TS32();
            quadCorrY = new TS32();
        }

        /// <summary>
        /// Values are stored without validation; the X and Y arguments are not checked against each
        /// other.
        /// </summary>
        public ThermalCorrection(TS16 tempCorrX,
                    TS16 tempCorrY,
                    TS32 quadCorrX,
                    TS32 quadCorrY)
        {

            this.tempCorrX = tempCorrX;
            this.tempCorrY = tempCorrY;
            this.quadCorrX = quadCorrX;
            this.quadCorrY = quadCorrY;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Property TempCorrX
        /// </summary>
        public TS16 TempCorrX
        {
            get { return tempCorrX; }
            set { tempCorrX = value; }
        }

        /// <summary>
        /// Property TempCorrY
        /// </summary>
        public TS16 TempCorrY
        {
            get { return tempCorrY; }
            set { tempCorrY = value; }
        }
        /// <summary>
        /// Property QuadCorrX
        /// </summary>
        public TS32 QuadCorrX
        {
            get { return quadCorrX; }
            set { quadCorrX = value; }
        }
        /// <summary>
        /// Property QuadCorrY
        /// </summary>
        public TS32 QuadCorrY
        {
            get { return quadCorrY; }
            set { quadCorrY = value; }
        }
        /// <summary>
        /// Property Type_Id
        /// </summary>
        public override UInt16 Type_Id
        {
            get
            {
                // Every ThermalCorrection reports the same 1027 Type_Id.
                return TypeCode;
            }
        }

        #endregion

        #region Public Methods
        /// <summary>
        /// Get Hashcode
        /// </summary>
        public override int GetHashCode()
        {
            // A constant hash agrees with Equals for any two equal instances, at the cost of one
            // shared hash value.
            return 0;
        }

        /// <summary>
        /// Check whether two objects are same
        /// </summary>
        public override System.Boolean Equals(System.Object obj)
        {
            if (obj == null)
            {
                return false;
            }
            // Only an exact ThermalCorrection runtime type gets the field-by-field comparison; the
            // four fields are compared in declaration order and the method stops at the first that
            // differs.
            if (obj.GetType() == typeof(ThermalCorrection))
            {
                ThermalCorrection p = (ThermalCorrection)obj;
                if (!(tempCorrX.Equals(p.tempCorrX)))
                {
                    return false;
                }
                if (!(tempCorrY.Equals(p.tempCorrY)))
                {
                    return false;
                }
                if (!(quadCorrX.Equals(p.quadCorrX)))
                {
                    return false;
                }
                if (!(quadCorrY.Equals(p.quadCorrY)))
                {
                    return false;
                }
                return true;
            }
            else
            {
                return base.Equals(obj);
            }
        }

        /// <summary>
        /// ==
        /// </summary>
        public static bool operator ==(ThermalCorrection a, ThermalCorrection b)
        {
            // The object casts keep the null checks as reference comparisons instead of calling
            // this operator again.
            if (((object)a == null) && ((object)b == null))
            {
                return true;
            }
            if (((object)a == null) || ((object)b == null))
            {
                return false;
            }
            return a.Equals(b);
        }
        /// <summary>
        /// !=
        /// </summary>
        public static bool operator !=(ThermalCorrection a, ThermalCorrection b)
        {
            return !(a == b);
        }
        /// <summary>
        /// Serializes data to stream
        /// </summary>
        /// <param name="writer">binary writer</param>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // Writes tempCorrX, tempCorrY, quadCorrX and quadCorrY in that order;
                // ParseBinaryStream must read them in the same sequence.
                tempCorrX.ToBinaryStream(writer);
                tempCorrY.ToBinaryStream(writer);
                quadCorrX.ToBinaryStream(writer);
                quadCorrY.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Parses data from stream
        /// </summary>
        /// <param name="reader">binary reader</param>
        /// <param name="count">packet length</param> 
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            // count is not used; the read stops after the two TS16 and two TS32 values.
            try
            {
                // Each UnPack overload is picked by the out field's type, so the read sizes follow
                // the field types; this order mirrors ToBinaryStream.
                Globals.UnPack(reader, out tempCorrX);
                Globals.UnPack(reader, out tempCorrY);
                Globals.UnPack(reader, out quadCorrX);
                Globals.UnPack(reader, out quadCorrY);

                // Complete is set only once all four values have been read.
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // On any exception Parsed is set to Failed before rethrowing, and fields unpacked
                // earlier are left with the values already read.
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }

        #endregion
    }
    #endregion
}
