/*
 * Holds five SaturationGain values, one per camera slot, as a message variable with code 6966,
 * category 64 and interface 27. Values come in through either constructor or the setters, are
 * compared slot by slot in Equals, and are written by ToBinaryStream in a fixed slot order. The
 * layout matches CameraSettingsVariable2 field for field, and the two differ only in their code.
 * Because Equals needs the exact runtime type, an instance of one class never matches an instance
 * of the other through the field comparison.
 */
namespace DeviceMessages
{
    using System;
    using System.IO;
    using Brimeto.Types;
    using Brimeto.Types.Devices;

    [VariableAttribute]
    internal class CameraSettingsAltVariable : VariableType
    {
        /// <summary>
        /// Public constant so callers can match the id without an instance; Variable_Id returns
        /// this same value.
        /// </summary>
        public const UInt16 VariableCode = 6966;

        private SaturationGain m_TeleCameraSettings;
        private SaturationGain m_MeasCameraSettings;
        private SaturationGain m_OverCameraSettings;
        private SaturationGain m_PanoCameraSettings;
        private SaturationGain m_PlumCameraSettings;

        /// <summary>
        /// Gives every slot a default-constructed SaturationGain, so Equals and ToBinaryStream
        /// always have a value to work on.
        /// </summary>
        public CameraSettingsAltVariable()
        {
            this.m_TeleCameraSettings = new SaturationGain();
            this.m_MeasCameraSettings = new SaturationGain();
            this.m_OverCameraSettings = new SaturationGain();
            this.m_PanoCameraSettings = new SaturationGain();
            this.m_PlumCameraSettings = new SaturationGain();
        }

        /// <summary>
        /// Stores the arguments as given, with no checks; argument order alone decides which slot
        /// each value fills.
        /// </summary>
        public CameraSettingsAltVariable(SaturationGain teleCameraSettings, SaturationGain measCameraSettings, SaturationGain overCameraSettings,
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
            get { return CameraSettingsAltVariable.VariableCode; }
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
        /// A constant hash keeps the contract with Equals: any two equal instances share a hash
        /// code, whatever their fields hold.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
            { return false; }

            // Any other runtime type, subclasses included, goes to the base class's Equals and is
            // never cast here.
            if (obj.GetType() != typeof(CameraSettingsAltVariable))
            { return base.Equals(obj); }

            CameraSettingsAltVariable otherObj = (CameraSettingsAltVariable)obj;

            // Compares slot by slot in serialization order and stops at the first mismatch.
            return (this.m_TeleCameraSettings.Equals(otherObj.m_TeleCameraSettings)) &&
                    (this.m_MeasCameraSettings.Equals(otherObj.m_MeasCameraSettings)) &&
                        (this.m_OverCameraSettings.Equals(otherObj.m_OverCameraSettings)) &&
                            (this.m_PanoCameraSettings.Equals(otherObj.m_PanoCameraSettings)) &&
                                (this.m_PlumCameraSettings.Equals(otherObj.m_PlumCameraSettings));
        }

        public static bool operator ==(CameraSettingsAltVariable a, CameraSettingsAltVariable b)
        {
            // Casting to object stops this operator from calling itself; Object.Equals then gives
            // true only when both are null, so null == null is true and null == instance is false.
            if (((object)a == null) || ((object)b == null))
            { return Object.Equals(a, b); }

            return a.Equals(b);
        }

        public static bool operator !=(CameraSettingsAltVariable a, CameraSettingsAltVariable b)
        {
            // Defined through == so the two operators always give opposite answers.
            return !(a == b);
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The order Tele, Meas, Over, Pano, Plum is the wire layout, so reordering these
                // calls changes the bytes a reader receives.
                this.m_TeleCameraSettings.ToBinaryStream(writer);
                this.m_MeasCameraSettings.ToBinaryStream(writer);
                this.m_OverCameraSettings.ToBinaryStream(writer);
                this.m_PanoCameraSettings.ToBinaryStream(writer);
                this.m_PlumCameraSettings.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                // Rethrows the same exception with its stack trace intact; the block adds no
                // handling.
                throw;
            }
        }
    }
}
