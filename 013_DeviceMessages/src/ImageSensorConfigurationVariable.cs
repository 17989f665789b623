/*
 * Wraps an array of CameraDescriptor values as variable 0x1b02, in category 0x10 under interface
 * id 0x1b, and the class is marked Obsolete. Serialization hands the whole array to its own
 * ToBinaryStream, and parsing swaps in a newly unpacked array. Parsing sets Parsed to Complete on
 * success, or Failed before rethrowing. Equality and the == and != operators depend only on the
 * array. The public property converts between a plain CameraDescriptor[] and the stored TArray.
 */
namespace DeviceMessages
{
    using Brimeto.Types;
    using Brimeto.Types.Devices;
    using System;
    using System.ComponentModel;
    using System.IO;
    using System.Runtime.CompilerServices;

    [Variable, Obsolete]
    internal class ImageSensorConfigurationVariable : VariableType
    {
        /// <summary>
        /// Holds the descriptor list, the only thing this variable serializes or compares.
        /// </summary>
        private TArray<CameraDescriptor> imageSensorConfiguration;
        public const ushort VariableId = 0x1b02;

        /// <summary>
        /// Starts with an empty TArray so the variable can be written or compared before any data
        /// is set.
        /// </summary>
        public ImageSensorConfigurationVariable()
        {
            this.imageSensorConfiguration = new TArray<CameraDescriptor>();
        }

        public ImageSensorConfigurationVariable(TArray<CameraDescriptor> imageSensorConfiguration)
        {
            this.imageSensorConfiguration = imageSensorConfiguration;
        }

        /// <summary>
        /// Same hash for every instance, which keeps equal objects hashing equal whatever
        /// descriptors they hold.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }

        /// <summary>
        /// Null is never equal, and objects of other exact types are passed to the base Equals.
        /// Instances of exactly this type are equal when their arrays' Equals says so.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (obj.GetType() != typeof(ImageSensorConfigurationVariable))
            {
                return base.Equals(obj);
            }
            ImageSensorConfigurationVariable other = (ImageSensorConfigurationVariable) obj;
            if (!this.imageSensorConfiguration.Equals(other.imageSensorConfiguration))
            {
                return false;
            }
            return true;
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                this.imageSensorConfiguration.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Traced: (null, null) gives true and (null, x) gives false. (x, anything) returns
        /// x.Equals of the other, which is false for null.
        /// </summary>
        public static bool operator ==(ImageSensorConfigurationVariable a, ImageSensorConfigurationVariable b)
        {
            if (((object) a != null) || ((object) b != null))
            {
                if ((object) a == null)
                {
                    return false;
                }
                return a.Equals(b);
            }
            return true;
        }

        /// <summary>
        /// Always the opposite of ==.
        /// </summary>
        public static bool operator !=(ImageSensorConfigurationVariable a, ImageSensorConfigurationVariable b)
        {
            return !(a == b);
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // The field is replaced by the unpacked array rather than filled in place.
                Globals.UnPack<TArray<CameraDescriptor>>(reader, out this.imageSensorConfiguration);
                base.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }

        /// <summary>
        /// Each access converts through TArray's operators, so callers see a CameraDescriptor[]
        /// while the field stays a TArray.
        /// </summary>
        public CameraDescriptor[] ImageSensorConfiguration
        {
            get
            {
                return (CameraDescriptor[]) this.imageSensorConfiguration;
            }
            set
            {
                this.imageSensorConfiguration = (TArray<CameraDescriptor>) value;
            }
        }

        /// <summary>
        /// Returns the same value as the VariableId constant; change both together.
        /// </summary>
        public override ushort Variable_Id
        {
            get
            {
                return 0x1b02;
            }
        }

        public override ushort Category
        {
            get
            {
                return 0x10;
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 0x1b;
            }
        }
    }
}
