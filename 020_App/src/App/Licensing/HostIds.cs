namespace App.Licensing
{
    using System;
    using System.Runtime.InteropServices;
    using System.Text;

    /// <summary>
    /// Reads the identifiers of the host from the native licensing library.
    /// </summary>
    internal static class HostIds
    {
        [DllImport("Yuma2Api.dll", EntryPoint = "QuerySerialNumber", CharSet = CharSet.Unicode)]
        private static extern int QuerySerialNumber(StringBuilder serialNumber, int size);

        /// <summary>
        /// Gets the serial number of the host.
        /// </summary>
        /// <exception cref="NativeLoadException">The native licensing library or its entry point cannot be loaded.</exception>
        internal static string GetSerialNumber()
        {
            var serialNumber = new StringBuilder(255);
            try
            {
                QuerySerialNumber(serialNumber, serialNumber.Capacity);
            }
            catch (DllNotFoundException ex)
            {
                throw new NativeLoadException(ex);
            }
            catch (EntryPointNotFoundException ex)
            {
                throw new NativeLoadException(ex);
            }

            return serialNumber.ToString();
        }

        /// <summary>
        /// Thrown when the native licensing library cannot be loaded.
        /// </summary>
        internal class NativeLoadException : Exception
        {
            internal NativeLoadException(Exception innerException)
                : base(innerException.Message, innerException)
            {
            }
        }
    }
}
