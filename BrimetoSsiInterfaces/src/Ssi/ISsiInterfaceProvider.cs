using System.Collections.Generic;

namespace Brimeto.Ssi
{
    /// <summary>
    /// Provides the <see cref="ISsiInterface"/>s of a sensor.
    /// </summary>
    public interface ISsiInterfaceProvider
    {
        /// <summary>
        /// Gets the interface.
        /// </summary>
        /// <typeparam name="T">The <see cref="ISsiInterface"/> type.</typeparam>
        /// <returns>The requested interface.</returns>
        T GetInterface<T>() where T : class, ISsiInterface;

        /// <summary>
        /// Gets the interface identified by <paramref name="interfaceType"/>.
        /// </summary>
        /// <typeparam name="TSsiInterface">The <see cref="ISsiInterface"/> type.</typeparam>
        /// <param name="interfaceType">The <see cref="InterfaceType"/> requested.</param>
        /// <returns>The requested interface.</returns>
        TSsiInterface GetInterface<TSsiInterface>(InterfaceType<TSsiInterface> interfaceType) where TSsiInterface : class, ISsiInterface;

        /// <summary>
        /// Lists the supported interface types.
        /// </summary>
        /// <returns>The supported <see cref="InterfaceType"/>s.</returns>
        IEnumerable<InterfaceType> ListSupportedInterfaceTypes();

        /// <summary>
        /// Determines whether the interface is supported.
        /// </summary>
        /// <param name="interfaceType">The interface type.</param>
        /// <returns><c>true</c> if the interface is supported; <c>false</c> otherwise.</returns>
        bool IsSupported(InterfaceType interfaceType);

        /// <summary>
        /// Determines whether the interface is supported.
        /// </summary>
        /// <typeparam name="TSsiInterface">The <see cref="ISsiInterface"/> type.</typeparam>
        /// <returns><c>true</c> if the interface is supported; <c>false</c> otherwise.</returns>
        bool IsSupported<TSsiInterface>() where TSsiInterface : class, ISsiInterface;

        /// <summary>
        /// Lists the licensed interface types.
        /// </summary>
        /// <returns>The licensed <see cref="InterfaceType"/>s.</returns>
        IEnumerable<InterfaceType> ListLicensedInterfaceTypes();

        /// <summary>
        /// Determines whether the interface is licensed.
        /// </summary>
        /// <param name="interfaceType">The interface type.</param>
        /// <returns><c>true</c> if the interface is licensed; <c>false</c> otherwise.</returns>
        bool IsLicensed(InterfaceType interfaceType);

        /// <summary>
        /// Determines whether the interface is licensed.
        /// </summary>
        /// <typeparam name="TSsiInterface">The <see cref="ISsiInterface"/> type.</typeparam>
        /// <returns><c>true</c> if the interface is licensed; <c>false</c> otherwise.</returns>
        bool IsLicensed<TSsiInterface>() where TSsiInterface : class, ISsiInterface;
    }
}
