using System;
using System.Runtime.InteropServices;
using System.Text;
using System.IO;
using System.Reflection;
using App.Licensing;

namespace Brimeto.Ssi.DriverManagement
{
    /// <summary>
    /// This is the main driver manager class and contains all implementation to get license and manage
    /// sensor drivers for posiitoning devices
    /// </summary>
    /// <remarks> This implementation contains additional platform specific methods that are exclusive to the platform</remarks>
    public class DriverManager : DriverManagerBase
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        /// <param name="isvDetails">The details of the host application</param>
        public DriverManager(IIsvDetails isvDetails) : base(isvDetails)
        {
            // Both hooks are assigned here so the base class resolves the license and config path
            // through this platform's static implementations.
            getApplicationLicense = CreateLicense;
            getConfigFilePath = GetConfigFilePath;
        }

        /// <summary>
        /// Gets the Serial number of the host
        /// </summary>
        /// <returns>A serial number for the current device on which the code is executed</returns>
        public override string GetHostSerial()
        {
            // A missing native licensing library is surfaced as LicenseException so callers handle
            // a single exception type for licensing failures.
            try
            {
                return HostIds.GetSerialNumber();
            }
            catch (HostIds.NativeLoadException ex)
            {
                throw new LicenseException("Unable to load licensing dll. Maybe not installed", ex);
            }

        }

        [Obsolete("This method is marked for deletion. Use the instance method GetHostSerial() or its asynchronous variant.")]
        public static string GetHostSerialNumber()
        {
            try
            {
                return HostIds.GetSerialNumber();
            }
            catch (HostIds.NativeLoadException ex)
            {
                throw new LicenseException("Unable to load licensing dll. Maybe not installed", ex);
            }
        }

        /// <summary>
        /// This method gets the license file as associate with the IsvDetails
        /// </summary>
        /// <param name="isvDetails">An instance of the isvdetails assoicated with the driver manager</param>
        /// <returns>IApplicationLicense for the given appid given in isv details</returns>
        internal static IApplicationLicense CreateLicense(IIsvDetails isvDetails)
        {
            // These three application ids skip the license file and host serial entirely, so they
            // get a license even when no license file or native library is present.
            if (isvDetails.ApplicationId == "3C4E1054-7743-4910-8DEA-DCEE627B753F")
            {
                return new NoLicenseLicense(isvDetails.ApplicationId, "F73D10BA-7866-4a45-8C8F-3211698003C6");
            }
            if (isvDetails.ApplicationId == "41636AD5-B9C1-4AF3-9A7A-2379DCFB9405")
            {
                return new NoLicenseLicense(isvDetails.ApplicationId, "F73D10BA-7866-4a45-8C8F-3211698003C6");
            }
            if (isvDetails.ApplicationId == "FC86389A-4601-44DA-8879-EED6460ACDA0")
            {
                return new NoLicenseLicense(isvDetails.ApplicationId, "F73D10BA-7866-4a45-8C8F-3211698003C6");
            }
            // Only LicenseException leaves this block; any other failure from building the reader
            // is rewrapped, keeping the message but dropping the inner exception.
            LicenseReader licenseReader;
            try
            {
                licenseReader = new LicenseReader(new FileLicenseLocation());
            }
            catch (LicenseException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new LicenseException(ex.Message);
            }
            // Unlike GetHostSerial, this call does not translate NativeLoadException, so a missing
            // native library propagates here unwrapped.
            return new LicenseProxy(licenseReader, isvDetails.ApplicationId, HostIds.GetSerialNumber());
        }

        /// <summary>
        /// Gets the full path and file name of the license file on disk
        /// </summary>
        /// <remarks> This is a windows specific method and cannot be used in the cross platform interface. 
        /// This method is useful in cases where the host software will always want to override 
        /// the default SDK installation location, which is program files for Win32. User and Account 
        /// files are stored here, and permissions to write those locations would require elevation and 
        /// restart of Win32 host applications and services. This issue is not present for the Windows 
        /// Store or Windows Phone hosts.</remarks>
        /// <returns>The full path of the license file</returns>
        public static string GetLicenseLocation()
        {
            // A registry value overrides the default location; a missing key or empty value falls
            // back to the shared folder below.
            var licensePath = Microsoft.Win32.Registry.GetValue(@"HKEY_LOCAL_MACHINE\Software\Brimeto Mobile\Files", "License", null) as string;

            if (string.IsNullOrEmpty(licensePath))
            {
                // The folder text is concatenated directly, so the result is only as complete as
                // the string returned by the native lookup.
                licensePath = SpecialFolderLocator.GetCommonAppDataPath() + @"\Brimeto\Common\License.xml";
            }

            return licensePath;

        }

        internal static string GetConfigFilePath()
        {
            // The config file is named after the app domain's friendly name, which for a normal
            // executable is the file name, giving for example "Host.exe.config".
            var processName = AppDomain.CurrentDomain.FriendlyName;

            // CodeBase is a URI, so the directory part keeps its "file:" scheme prefix until it is
            // stripped below.
            var returnValue = Path.Combine(System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase),
                processName + ".config");

            if (returnValue.StartsWith("file:"))
            {
                // A Windows path drops "file:" plus one slash ("file:\C:\App" leaves "C:\App"); any
                // other drops "file:" only, keeping its root ("file:/opt/app" leaves "/opt/app").
                returnValue = returnValue.Substring(returnValue[5] == '\\' ? 6 : 5);
            }

            return returnValue;
        }

        internal static class SpecialFolderLocator
        {
            private const int CSIDL_PROGRAM_FILES = 0x26;

            [DllImport("shell32.dll", EntryPoint = "SHGetSpecialFolderPath")]
            static extern int SHGetSpecialFolderPath2(IntPtr hwndOwner, StringBuilder lpszPath, int nFolder, int fCreate);
            [DllImport("coredll.dll", EntryPoint = "SHGetSpecialFolderPath")]
            static extern int SHGetSpecialFolderPath(IntPtr hwndOwner, StringBuilder lpszPath, int nFolder, int fCreate);

            public static String GetCommonAppDataPath()
            {
                return GetSpecialFolder(CSIDL_PROGRAM_FILES);
            }


            /// <summary>
            /// Gets special folder on one of Mobile or Desktop Devices
            /// </summary>
            /// <param name="folderCSIDL">The CSIDL value of the folder</param>
            /// <returns>The path of the folder</returns>
            private static String GetSpecialFolder(int folderCSIDL)
            {
                // The 255-character buffer holds any path the shell call writes; if the call fails
                // the buffer stays empty and an empty string is returned.
                var sb = new StringBuilder(255);
                try
                {
                    // The coredll entry point is tried first; on desktop Windows that library is
                    // absent, so the DllNotFoundException sends the call to shell32.
                    SHGetSpecialFolderPath(IntPtr.Zero, sb, folderCSIDL, 0);
                    return sb.ToString();
                }
                catch (DllNotFoundException)
                {
                    SHGetSpecialFolderPath2(IntPtr.Zero, sb, folderCSIDL, 0);
                    return sb.ToString();
                }
            }

        }
    }
}
