namespace Brimeto.Ssi.DriverCommon.Interfaces.ServiceInfo
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Brimeto.Ssi.Interfaces;
    using Brimeto.Ssi.Interfaces.ServiceInfo;

    /// <summary>
    ///     This is an abstract implementation class of the ISsiServiceInfo
    ///     interface. Drivers should derive from this class and implement it.
    /// </summary>
    public abstract class SsiServiceInfoBase : ISsiServiceInfo
    {
        /// <summary>
        ///     Gets the service infos.
        /// </summary>
        /// <value>
        ///     The service infos.
        /// </value>
        protected abstract IEnumerable<IServiceInfo> ServiceInfos { get; }

        /// <summary>
        ///     Gets the sensor information.
        /// </summary>
        /// <param name="type">
        ///     The service Info Type being requested.
        /// </param>
        /// <returns>
        ///     A service information object of the requested type if it exists,
        ///     otherwise returns null.
        /// </returns>
        public virtual IServiceInfo GetInfo(ServiceInfoType type)
        {
            // SingleOrDefault returns null when no entry has this type, but throws
            // InvalidOperationException if ServiceInfos holds two entries with the same type, so
            // derived classes must keep types unique.
            return ServiceInfos.SingleOrDefault(i => i.ServiceInfoType == type);
        }

        /// <summary>
        ///     Gets the sensor information.
        /// </summary>
        /// <typeparam name="TServiceInfo">Type of our return value</typeparam>
        /// <param name="serviceInfoType">
        ///     The service Info Type being requested.
        /// </param>
        /// <returns>
        ///     A service information object of the requested type if it exists,
        ///     otherwise returns null.
        /// </returns>
        public virtual TServiceInfo GetInfo<TServiceInfo>(
               ServiceInfoType<TServiceInfo> serviceInfoType)
               where TServiceInfo : class, IServiceInfo
        {
            // The same uniqueness rule applies; a match whose runtime class is not TServiceInfo
            // comes back as null from the cast rather than throwing.
            return ServiceInfos.SingleOrDefault(i =>
                i.ServiceInfoType == serviceInfoType) as TServiceInfo;
        }

        /// <summary>
        ///     Gets the sensor information.
        /// </summary>
        /// <typeparam name="TServiceInfo">Type of our return value</typeparam>
        /// <returns>
        ///     A service information object of the requested type if it exists,
        ///     otherwise returns null.
        /// </returns>
        public virtual TServiceInfo GetInfo<TServiceInfo>()
            where TServiceInfo : class, IServiceInfo
        {
            // Matches by runtime class instead of by type tag; two entries assignable to
            // TServiceInfo make SingleOrDefault throw.
            return ServiceInfos.OfType<TServiceInfo>().SingleOrDefault();
        }

        /// <summary>
        ///     Checks if the <see cref="ISsiServiceInfo"/> interface has a <see cref="IServiceInfo"/> object
        ///     that corresponds to the given <see cref="ServiceInfoType"/>.
        /// </summary>
        /// <param name="serviceInfoType">
        ///     The <see cref="ServiceInfoType"/> being requested.
        /// </param>
        /// <returns>
        ///     true if the <see cref="ISsiServiceInfo"/> has a <see cref="IServiceInfo"/> object 
        ///     for that <see cref="ServiceInfoType"/>, otherwise false.
        /// </returns>
        public virtual bool HasInfo(ServiceInfoType serviceInfoType)
        {
            // Any stops at the first match, so unlike GetInfo it does not throw on duplicate
            // types.
            return ServiceInfos.Any(p => p.ServiceInfoType == serviceInfoType);
        }

        /// <summary>
        ///     Begins asynchronously getting a <see cref="IServiceInfo"/>
        ///     of a particular type from the <see cref="ISsiServiceInfo"/>.
        /// </summary>
        /// <typeparam name="TServiceInfo">
        ///     The type of <see cref="IServiceInfo"/> being requested.
        /// </typeparam>
        /// <param name="serviceInfoType">
        ///     The type of <see cref="ISsiServiceInfo"/> being requested.
        /// </param>
        /// <param name="callback">
        ///     The asynchronous callback.
        /// </param>
        /// <param name="state">
        ///     The asynchronous state object.
        /// </param>
        /// <returns>
        ///     The generated <see cref="IAsyncResult"/> to be used when
        ///     calling the End method of this interface.
        /// </returns>
        public virtual IAsyncResult BeginGetInfo<TServiceInfo>(
            ServiceInfoType<TServiceInfo> serviceInfoType,
            AsyncCallback callback,
            Object state)
            where TServiceInfo : class, IServiceInfo
        {
            // Runs the typed GetInfo overload through AsyncHelper; results or errors are collected
            // by passing the returned IAsyncResult to EndGetInfo.
            return AsyncHelper.BeginMethod<ServiceInfoType<TServiceInfo>, TServiceInfo>(
                GetInfo,
                serviceInfoType,
                callback,
                state);
        }

        /// <summary>
        ///     Begins asynchronously getting a <see cref="IServiceInfo"/>
        ///     of a particular type from the <see cref="ISsiServiceInfo"/>.
        /// </summary>
        /// <typeparam name="TServiceInfo">
        ///     The type of <see cref="IServiceInfo"/> being
        ///     requested.
        /// </typeparam>
        /// <param name="serviceInfoType">
        ///     The type of <see cref="ISsiServiceInfo"/> being requested.
        /// </param>
        /// <param name="callback">
        ///     The asynchronous callback.
        /// </param>
        /// <returns>
        ///     The generated <see cref="IAsyncResult"/> to be used when
        ///     calling the End method of this interface.
        /// </returns>
        public virtual IAsyncResult BeginGetInfo<TServiceInfo>(
            ServiceInfoType<TServiceInfo> serviceInfoType,
            AsyncCallback callback)
            where TServiceInfo : class, IServiceInfo
        {
            // Forwards with a null state object.
            return BeginGetInfo(serviceInfoType, callback, null);
        }        

        /// <summary>
        ///     Begins asynchronously getting a <see cref="IServiceInfo"/>
        ///     of a particular type from the <see cref="ISsiServiceInfo"/>.
        /// </summary>
        /// <typeparam name="TServiceInfo">
        ///     The type of <see cref="IServiceInfo"/> being
        ///     requested.
        /// </typeparam>
        /// <param name="callback">
        ///     The asynchronous callback.
        /// </param>
        /// <returns>
        ///     The generated <see cref="IAsyncResult"/> to be used when
        ///     calling the End method of this interface.
        /// </returns>
        public virtual IAsyncResult BeginGetInfo<TServiceInfo>(AsyncCallback callback)
            where TServiceInfo : class, IServiceInfo
        {
            // Forwards with a null state object to the overload that looks up by class rather than
            // by type tag.
            return BeginGetInfo<TServiceInfo>(callback, null);
        }

        /// <summary>
        ///     Begins asynchronously getting a <see cref="IServiceInfo"/>
        ///     of a particular type from the <see cref="ISsiServiceInfo"/>.
        /// </summary>
        /// <typeparam name="TServiceInfo">
        ///     The type of <see cref="IServiceInfo"/> being
        ///     requested.
        /// </typeparam>
        /// <param name="callback">
        ///     The asynchronous callback.
        /// </param>
        /// <param name="state">
        ///     The asynchronous state object.
        /// </param>
        /// <returns>
        ///     The generated <see cref="IAsyncResult"/> to be used when
        ///     calling the End method of this interface.
        /// </returns>
        public virtual IAsyncResult BeginGetInfo<TServiceInfo>(
            AsyncCallback callback,
            Object state)
            where TServiceInfo : class, IServiceInfo
        {
            // Uses the class-based GetInfo, so duplicate entries of the same class surface as an
            // exception at the End call rather than here.
            return AsyncHelper.BeginMethod<TServiceInfo>(
                GetInfo<TServiceInfo>,
                callback,
                state);
        }

        /// <summary>
        ///     Ends asynchronously getting a <see cref="IServiceInfo"/>
        ///     of a particular setting from the <see cref="ISsiServiceInfo"/>.
        /// </summary>
        /// <typeparam name="TServiceInfo">
        ///     The type of <see cref="IServiceInfo"/> being requested.
        /// </typeparam>
        /// <param name="asyncResult">
        ///     The async result.
        /// </param>
        /// <returns>
        ///     The requested setting value cast to the appropriate type.
        /// </returns>
        public virtual TServiceInfo EndGetInfo<TServiceInfo>(IAsyncResult asyncResult)
            where TServiceInfo : class, IServiceInfo
        {
            // The TServiceInfo given here must match the one used at Begin, since the result is
            // read back as that type.
            return AsyncHelper.EndMethod<TServiceInfo>(asyncResult);
        }

        /// <summary>
        ///     Gets the interface type.
        /// </summary>
        /// <value>
        ///     The interface type.
        /// </value>
        public InterfaceType InterfaceType
        {
            get
            {
                return InterfaceType.ServiceInfo;
            }
        }
    }
}
