using System;
using System.Runtime.InteropServices;

namespace App.Licensing
{
    internal static class NativeLicenseInterop
    {

        /// <summary>
        /// Queries the expansion bay status of a Yuma device. Cannot be used for non yuma devices.
        /// </summary>
        [DllImport("Yuma2Api.dll", EntryPoint = "QueryXBayStatus")]
        private static extern StatusCode QueryXBayStatus(out byte byteStatus);

        /// <summary>
        /// Gets a value indicating whether the Yuma native interface is present and answers successfully.
        /// </summary>
        internal static bool IsLicensed()
        {
            // Any failure, including a missing native library or a non-Ok status, is reported as
            // not licensed rather than thrown.
            try
            {
                byte resultByte;
                return QueryXBayStatus(out resultByte) == StatusCode.Ok;

            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Only success is named; every other native status value compares unequal to Ok.
        /// </summary>
        private enum StatusCode
        {
            Ok = 0
        }
    }
}
