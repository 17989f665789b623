namespace Brimeto.Ssi.Interfaces.SensorProperties
{
    /// <summary>
    /// Identifies a kind of <see cref="ISensorProperty"/>. Two ids are equal when they have the same class and name.
    /// </summary>
    public class SensorPropertyType
    {
        private readonly string name;

        /// <summary>
        /// Firmware (see <see cref="ISensorFirmwareProperty"/>).
        /// </summary>
        public static readonly SensorPropertyType<ISensorFirmwareProperty> Firmware = new SensorPropertyType<ISensorFirmwareProperty>("Firmware");

        /// <summary>
        /// Firmware expire date (see <see cref="ISensorFirmwareExpireDateProperty"/>).
        /// </summary>
        public static readonly SensorPropertyType<ISensorFirmwareExpireDateProperty> FirmwareExpireDate = new SensorPropertyType<ISensorFirmwareExpireDateProperty>("Firmware expire date");

        /// <summary>
        /// Firmware update recommended (see <see cref="IFirmwareUpdateRecommendedProperty"/>).
        /// </summary>
        public static readonly SensorPropertyType<IFirmwareUpdateRecommendedProperty> FirmwareUpdateRecommended = new SensorPropertyType<IFirmwareUpdateRecommendedProperty>("Firmware update recommended");

        /// <summary>
        /// Firmware warranty date (see <see cref="ISensorFirmwareWarrantyDateProperty"/>).
        /// </summary>
        public static readonly SensorPropertyType<ISensorFirmwareWarrantyDateProperty> FirmwareWarrantyDate = new SensorPropertyType<ISensorFirmwareWarrantyDateProperty>("Firmware warranty date");

        /// <summary>
        /// Installed memory (see <see cref="ISensorInstalledMemoryProperty"/>).
        /// </summary>
        public static readonly SensorPropertyType<ISensorInstalledMemoryProperty> InstalledMemory = new SensorPropertyType<ISensorInstalledMemoryProperty>("Installed memory");

        /// <summary>
        /// Model (see <see cref="ISensorModelProperty"/>).
        /// </summary>
        public static readonly SensorPropertyType<ISensorModelProperty> Model = new SensorPropertyType<ISensorModelProperty>("Model");

        /// <summary>
        /// Name (see <see cref="ISensorNameProperty"/>).
        /// </summary>
        public static readonly SensorPropertyType<ISensorNameProperty> Name = new SensorPropertyType<ISensorNameProperty>("Name");

        /// <summary>
        /// Serial number (see <see cref="ISensorSerialNumberProperty"/>).
        /// </summary>
        public static readonly SensorPropertyType<ISensorSerialNumberProperty> SerialNumber = new SensorPropertyType<ISensorSerialNumberProperty>("Serial number");

        /// <summary>
        /// Creates a new id with a name.
        /// </summary>
        /// <param name="name">Name of the id.</param>
        protected SensorPropertyType(string name)
        {
            this.name = name;
        }

        /// <summary>
        /// Returns the name of the id.
        /// </summary>
        /// <returns>The name.</returns>
        public override string ToString()
        {
            return name;
        }

        /// <summary>
        /// Two ids are equal when they have the same class and name.
        /// </summary>
        /// <param name="obj">The other object.</param>
        /// <returns>True when equal.</returns>
        public override bool Equals(object obj)
        {
            var other = obj as SensorPropertyType;
            return other != null && other.GetType() == GetType() && other.name == name;
        }

        /// <summary>
        /// Returns the hash code of the name.
        /// </summary>
        /// <returns>The hash code.</returns>
        public override int GetHashCode()
        {
            return name == null ? 0 : name.GetHashCode();
        }
    }
}
