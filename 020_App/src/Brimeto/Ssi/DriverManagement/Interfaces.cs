/*
 * Public contracts for a driver manager and for an ISV identity. The manager lists, creates,
 * loads, checks and registers driver assemblies and reports a host serial.
 */
namespace Brimeto.Ssi.DriverManagement
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using App.Licensing;

    public interface IDriverManager
    {
        IDriver CreateDriver(IDriverInformation driverInformation);

        IDriver LoadFrom(string driverAssemblyPath);

        IList<IDriverInformation> ListAvailableDrivers();

        bool IsSupported(Assembly assembly);

        bool IsSupported(string driverAssemblyPath);

        bool IsLicensed(Assembly assembly);

        bool IsLicensed(string driverAssemblyPath);

        IDriverInformation[] RegisterDriverAssembly(Assembly assembly);

        string GetHostSerial();

        /// <summary>
        /// Together with EndGetHostSerial this follows the IAsyncResult pattern: pass the result
        /// from Begin to End to get the serial.
        /// </summary>
        IAsyncResult BeginGetHostSerial(AsyncCallback asyncCallback);

        string EndGetHostSerial(IAsyncResult asyncResult);
    }

    public interface IIsvDetails
    {
        string IsvName { get; }

        string ApplicationId { get; }
    }
}
