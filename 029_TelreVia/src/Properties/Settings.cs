using System.Configuration;

namespace TelreVia.Properties
{
    /// <summary>
    /// The plug-in's settings, kept per user between runs.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(ApplicationSettingsBase.Synchronized(new Settings())));

        /// <summary>
        /// The shared instance.
        /// </summary>
        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        /// <summary>
        /// The name of the driver chosen last, as LoadDriverForm shows it.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Drivername
        {
            get
            {
                return ((string)(this["Drivername"]));
            }
            set
            {
                this["Drivername"] = value;
            }
        }
    }
}
