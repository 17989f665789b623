namespace Brimeto.Ssi.DriverCommon.Interfaces.SensorProperties
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Brimeto.Ssi.Interfaces;
    using Brimeto.Ssi.Interfaces.SensorProperties;

    /// <summary>
    ///     This is the abstract implementation class of the
    ///     <see cref="ISsiSensorProperties"/> interface. Derive from this
    ///     class and implement to override the data returned from those
    ///     methods if in differenct.
    /// </summary>
    public abstract class SsiSensorPropertiesBase : ISsiSensorProperties
    {
        /// <summary>
        ///     Gets the properties.
        /// </summary>
        /// <value>
        ///     The properties.
        /// </value>
        protected abstract IEnumerable<ISensorProperty> Properties { get; }

        /// <summary>
        ///     Gets the sensor property.
        /// </summary>
        /// <typeparam name="TSensorProperty">
        ///     The type of the sensor property.
        /// </typeparam>
        /// <param name="sensorPropertyType">
        ///     The sensor property type being requested.
        /// </param>
        /// <returns>
        ///     The requested sensor property if it exists, otherwise null.
        /// </returns>
        public virtual TSensorProperty GetProperty<TSensorProperty>(
            SensorPropertyType<TSensorProperty> sensorPropertyType)
            where TSensorProperty : class, ISensorProperty
        {
            // Returns null when no entry has this type, but SingleOrDefault throws if Properties
            // holds two entries with the same type; a match of a different class also yields null
            // from the cast.
            return Properties.SingleOrDefault(
                p => p.SensorPropertyType == sensorPropertyType)
                as TSensorProperty;
        }

        /// <summary>
        ///     Gets the sensor property.
        /// </summary>
        /// <typeparam name="TSensorProperty">
        ///     The type of the sensor property.
        /// </typeparam>
        /// <returns>
        ///     The requested sensor property if it exists, otherwise null.
        /// </returns>
        public virtual TSensorProperty GetProperty<TSensorProperty>()
            where TSensorProperty : class, ISensorProperty
        {
            // Matches by runtime class; two entries assignable to TSensorProperty make
            // SingleOrDefault throw. The trailing cast has no further effect.
            return Properties.OfType<TSensorProperty>().SingleOrDefault() as TSensorProperty;
        }

        /// <summary>
        ///     Checks if the <see cref="ISsiSensorProperties"/> interface has a <see cref="ISensorProperty"/> object
        ///     that corresponds to the given <see cref="SensorPropertyType"/>.
        /// </summary>
        /// <param name="sensorPropertyType">
        ///     The <see cref="SensorPropertyType"/> being requested.
        /// </param>
        /// <returns>
        ///     true if the <see cref="ISsiSensorProperties"/> has a <see cref="ISensorProperty"/> object 
        ///     for that <see cref="SensorPropertyType"/>, otherwise false.
        /// </returns>
        public virtual bool HasProperty(SensorPropertyType sensorPropertyType)
        {
            // Any stops at the first match, so duplicates do not throw here as they do in
            // GetProperty.
            return Properties.Any(p => p.SensorPropertyType == sensorPropertyType);
        }

        /// <summary>
        ///     Gets the sensor property.
        /// </summary>
        /// <param name="sensorPropertyType">
        ///     The sensor property type.
        /// </param>
        /// <returns>
        ///     The sensor property requested. If the property is not supported
        ///     or not available this method will return null.
        /// </returns>
        public virtual ISensorProperty GetProperty(
            SensorPropertyType sensorPropertyType)
        {
            // Same uniqueness rule as the typed overload: no match gives null, duplicate types
            // throw.
            return Properties.SingleOrDefault(p => p.SensorPropertyType == sensorPropertyType);
        }

        /// <summary>
        ///     Begins asynchronously gettings a <see cref="ISensorProperty"/>
        ///     of a particular type from the <see cref="ISsiSensorProperties"/>.
        /// </summary>
        /// <typeparam name="TSensorProperty">
        ///     The type of <see cref="ISensorProperty"/> being requested.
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
        public virtual IAsyncResult BeginGetProperty<TSensorProperty>(
            AsyncCallback callback,
            Object state)
            where TSensorProperty : class, ISensorProperty
        {
            // Runs the class-based GetProperty through AsyncHelper; the result or any exception is
            // collected by passing the IAsyncResult to EndGetProperty.
            return AsyncHelper.BeginMethod<TSensorProperty>(
                GetProperty<TSensorProperty>,
                callback,
                state);
        }

        /// <summary>
        ///     Begins asynchronously gettings a <see cref="ISensorProperty"/>
        ///     of a particular type from the <see cref="ISsiSensorProperties"/>.
        /// </summary>
        /// <typeparam name="TSensorProperty">
        ///     The type of <see cref="ISensorProperty"/> being requested.
        /// </typeparam>
        /// <param name="callback">
        ///     The asynchronous callback.
        /// </param>
        /// <returns>
        ///     The generated <see cref="IAsyncResult"/> to be used when
        ///     calling the End method of this interface.
        /// </returns>
        public virtual IAsyncResult BeginGetProperty<TSensorProperty>(AsyncCallback callback)
            where TSensorProperty : class, ISensorProperty
        {
            // Forwards with a null state object.
            return BeginGetProperty<TSensorProperty>(callback, null);
        }

        /// <summary>
        ///     Ends asynchronously gettings a <see cref="ISensorProperty"/>
        ///     of a particular type from the <see cref="ISsiSensorProperties"/>.
        /// </summary>
        /// <typeparam name="TSensorProperty">
        ///     The type of <see cref="ISensorProperty"/> being requested.
        /// </typeparam>
        /// <param name="asyncResult">
        ///     The async result.
        /// </param>
        /// <returns>
        ///     The requested setting value cast to the appropriate type.
        /// </returns>
        public virtual TSensorProperty EndGetProperty<TSensorProperty>(IAsyncResult asyncResult)
            where TSensorProperty : class, ISensorProperty
        {
            // The TSensorProperty given here must match the one used at Begin, since the result is
            // read back as that type.
            return AsyncHelper.EndMethod<TSensorProperty>(asyncResult);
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
                return InterfaceType.SensorProperties;
            }
        }
    }
}
