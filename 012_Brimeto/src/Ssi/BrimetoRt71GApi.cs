using System.Runtime.InteropServices;

namespace Brimeto.Ssi
{
    /// <summary>
    /// Detects the Yuma 2 native power library by trying to call into it, not by checking for the
    /// file.
    /// </summary>
    internal static class BrimetoRt71GApi
    {
        /// <summary>
        /// Query the current battery power state.
        /// </summary>
        /// <param name="byteStatus">the power on byte</param>
        [DllImport("Yuma2Api.dll", EntryPoint = "QueryXBayStatus")]
        private static extern BrimetoErrors Yuma2BatteryQueryXBayStatus(out byte byteStatus);

        /// <summary>
        /// Use this function to determine if the device runs on Yuma 2.
        /// </summary>
        /// <returns>A boolean indicating if the device runs on Yuma 2.</returns>
        internal static bool IsRunningOnYuma2()
		{
            // Only the call's return code matters; the status byte it fills is ignored.
            byte byteStatus;
            try
            {
                // Test if we can call a function in the dymanic library
                // device is running on Yuma2.
                return (Yuma2BatteryQueryXBayStatus(out byteStatus) == BrimetoErrors.BrimetoErrorSuccess);
            }
            catch
            {
                // If we can not find the DLL exception is thrown => no battery information available.
                return false;
            }
        }

        /// <summary>
        /// Enumeration containing the several error codes the Api can throw.
        /// </summary>
        private enum BrimetoErrors : int
		{
            /// <summary>
            /// Only the success value is named, so any other return code counts as not running on
            /// Yuma 2.
            /// </summary>
            BrimetoErrorSuccess
        }
    }
}
