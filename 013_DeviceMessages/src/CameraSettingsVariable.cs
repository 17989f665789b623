/*
 * Holds one SaturationGain value for each of five camera slots and fills them from a binary
 * stream. ParseBinaryStream unpacks the five values one after another in the order tele, meas,
 * over, pano, plum, then records the outcome in the inherited Parsed status. Equality compares the
 * same five values in that order. The identity properties report the fixed id, category and
 * interface number for this layout.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
    [Variable]
    internal class CameraSettingsVariable : VariableType
    {
        private SaturationGain teleCamera;

        private SaturationGain measCamera;

        private SaturationGain overCamera;

        private SaturationGain panoCamera;

        private SaturationGain plumCamera;

        public const ushort CameraSettingsVariableId = 6964;

        /// <summary>
        /// Gives each camera slot a default-constructed SaturationGain, so an instance has a value
        /// in all five fields before any parse.
        /// </summary>
        public CameraSettingsVariable()
        {
            this.teleCamera = new SaturationGain();
            this.measCamera = new SaturationGain();
            this.overCamera = new SaturationGain();
            this.panoCamera = new SaturationGain();
            this.plumCamera = new SaturationGain();
        }

        /// <summary>
        /// Stores the five arguments as given, in the same order the parser reads them.
        /// </summary>
        public CameraSettingsVariable(SaturationGain teleCameraSettings, SaturationGain measCameraSettings, SaturationGain overCameraSettings, SaturationGain panoCameraSettings, SaturationGain plumCameraSettings)
        {
            this.teleCamera = teleCameraSettings;
            this.measCamera = measCameraSettings;
            this.overCamera = overCameraSettings;
            this.panoCamera = panoCameraSettings;
            this.plumCamera = plumCameraSettings;
        }

        public SaturationGain TeleCamera
        {
            get
            {
                return this.teleCamera;
            }
            set
            {
                this.teleCamera = value;
            }
        }

        public SaturationGain MeasCamera
        {
            get
            {
                return this.measCamera;
            }
            set
            {
                this.measCamera = value;
            }
        }

        public SaturationGain OverCamera
        {
            get
            {
                return this.overCamera;
            }
            set
            {
                this.overCamera = value;
            }
        }

        public SaturationGain PanoCamera
        {
            get
            {
                return this.panoCamera;
            }
            set
            {
                this.panoCamera = value;
            }
        }

        public SaturationGain PlumCamera
        {
            get
            {
                return this.plumCamera;
            }
            set
            {
                this.plumCamera = value;
            }
        }

        /// <summary>
        /// Returns the literal value of CameraSettingsVariableId instead of the constant, so a
        /// change to one must be made in both places.
        /// </summary>
        public override ushort Variable_Id
        {
            get
            {
                return 6964;
            }
        }

        public override ushort Category
        {
            get
            {
                // This class reports category 64, where the distance variables in the other files
                // report 1 and the plane position reports 8.
                return 64;
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 27;
            }
        }

        /// <summary>
        /// Every instance hashes to 0, so the hash stays consistent with Equals however the
        /// settings are changed later, and hashed collections rely on Equals alone to tell
        /// instances apart.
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
            // An exact runtime type test: a subclass instance or any other type goes to
            // base.Equals instead of the field comparison.
            if (obj.GetType() != typeof(CameraSettingsVariable))
            {
                return base.Equals(obj);
            }
            CameraSettingsVariable other = (CameraSettingsVariable)obj;
            // Compares the five settings in parse order and returns false at the first one that
            // differs.
            if (!this.teleCamera.Equals(other.teleCamera))
            {
                return false;
            }
            if (!this.measCamera.Equals(other.measCamera))
            {
                return false;
            }
            if (!this.overCamera.Equals(other.overCamera))
            {
                return false;
            }
            if (!this.panoCamera.Equals(other.panoCamera))
            {
                return false;
            }
            if (!this.plumCamera.Equals(other.plumCamera))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// The object casts compare references and avoid re-entering this operator; two nulls are
        /// equal, null against non-null is not, and otherwise Equals decides.
        /// </summary>
        public static bool operator ==(CameraSettingsVariable left, CameraSettingsVariable right)
        {
            if ((object)left == null)
            {
                return (object)right == null;
            }
            return left.Equals(right);
        }

        public static bool operator !=(CameraSettingsVariable left, CameraSettingsVariable right)
        {
            return !(left == right);
        }

        /// <summary>
        /// The UnPack calls must follow the stream's order exactly; swapping two would load one
        /// camera's values into another camera's slot.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack<SaturationGain>(reader, out this.teleCamera);
                Globals.UnPack<SaturationGain>(reader, out this.measCamera);
                Globals.UnPack<SaturationGain>(reader, out this.overCamera);
                Globals.UnPack<SaturationGain>(reader, out this.panoCamera);
                Globals.UnPack<SaturationGain>(reader, out this.plumCamera);
                base.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // Marks the failure and rethrows with the original stack trace, so the caller gets
                // the exception and Parsed also shows Failed.
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
