using System;
using System.Linq;
using System.Reflection;
using Brimeto.Ssi;
using Brimeto.Ssi.Driver.CarpoBased.Driver.M3.Windows;
using Brimeto.Ssi.Driver.CarpoBased.Driver.PLT.Windows;
using Brimeto.Ssi.DriverManagement;
using Xunit;

namespace Brimeto.Tests.CarpoDrivers
{
    public class CarpoDriverTests
    {
        /// <summary>
        /// The three driver assemblies, in the order the licence-name assertion lists them. RSeries
        /// is loaded by assembly name, not through one of its types.
        /// </summary>
        static readonly Assembly[] DriverAssemblies =
        {
            typeof(PLTDriver).Assembly,
            Assembly.Load("Brimeto.Ssi.Driver.CarpoBased.Driver.RSeries.Windows"),
            typeof(M3Driver).Assembly,
        };

        [Fact]
        public void EachDriverIsListedUnderItsOwnLicenceNameBeforeAnyNativeCall()
        {
            var manager = new DriverManager(IsvDetails.Developer);
            var drivers = DriverAssemblies.Select(assembly => Assert.Single(manager.RegisterDriverAssembly(assembly))).ToList();

            // The licence check is keyed on these names.
            Assert.Equal(new[] { "BrimetoPLT", "BrimetoRSeries", "BrimetoM3" }, drivers.Select(driver => driver.LicenseName));
            // Three distinct ids and three listed drivers show that no registration took the place
            // of another.
            Assert.Equal(3, drivers.Select(driver => driver.UniqueId).Distinct().Count());
            Assert.Equal(3, manager.ListAvailableDrivers().Count);
            // One release of the SDK: a driver reporting another version or copyright kept a stale literal.
            Assert.Single(drivers.Select(driver => driver.Version).Distinct());
            Assert.Single(drivers.Select(driver => driver.Copyright).Distinct());
        }

        [Fact]
        public void CreatingADriverWithoutItsNativeLibraryFailsForThatReasonEveryTime()
        {
            // Across the three assemblies there must be exactly one IDriver type each.
            var driverTypes = DriverAssemblies.SelectMany(assembly => assembly.GetTypes()).Where(type => typeof(IDriver).IsAssignableFrom(type)).ToList();
            Assert.Equal(3, driverTypes.Count);
            foreach (var driverType in driverTypes)
            {
                // The second attempt must still show DllNotFoundException among the causes. A
                // failure cached by the first attempt has to keep it as an inner exception.
                for (int attempt = 0; attempt < 2; attempt++)
                {
                    // As the code past the licence check creates it.
                    var error = Assert.ThrowsAny<Exception>(() => Activator.CreateInstance(driverType,
                        BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { null }, null));
                    // The whole chain is searched because Activator.CreateInstance wraps a
                    // constructor's exception in TargetInvocationException.
                    Assert.True(Causes(error).Any(cause => cause is DllNotFoundException), driverType + ": " + error);
                }
            }
        }

        /// <summary>
        /// The error and the errors it wraps.
        /// </summary>
        static System.Collections.Generic.IEnumerable<Exception> Causes(Exception error)
        {
            for (var cause = error; cause != null; cause = cause.InnerException)
            {
                yield return cause;
            }
        }
    }
}
