using System;
using System.Globalization;

namespace Brimeto.Ssi.Components.Core.Formats
{
    /// <summary>
    /// Distances in metres, written with three decimals, e.g. 3.000 m.
    /// </summary>
    public class UnitsDistance : Units
    {
        /// <summary>
        /// Writes a distance [m].
        /// </summary>
        public string Format(double meters)
        {
            return meters.ToString("F3", CultureInfo.InvariantCulture) + " m";
        }

        /// <summary>
        /// Reads a distance [m]; the unit "m" may be left out.
        /// </summary>
        /// <exception cref="FormatException">The text is no distance.</exception>
        public double Parse(string text)
        {
            string number = text.Trim();
            if (number.EndsWith("m"))
                number = number.Substring(0, number.Length - 1).Trim();

            double meters;
            if (!double.TryParse(number, NumberStyles.Float, CultureInfo.InvariantCulture, out meters))
                throw new FormatException("'" + text + "' is not a distance.");
            return meters;
        }
    }
}
