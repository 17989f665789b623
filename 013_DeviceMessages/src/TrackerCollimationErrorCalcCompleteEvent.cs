/*
 * Holds the outcome of a collimation error calculation: a survey status, an angle reading, a slope
 * distance, a vertical angle and two flags. ParseBinaryStream reads the status through the shared
 * enum reader, then the five remaining values through Globals.UnPack in field order. It marks the
 * event Complete only when all six reads succeed. Constructors supply defaults or caller values,
 * and the properties allow any field to be replaced.
 */
namespace DeviceMessages
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using Brimeto.Types;
    using Brimeto.Types.Devices;

    [DeviceEvent]
    internal class TrackerCollimationErrorCalcCompleteEvent : DeviceEventFromServer<TrackerCollimationErrorCalcCompleteEvent>
    {
        private SurveyStatus status;
        private AngleReading error;
        private TU32 slopeDistance;
        private TD64 verticalAngle;
        /// <summary>
        /// Paired by name with slopeDistance. This class stores the flag separately and never sets
        /// or checks one from the other.
        /// </summary>
        private TBool slopeDistanceOk;
        /// <summary>
        /// Paired by name with verticalAngle, and likewise stored without any link to it.
        /// </summary>
        private TBool verticalAngleOk;
        /// <summary>
        /// Equals the value Func_Id returns, so change both together.
        /// </summary>
        public const byte TrackerCollimationErrorCalcCompleteId = 12;

        public TrackerCollimationErrorCalcCompleteEvent()
        {
            // The default status is calrivoCollimationTestSucceded, spelled as in the enum. A
            // default-built event reports that status until it is parsed or set.
            this.status = SurveyStatus.calrivoCollimationTestSucceded;
            this.error = new AngleReading();
            this.slopeDistance = new TU32();
            this.verticalAngle = new TD64();
            this.slopeDistanceOk = new TBool();
            // Every value field starts as a fresh instance, so the properties never return an
            // unset reference after this constructor runs.
            this.verticalAngleOk = new TBool();
        }

        /// <summary>
        /// Stores all six arguments unchanged, without checking the flags against their values.
        /// </summary>
        public TrackerCollimationErrorCalcCompleteEvent(SurveyStatus status, AngleReading error, TU32 slopeDistance, TD64 verticalAngle, TBool slopeDistanceOk, TBool verticalAngleOk)
        {
            this.status = status;
            this.error = error;
            this.slopeDistance = slopeDistance;
            this.verticalAngle = verticalAngle;
            this.slopeDistanceOk = slopeDistanceOk;
            this.verticalAngleOk = verticalAngleOk;
        }

        public SurveyStatus Status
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

        public AngleReading Error
        {
            get
            {
                return this.error;
            }
            set
            {
                this.error = value;
            }
        }

        public TU32 SlopeDistance
        {
            get
            {
                return this.slopeDistance;
            }
            set
            {
                this.slopeDistance = value;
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

        public TBool SlopeDistanceOk
        {
            get
            {
                return this.slopeDistanceOk;
            }
            set
            {
                this.slopeDistanceOk = value;
            }
        }

        public TBool VerticalAngleOk
        {
            get
            {
                return this.verticalAngleOk;
            }
            set
            {
                this.verticalAngleOk = value;
            }
        }

        public override byte Func_Id
        {
            get
            {
                return 12;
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
                return "TrackerCollimationErrorCalcComplete";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 14;
            }
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // The status comes first, and the five values follow in declaration order.
                // Reordering these reads makes each field decode bytes meant for another.
                this.status = (SurveyStatus)CalrivoSerializeRoot.ReadEnum<SurveyStatus>(reader);
                Globals.UnPack<AngleReading>(reader, out this.error);
                Globals.UnPack<TU32>(reader, out this.slopeDistance);
                // The vertical angle is a TD64 while the error is an AngleReading, so the two
                // angles use different encodings in the stream.
                Globals.UnPack<TD64>(reader, out this.verticalAngle);
                Globals.UnPack<TBool>(reader, out this.slopeDistanceOk);
                Globals.UnPack<TBool>(reader, out this.verticalAngleOk);
                base.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // Fields read before the failing call keep their new values and later ones keep
                // their old ones, so check Parsed before using any field.
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
