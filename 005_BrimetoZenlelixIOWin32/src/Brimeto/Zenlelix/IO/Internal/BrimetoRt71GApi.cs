/*
 * Wraps two native calls that read and set a one-byte radio status. Each wrapper catches any
 * exception, such as a missing DLL, and returns false instead.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Zenlelix.IO.Internal
{
	internal static class BrimetoRt71GApi
	{
		internal enum BRIMETO_ERROR_CODE
		{
			BRIMETO_ERROR_SUCCESS = 0,
			BRIMETO_ERROR_SERVICE_NOT_READY = 1,
			BRIMETO_ERROR_BIOS_NOT_SUPPORTED = 2,
			BRIMETO_ERROR_INVALID_PARAMETER = 3,
			BRIMETO_ERROR_UNEXPECTED = 4,
			BRIMETO_ERROR_DEVICE_FAILED = 5
		}

		[DllImport("Yuma2Api.dll")]
		private static extern BRIMETO_ERROR_CODE QueryXBayStatus(out byte byteStatus);

		[DllImport("Yuma2Api.dll")]
		private static extern BRIMETO_ERROR_CODE SetXBayStatus(byte byteStatus);

		/// <summary>
		/// True whenever the status query succeeds; the status value itself is ignored here.
		/// </summary>
		internal static bool IsRunningOnYuma2()
		{
			try
			{
				byte status;
				return QueryXBayStatus(out status) == BRIMETO_ERROR_CODE.BRIMETO_ERROR_SUCCESS;
			}
			catch (Exception)
			{
				return false;
			}
		}

		internal static bool IsRadioOn()
		{
			try
			{
				byte status;
				// A status of 1 is treated as on; any other value or a failed query counts as off.
				return QueryXBayStatus(out status) == BRIMETO_ERROR_CODE.BRIMETO_ERROR_SUCCESS && status == 1;
			}
			catch (Exception)
			{
				return false;
			}
		}

		internal static bool ActivateRadio(bool active)
		{
			try
			{
				return SetXBayStatus(active ? (byte)1 : (byte)0) == BRIMETO_ERROR_CODE.BRIMETO_ERROR_SUCCESS;
			}
			catch (Exception)
			{
				return false;
			}
		}
	}
}
