/*
 * Parses an integer from text, hexadecimal after a 0x prefix, and reports success instead of
 * throwing.
 */
using System;
using System.Globalization;

namespace Brimeto.Types
{
	/// <summary>
	/// stellt hilfsmethoden zum Konvertieren von texte in Zahlenwerte bereit
	/// </summary>
	internal class NumericHelper
	{
		public static bool TryReadValue(string val, ref int outValue)
		{
			if (!string.IsNullOrEmpty(val))
			{
				// For example, "= 0x1F" is trimmed to "0x1F" and parsed as 31. On failure,
				// outValue keeps its old value.
				val = val.TrimStart(';', ' ', '=', '\'', '"');
				NumberStyles styles = NumberStyles.Any;
				string value = val;
				if (val.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
				{
					value = val.Remove(0, 2);
					styles = NumberStyles.HexNumber;
				}
				try
				{
					outValue = int.Parse(value, styles);
					return true;
				}
				catch (Exception)
				{
				}
			}
			return false;
		}
	}
}
