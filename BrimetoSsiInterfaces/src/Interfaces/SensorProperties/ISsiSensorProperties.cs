using System;

namespace Brimeto.Ssi.Interfaces.SensorProperties
{
    /// <summary>
    /// Methods to read the properties of a sensor (name, serial number, firmware, ...).
    /// </summary>
    public interface ISsiSensorProperties : ISsiInterface
    {
        /// <summary>
        /// Gets the property.
        /// </summary>
        /// <param name="sensorPropertyType">The sensor property type.</param>
        /// <returns>The property.</returns>
        TSensorProperty GetProperty<TSensorProperty>(SensorPropertyType<TSensorProperty> sensorPropertyType) where TSensorProperty : class, ISensorProperty;

        /// <summary>
        /// Gets the property.
        /// </summary>
        /// <returns>The property.</returns>
        TSensorProperty GetProperty<TSensorProperty>() where TSensorProperty : class, ISensorProperty;

        /// <summary>
        /// Checks whether the property exists.
        /// </summary>
        /// <param name="sensorPropertyType">The sensor property type.</param>
        /// <returns>The result.</returns>
        bool HasProperty(SensorPropertyType sensorPropertyType);

        /// <summary>
        /// Gets the property.
        /// </summary>
        /// <param name="sensorPropertyType">The sensor property type.</param>
        /// <returns>The property.</returns>
        ISensorProperty GetProperty(SensorPropertyType sensorPropertyType);

        /// <summary>
        /// Asynchronous version: get property.
        /// </summary>
        /// <param name="callback">The optional callback.</param>
        /// <param name="state">The optional async result state.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginGetProperty<TSensorProperty>(AsyncCallback callback, Object state) where TSensorProperty : class, ISensorProperty;

        /// <summary>
        /// Asynchronous version: get property.
        /// </summary>
        /// <param name="callback">The optional callback.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginGetProperty<TSensorProperty>(AsyncCallback callback) where TSensorProperty : class, ISensorProperty;

        /// <summary>
        /// Waits for the async operation to complete and returns its result.
        /// </summary>
        /// <param name="asyncResult">The async result.</param>
        /// <returns>The property.</returns>
        TSensorProperty EndGetProperty<TSensorProperty>(IAsyncResult asyncResult) where TSensorProperty : class, ISensorProperty;
    }
}
