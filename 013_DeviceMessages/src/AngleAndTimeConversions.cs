/*
 * Wraps angles into [0, 2π), joins a split 64-bit sync time into a UTC DateTime, and turns a ppm
 * value into a scale factor.
 */
namespace DeviceMessages
{
	using System;
	using Brimeto.Core.CommonTypes;

	internal static class AngleAndTimeConversions
	{
		private const double FullCircle = 6.2831853071795862;

		public static double NormalizeAngle(double angle)
		{
			double @double;
			// C# % keeps the dividend's sign, so -π/2 stays negative and one loop pass adds 2π,
			// giving about 4.71.
			for (@double = angle % 6.2831853071795862; @double < 0.0; @double += 6.2831853071795862)
			{
			}
			return @double;
		}

		public static bool TryGetDateTime(TSyncTime syncTime, out DateTime dateTime)
		{
			try
			{
				dateTime = DateTime.FromFileTimeUtc((long)(uint)syncTime.High << 32 | (uint)syncTime.Low);
			}
			catch (ArgumentOutOfRangeException)
			{
				dateTime = DateTime.MinValue;
				return false;
			}
			return true;
		}

		public static double PpmToScale(double ppm)
		{
			// For example, 50 ppm gives 1.00005.
			return ppm / 1000000.0 + 1.0;
		}
	}
}
