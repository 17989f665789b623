/*
 * Formats bytes from an array or a stream as hexadecimal text, and parses such text back into
 * bytes. The ToString overloads pass their defaults to two workers, one for arrays and one for
 * streams. Each worker writes the prefix plus two lowercase hex digits per byte, with the
 * separator only between entries. GetBytes reads either separated byte tokens or packed digit
 * pairs.
 */
using System;
using System.IO;
using System.Text;

namespace Brimeto.Types
{
	/// <summary>
	/// stellt methoden zum Umrechnen von Hex-Bytes in Text zur Verfügung
	/// </summary>
	internal class HexConverter
	{
		private HexConverter()
		{
		}

		public static bool IsHexString(string val)
		{
			return val.StartsWith("0x", StringComparison.OrdinalIgnoreCase);
		}

		public static string ToString(byte[] bytes)
		{
			// With the default "0x" prefix and space separator, the bytes {10, 255} give "0x0a
			// 0xff".
			return ToString(bytes, " ", "0x");
		}

		public static string ToString(byte[] bytes, int index, int count)
		{
			return ToString(bytes, " ", string.Empty, index, count);
		}

		public static string ToString(byte[] bytes, string separator, string prefix)
		{
			if (bytes == null)
			{
				return string.Empty;
			}
			return ToString(bytes, separator, prefix, 0, bytes.Length);
		}

		public static string ToString(byte[] bytes, string separator, string prefix, int index, int count)
		{
			// An index outside the array gives empty text instead of an exception, and an empty
			// array always lands here.
			if ((bytes == null) || (index < 0) || (index >= bytes.Length))
			{
				return string.Empty;
			}
			// Widening count is harmless because the loop also stops at the array end: with length
			// 4, index 2 and count 5, two bytes are written.
			if ((index + count) > bytes.Length)
			{
				count = bytes.Length;
			}
			int num = 0;
			StringBuilder stringBuilder = new StringBuilder((count * (2 + prefix.Length)) + (separator.Length * (count - 1)));
			while ((num < count) && (index < bytes.Length))
			{
				byte val = bytes[index];
				if (stringBuilder.Length > 0)
				{
					stringBuilder.Append(separator);
				}
				stringBuilder.Append(prefix + val.ToString("x2"));
				num++;
				index++;
			}
			return stringBuilder.ToString();
		}

		public static string ToString(Stream stream)
		{
			if ((stream != null) && (stream.Length != 0))
			{
				return ToString(stream, " ", string.Empty, 0, (int) stream.Length);
			}
			return string.Empty;
		}

		public static string ToString(Stream stream, string separator, string prefix, int index, int count)
		{
			if ((stream == null) || !(stream.Length > 0))
			{
				return string.Empty;
			}
			StringBuilder stringBuilder = new StringBuilder();
			// Reading starts at the given index whatever the stream's current position, and
			// afterwards the position is left just past the last byte read.
			stream.Seek(index, SeekOrigin.Begin);
			int num = 0;
			while (num < count)
			{
				try
				{
					// ReadByte returns -1 at the end of the stream, so a count larger than the
					// remaining data just stops early.
					int num2 = stream.ReadByte();
					if (num2 == -1)
					{
						break;
					}
					if (stringBuilder.Length > 0)
					{
						stringBuilder.Append(separator);
					}
					stringBuilder.Append(prefix + num2.ToString("x2"));
				}
				catch (Exception)
				{
					break;
				}
				num++;
			}
			return stringBuilder.ToString();
		}

		public static byte[] GetBytes(string input)
		{
			string[] array = input.Split(new string[] { " ", "0x", ",", "-", "_" }, StringSplitOptions.RemoveEmptyEntries);
			string[] array2 = array;
			// Input made only of separators, such as "0x, -", gives null rather than an empty
			// array.
			if (array2.Length == 0)
			{
				return null;
			}
			// When the first token is longer than two chars the input is read as packed pairs,
			// e.g. "0A0B" gives 0x0A, 0x0B. The tokens are joined first, so a "0x" prefix or
			// separators between packed groups are skipped.
			if (array2[0].Length > 2)
			{
				string packed = string.Concat(array2);
				// Integer division drops an unpaired trailing digit, so "0A0B1" gives two bytes.
				int num = packed.Length / 2;
				byte[] array3 = new byte[num];
				string text = null;
				int i = 0;
				while (i < num)
				{
					text = packed.Substring(i * 2, 2);
					array3[i] = Convert.ToByte(text, 16);
					i++;
				}
				return array3;
			}
			// Here each token is one byte, so "0x0a,0xff" gives {10, 255}.
			byte[] array4 = new byte[array2.Length];
			for (int j = 0; j < array4.Length; j++)
			{
				array4[j] = Convert.ToByte(array[j], 16);
			}
			return array4;
		}
	}
}
