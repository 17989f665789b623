using System;
using System.Collections.Generic;
using System.Reflection;
using App.Licensing;

namespace Brimeto.Ssi.DriverManagement
{
    /// <summary>
    /// Keeps the drivers of the registered assemblies and creates them under the application license.
    /// </summary>
    /// <remarks>The platform class sets getApplicationLicense and getConfigFilePath after this constructor;
    /// they are used when a driver is created, not during construction.</remarks>
    public abstract class DriverManagerBase : IDriverManager
    {
        /// <summary>
        /// Gets the license of the application described by the isv details.
        /// </summary>
        internal Func<IIsvDetails, IApplicationLicense> getApplicationLicense;

        /// <summary>
        /// Gets the full path of the host application's config file.
        /// </summary>
        internal Func<string> getConfigFilePath;

        private readonly IIsvDetails isvDetails;

        /// <summary>
        /// The driver information of every registered driver, with the driver type it describes.
        /// </summary>
        private readonly Dictionary<IDriverInformation, Type> driverTypes = new Dictionary<IDriverInformation, Type>();

        /// <summary>
        /// Default constructor
        /// </summary>
        /// <param name="isvDetails">The details of the host application</param>
        protected DriverManagerBase(IIsvDetails isvDetails)
        {
            this.isvDetails = isvDetails;
        }

        /// <summary>
        /// Creates the driver the information describes, when the application license allows it.
        /// </summary>
        /// <param name="driverInformation">Information of a driver listed by ListAvailableDrivers</param>
        /// <returns>The new driver</returns>
        /// <exception cref="LicenseException">The license cannot be had or does not allow the driver.</exception>
        public IDriver CreateDriver(IDriverInformation driverInformation)
        {
            Type driverType = driverTypes[driverInformation];
            IApplicationLicense license = getApplicationLicense(isvDetails);
            if (!license.IsSensorDriverAllowed(driverInformation.LicenseName))
            {
                throw new LicenseException("The license does not allow the sensor driver " + driverInformation.LicenseName);
            }

            // Drivers are built only here, through their private constructor taking the license.
            ConstructorInfo constructor = driverType.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { typeof(IApplicationLicense) }, null);
            return (IDriver)constructor.Invoke(new object[] { license });
        }

        /// <summary>
        /// Registers the assembly at the path and creates its first driver.
        /// </summary>
        /// <param name="driverAssemblyPath">The path of the driver assembly</param>
        /// <returns>The new driver</returns>
        public IDriver LoadFrom(string driverAssemblyPath)
        {
            return CreateDriver(RegisterDriverAssembly(Assembly.LoadFrom(driverAssemblyPath))[0]);
        }

        /// <summary>
        /// Lists the drivers of every registered assembly.
        /// </summary>
        /// <returns>The information of the registered drivers</returns>
        public IList<IDriverInformation> ListAvailableDrivers()
        {
            return new List<IDriverInformation>(driverTypes.Keys);
        }

        /// <summary>
        /// Gets whether the assembly holds a sensor driver.
        /// </summary>
        public bool IsSupported(Assembly assembly)
        {
            return FindDrivers(assembly).Count > 0;
        }

        /// <summary>
        /// Gets whether the assembly at the path holds a sensor driver.
        /// </summary>
        public bool IsSupported(string driverAssemblyPath)
        {
            return IsSupported(Assembly.LoadFrom(driverAssemblyPath));
        }

        /// <summary>
        /// Gets whether the application license allows a sensor driver of the assembly.
        /// </summary>
        /// <exception cref="LicenseException">The license cannot be had.</exception>
        public bool IsLicensed(Assembly assembly)
        {
            IApplicationLicense license = getApplicationLicense(isvDetails);
            foreach (IDriverInformation driverInformation in FindDrivers(assembly).Keys)
            {
                if (license.IsSensorDriverAllowed(driverInformation.LicenseName))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Gets whether the application license allows a sensor driver of the assembly at the path.
        /// </summary>
        public bool IsLicensed(string driverAssemblyPath)
        {
            return IsLicensed(Assembly.LoadFrom(driverAssemblyPath));
        }

        /// <summary>
        /// Registers every driver of the assembly, so that ListAvailableDrivers lists it.
        /// </summary>
        /// <param name="assembly">The driver assembly</param>
        /// <returns>The information of the drivers found</returns>
        public IDriverInformation[] RegisterDriverAssembly(Assembly assembly)
        {
            Dictionary<IDriverInformation, Type> found = FindDrivers(assembly);
            foreach (KeyValuePair<IDriverInformation, Type> driver in found)
            {
                driverTypes.Add(driver.Key, driver.Value);
            }

            return new List<IDriverInformation>(found.Keys).ToArray();
        }

        /// <summary>
        /// Gets the Serial number of the host
        /// </summary>
        /// <returns>A serial number for the current device on which the code is executed</returns>
        public abstract string GetHostSerial();

        /// <summary>
        /// Starts GetHostSerial on a worker thread.
        /// </summary>
        /// <param name="asyncCallback">Called when the serial number is read</param>
        /// <returns>The result to pass to EndGetHostSerial</returns>
        public IAsyncResult BeginGetHostSerial(AsyncCallback asyncCallback)
        {
            Func<string> getHostSerial = GetHostSerial;
            return getHostSerial.BeginInvoke(asyncCallback, getHostSerial);
        }

        /// <summary>
        /// Waits for GetHostSerial started by BeginGetHostSerial and returns its result or throws its exception.
        /// </summary>
        /// <param name="asyncResult">The result BeginGetHostSerial returned</param>
        /// <returns>A serial number for the current device on which the code is executed</returns>
        public string EndGetHostSerial(IAsyncResult asyncResult)
        {
            return ((Func<string>)asyncResult.AsyncState).EndInvoke(asyncResult);
        }

        /// <summary>
        /// Finds every type of the assembly, public or not, marked with SensorDriverAttribute, and makes
        /// its driver information.
        /// </summary>
        private static Dictionary<IDriverInformation, Type> FindDrivers(Assembly assembly)
        {
            var drivers = new Dictionary<IDriverInformation, Type>();
            foreach (Type type in assembly.GetTypes())
            {
                foreach (SensorDriverAttribute attribute in type.GetCustomAttributes(typeof(SensorDriverAttribute), false))
                {
                    drivers.Add((IDriverInformation)Activator.CreateInstance(attribute.DriverInformationType, true), type);
                }
            }

            return drivers;
        }
    }
}
