using System;

namespace Brimeto.Ssi.Interfaces.ServiceInfo
{
    /// <summary>
    /// Methods to read the service information of a sensor.
    /// </summary>
    public interface ISsiServiceInfo : ISsiInterface
    {
        /// <summary>
        /// Gets the info.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <returns>The info.</returns>
        IServiceInfo GetInfo(ServiceInfoType type);

        /// <summary>
        /// Gets the info.
        /// </summary>
        /// <param name="serviceInfoType">The service info type.</param>
        /// <returns>The info.</returns>
        TServiceInfo GetInfo<TServiceInfo>(ServiceInfoType<TServiceInfo> serviceInfoType) where TServiceInfo : class, IServiceInfo;

        /// <summary>
        /// Gets the info.
        /// </summary>
        /// <returns>The info.</returns>
        TServiceInfo GetInfo<TServiceInfo>() where TServiceInfo : class, IServiceInfo;

        /// <summary>
        /// Checks whether the info exists.
        /// </summary>
        /// <param name="serviceInfoType">The service info type.</param>
        /// <returns>The result.</returns>
        bool HasInfo(ServiceInfoType serviceInfoType);

        /// <summary>
        /// Asynchronous version: get info.
        /// </summary>
        /// <param name="serviceInfoType">The service info type.</param>
        /// <param name="callback">The optional callback.</param>
        /// <param name="state">The optional async result state.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginGetInfo<TServiceInfo>(ServiceInfoType<TServiceInfo> serviceInfoType, AsyncCallback callback, Object state) where TServiceInfo : class, IServiceInfo;

        /// <summary>
        /// Asynchronous version: get info.
        /// </summary>
        /// <param name="serviceInfoType">The service info type.</param>
        /// <param name="callback">The optional callback.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginGetInfo<TServiceInfo>(ServiceInfoType<TServiceInfo> serviceInfoType, AsyncCallback callback) where TServiceInfo : class, IServiceInfo;

        /// <summary>
        /// Asynchronous version: get info.
        /// </summary>
        /// <param name="callback">The optional callback.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginGetInfo<TServiceInfo>(AsyncCallback callback) where TServiceInfo : class, IServiceInfo;

        /// <summary>
        /// Asynchronous version: get info.
        /// </summary>
        /// <param name="callback">The optional callback.</param>
        /// <param name="state">The optional async result state.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginGetInfo<TServiceInfo>(AsyncCallback callback, Object state) where TServiceInfo : class, IServiceInfo;

        /// <summary>
        /// Waits for the async operation to complete and returns its result.
        /// </summary>
        /// <param name="asyncResult">The async result.</param>
        /// <returns>The info.</returns>
        TServiceInfo EndGetInfo<TServiceInfo>(IAsyncResult asyncResult) where TServiceInfo : class, IServiceInfo;
    }
}
