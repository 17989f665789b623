using System;
using System.Globalization;
using System.Reflection;

namespace Brimeto.Ssi.DriverCommon.Connection
{
    public partial class ConnectionParameterDiagnosticSettings
    {
        #region Methods

        /// <summary>
        /// Sets the property named <paramref name="propertyName"/> of <paramref name="instance"/> to
        /// <paramref name="value"/>, converted to the property's type.
        /// </summary>
        /// <typeparam name="T">The type of the instance.</typeparam>
        /// <param name="instance">The instance whose property is set.</param>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="value">The value to set.</param>
        private static void ParseAndSet<T>(T instance, string propertyName, object value)
        {
            PropertyInfo property = instance.GetType().GetProperty(propertyName);
            property.SetValue(instance, Convert.ChangeType(value, property.PropertyType, CultureInfo.InvariantCulture), null);
        }

        #endregion
    }
}
