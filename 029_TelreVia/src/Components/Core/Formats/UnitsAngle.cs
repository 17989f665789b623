using System;
using System.Globalization;

namespace Brimeto.Ssi.Components.Core.Formats
{
    /// <summary>
    /// Angles, held in radians and written in degrees, minutes and seconds with a given number of
    /// decimals of the seconds.
    /// </summary>
    public class UnitsAngle : Units
    {
        private readonly AngleTypes _angleType;
        private readonly int _decimals;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="angleType">How the angle is written.</param>
        /// <param name="decimals">Decimals of the seconds.</param>
        public UnitsAngle(AngleTypes angleType, int decimals)
        {
            _angleType = angleType;
            _decimals = decimals;
        }

        /// <summary>
        /// Writes an angle [rad], e.g. π/2 as 90°00'00.0000".
        /// </summary>
        public string Format(double radians)
        {
            // Counted in the last decimal of the seconds, so that rounding carries into the
            // minutes and degrees.
            double scale = Math.Pow(10, _decimals);
            long total = (long)Math.Round(Math.Abs(radians) * 180 / Math.PI * 3600 * scale);
            long degrees = total / (long)(3600 * scale);
            long minutes = total / (long)(60 * scale) % 60;
            double seconds = total % (long)(60 * scale) / scale;

            return string.Format(CultureInfo.InvariantCulture, "{0}{1}°{2:00}'{3}\"",
                radians < 0 ? "-" : "", degrees, minutes,
                seconds.ToString((_decimals > 0 ? "00." + new string('0', _decimals) : "00"), CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Reads an angle written as degrees, or as degrees, minutes and seconds separated by
        /// °, ', " or blanks (e.g. 90, 90°30', 90 30 15.5), and returns it in radians.
        /// </summary>
        /// <exception cref="FormatException">The text is no angle.</exception>
        public double Parse(string text)
        {
            string trimmed = text.Trim();
            bool negative = trimmed.StartsWith("-");
            string[] parts = trimmed.TrimStart('-').Split(new[] { '°', '\'', '"', ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 0 || parts.Length > 3)
                throw new FormatException("'" + text + "' is not an angle.");

            double degrees = 0;
            double factor = 1;
            foreach (string part in parts)
            {
                double value;
                if (!double.TryParse(part, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out value))
                    throw new FormatException("'" + text + "' is not an angle.");
                degrees += value / factor;
                factor *= 60;
            }

            return (negative ? -degrees : degrees) * Math.PI / 180;
        }
    }
}
