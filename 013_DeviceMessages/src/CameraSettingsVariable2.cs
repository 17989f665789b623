/*
 * Carries five SaturationGain slots as a message variable with code 6965, category 64 and
 * interface 27. It mirrors CameraSettingsAltVariable field for field, and the two differ only in
 * their code. Values are set through a constructor or the properties. Equals compares them slot by
 * slot, and ToBinaryStream writes them one after another in a fixed order. Equality works only
 * between instances of this exact type. Any other type falls back to the base class's comparison.
 */
namespace DeviceMessages
{
    using System;
    using System.IO;
    using Brimeto.Types;
    using Brimeto.Types.Devices;

    [VariableAttribute]
    internal class CameraSettingsVariable2 : VariableType
    {
        /// <summary>
        /// Exposed as a constant for lookups without an instance; Variable_Id reports the same
        /// number.
        /// </summary>
        public const UInt16 VariableCode = 6965;

        private SaturationGain m_TeleCameraSettings;
        private SaturationGain m_MeasCameraSettings;
        private SaturationGain m_OverCameraSettings;
        private SaturationGain m_PanoCameraSettings;
        private SaturationGain m_PlumCameraSettings;

        /// <summary>
        /// Each slot gets its own default-constructed SaturationGain, so a fresh instance can be
        /// compared and serialized at once.
        /// </summary>
        public CameraSettingsVariable2()
        {
            this.m_TeleCameraSettings = new SaturationGain();
            this.m_MeasCameraSettings = new SaturationGain();
            this.m_OverCameraSettings = new SaturationGain();
            this.m_PanoCameraSettings = new SaturationGain();
            this.m_PlumCameraSettings = new SaturationGain();
        }

        /// <summary>
        /// Assigns the arguments unchanged and in order; swapping two arguments silently puts
        /// values in the wrong slots.
        /// </summary>
        public CameraSettingsVariable2(SaturationGain teleCameraSettings, SaturationGain measCameraSettings, SaturationGain overCameraSettings,
                SaturationGain panoCameraSettings, SaturationGain plumCameraSettings)
        {
            this.m_TeleCameraSettings = teleCameraSettings;
            this.m_MeasCameraSettings = measCameraSettings;
            this.m_OverCameraSettings = overCameraSettings;
            this.m_PanoCameraSettings = panoCameraSettings;
            this.m_PlumCameraSettings = plumCameraSettings;
        }

        public SaturationGain TeleCameraSettings
        {
            set { this.m_TeleCameraSettings = value; }
            get { return this.m_TeleCameraSettings; }
        }

        public SaturationGain MeasCameraSettings
        {
            set { this.m_MeasCameraSettings = value; }
            get { return this.m_MeasCameraSettings; }
        }

        public SaturationGain OverCameraSettings
        {
            set { this.m_OverCameraSettings = value; }
            get { return this.m_OverCameraSettings; }
        }

        public SaturationGain PanoCameraSettings
        {
            set { this.m_PanoCameraSettings = value; }
            get { return this.m_PanoCameraSettings; }
        }

        public SaturationGain PlumCameraSettings
        {
            set { this.m_PlumCameraSettings = value; }
            get { return this.m_PlumCameraSettings; }
        }

        public override UInt16 Variable_Id
        {
            get { return CameraSettingsVariable2.VariableCode; }
        }

        public override UInt16 Category
        {
            get { return 64; }
        }

        public override byte Func_InterfaceId
        {
            get { return 27; }
        }

        /// <summary>
        /// Returning one value for every instance keeps equal objects on equal hash codes, as the
        /// field-wise Equals requires.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
            { return false; }

            // A different runtime type, even a subclass, is passed to the base class's Equals
            // instead of being compared by fields.
            if (obj.GetType() != typeof(CameraSettingsVariable2))
            { return base.Equals(obj); }

            CameraSettingsVariable2 otherObj = (CameraSettingsVariable2)obj;

            // The && chain short-circuits, so later slots are skipped once an earlier slot
            // differs.
            return (this.m_TeleCameraSettings.Equals(otherObj.m_TeleCameraSettings)) &&
                    (this.m_MeasCameraSettings.Equals(otherObj.m_MeasCameraSettings)) &&
                        (this.m_OverCameraSettings.Equals(otherObj.m_OverCameraSettings)) &&
                            (this.m_PanoCameraSettings.Equals(otherObj.m_PanoCameraSettings)) &&
                                (this.m_PlumCameraSettings.Equals(otherObj.m_PlumCameraSettings));
        }

        public static bool operator ==(CameraSettingsVariable2 a, CameraSettingsVariable2 b)
        {
            // The object casts keep the null test from re-entering this operator; Object.Equals
            // returns true for two nulls and false when just one side is null.
            if (((object)a == null) || ((object)b == null))
            { return Object.Equals(a, b); }

            return a.Equals(b);
        }

        public static bool operator !=(CameraSettingsVariable2 a, CameraSettingsVariable2 b)
        {
            // Negates == so both operators stay consistent.
            return !(a == b);
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // Slots are written Tele, Meas, Over, Pano, Plum; this order is the byte layout,
                // and a reader expects the same sequence.
                this.m_TeleCameraSettings.ToBinaryStream(writer);
                this.m_MeasCameraSettings.ToBinaryStream(writer);
                this.m_OverCameraSettings.ToBinaryStream(writer);
                this.m_PanoCameraSettings.ToBinaryStream(writer);
                this.m_PlumCameraSettings.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                // Plain rethrow, so the caller sees the original exception and stack trace.
                throw;
            }
        }
    }
}
