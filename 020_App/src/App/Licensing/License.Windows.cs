/*
 * Holds one product license: an application id, a license kind, activation and expiration times
 * and free-form application data, all set in the constructor and read-only to outside code. The
 * list getters read a tag's text, split it on commas, trim each item and pass it through
 * NormalizeName, so different spellings of a driver name become one name.
 */
namespace App.Licensing
{
#pragma warning disable 162
    using System;
    using System.Collections.Generic;

    internal partial class License
    {
        private string appId;

        private License.LicenseKind type;

        private DateTime activation;

        private DateTime expiration;

        private string applicationData;

        /// <summary>
        /// Stores the values as given, with no checks; LicenseReader passes MinValue and MaxValue
        /// when the document has no dates.
        /// </summary>
        public License(string appId, License.LicenseKind type, DateTime activation, DateTime expiration, string applicationdata)
        {
            this.AppId = appId;
            this.Type = type;
            this.Activation = activation;
            Expiration = expiration;
            this.ApplicationData = applicationdata;
        }

        /// <summary>
        /// LicenseReader maps type text "timed" and "full" to Timed and Full, any other text to
        /// Other, and uses Unspecified when the product has no type element.
        /// </summary>
        public enum LicenseKind
        {
            Full,
            Timed,
            Other,
            Unspecified,
        }

        public string AppId
        {
            get
            {
                return appId;
            }

            private set
            {
                appId = value;
            }
        }

        public License.LicenseKind Type
        {
            get
            {
                return type;
            }

            private set
            {
                type = value;
            }
        }

        public DateTime Activation
        {
            get
            {
                return activation;
            }

            private set
            {
                activation = value;
            }
        }

        public DateTime Expiration
        {
            get
            {
                return expiration;
            }

            private set
            {
                expiration = value;
            }
        }

        public string ApplicationData
        {
            get
            {
                return applicationData;
            }

            private set
            {
                applicationData = value;
            }
        }

        public IList<string> GetSensorDrivers()
        {
            return this.GetValues("SensorDriver");
        }

        public IList<string> GetSensorTypes()
        {
            return this.GetValues("SensorType");
        }

        /// <summary>
        /// Reads the tag named Features, plural, unlike the two singular tags above.
        /// </summary>
        public IList<string> GetFeatures()
        {
            return this.GetValues("Features");
        }

        private string NormalizeName(string nameInLicenseFile)
        {
            // Maps several spellings used in license files onto one driver name, so "SP80" and
            // "BrimetoSP80" both become "SpectraPrecisionGNSS".
            if (nameInLicenseFile == "SP80" || nameInLicenseFile == "BrimetoSP80")
            {
                return "SpectraPrecisionGNSS";
            }
            else if (nameInLicenseFile == "FOCUS30")
            {
                return "SpectraPrecisionFOCUS30";
            }

            return nameInLicenseFile;
        }

        /// <summary>
        /// Each call builds a new list. Example: tag text "SP80, FOCUS30,X" splits into three
        /// parts, each is trimmed, and the result is SpectraPrecisionGNSS, SpectraPrecisionFOCUS30,
        /// X. Empty items such as the middle of "a,,b" stay in the list as empty strings.
        /// </summary>
        private IList<string> GetValues(string tag)
        {
            string[] parts = default(string[]);
            int index = default(int);
            string part = default(string);
            string value = this.ReadTagValue(tag);
            // Null or empty tag text gives an empty list, never null, so callers can loop over the
            // result without a null check.
            if (string.IsNullOrEmpty(value))
            {
                return new List<string>();
            }

            IList<string> values = new List<string>();
            parts = value.Split(new char[] { ',' });
            for (index = 0; index < parts.Length; index++)
            {
                part = parts[index];
                // Trimming must come first because NormalizeName compares exact, case-sensitive
                // strings, so " SP80" would not be mapped.
                values.Add(this.NormalizeName(part.Trim()));
            }

            return values;
        }
    }
#pragma warning restore 162
}
