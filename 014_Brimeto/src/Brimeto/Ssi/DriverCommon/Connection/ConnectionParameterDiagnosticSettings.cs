using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Brimeto.Ssi.Connection;

namespace Brimeto.Ssi.DriverCommon.Connection
{
    /// <summary>
    /// This class enables the user to include additional diagnostic data into the SSI Connection Log.
    /// </summary>
    /// <seealso cref="Brimeto.Ssi.Connection.IConnectionParameterDiagnosticSettings" />
    public partial class ConnectionParameterDiagnosticSettings : IConnectionParameterDiagnosticSettings
    {
        #region Properties

        /// <summary>
        /// Gets the type of the parameter, which is always <see cref="ConnectionParameterType.DiagnosticSettings" />.
        /// </summary>
        /// <value>
        /// The type.
        /// </value>
        public ConnectionParameterType Type
        {
            // Fixed value, so consumers can find this parameter among the others by its type
            // alone.
            get { return ConnectionParameterType.DiagnosticSettings; }
        }

        #endregion

        #region Fields

        /// <summary>
        /// The key-value-dictionary used to store diagnostic data.
        /// </summary>
        private readonly Dictionary<string, object> diagnosticData = new Dictionary<string, object>();

        #endregion

        #region Methods

        /// <summary>
        /// Sets the diagnostic value with the specified key in the internal dictionary.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="value">The value.</param>
        public void Set(string key, object value)
        {
            // The indexer overwrites an existing key instead of throwing, so setting the same key
            // twice keeps only the last value.
            diagnosticData[key] = value;
        }

        /// <summary>
        /// Determines whether an diagnostic value with the specified key has been added before.
        /// </summary>
        /// <param name="key">The key to look for.</param>
        /// <returns>
        ///   <c>true</c> if an value with <paramref name="key"/> has been added before; <c>false</c> otherwise.
        /// </returns>
        public bool Contains(string key)
        {
            return diagnosticData.ContainsKey(key);
        }

        /// <summary>
        /// Gets the diagnostic value for the specified key.
        /// </summary>
        /// <typeparam name="T">The requested data type.</typeparam>
        /// <param name="key">The key.</param>
        /// <returns>
        /// A value of type <typeparamref name="T"/> if successful; otherwise -- an exception will be raised.
        /// </returns>
        public T Get<T>(string key)
        {
            // Throws KeyNotFoundException for an unknown key and InvalidCastException or
            // FormatException when the value cannot be converted. The invariant culture keeps
            // "1.5" parsing the same on every machine.
            return (T)Convert.ChangeType(diagnosticData[key], typeof(T), CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Adds the properties of the specified <paramref name="instance" /> into the log data.
        /// </summary>
        /// <typeparam name="T">The type of the instance.</typeparam>
        /// <param name="instance">The instance should be of a class with only string properties.</param>
        /// <param name="prefix">The prefix should help to identify the additional data in the log.</param>
        /// <exception cref="System.ArgumentNullException">instance</exception>
        public void GetClass<T>(T instance, string prefix)
        {
            while (instance == null)
            {
                throw new ArgumentNullException("instance");
            }

            // When no key carries the prefix, the instance is returned untouched.
            if (diagnosticData.All(x => !x.Key.StartsWith(prefix)))
            {
                return;
            }

            foreach (KeyValuePair<string, object> kv in diagnosticData.Where(x => x.Key.StartsWith(prefix)))
            {
                try
                {
                    // The key is expected to look like "prefix.Name": with prefix "Dev", the key
                    // "Dev.Model" becomes "Model". A key equal to the prefix alone makes Substring
                    // throw, and the catch below skips it.
                    string adjustedKey = kv.Key.Substring(prefix.Length + 1);
                    // Each key is set on its own, so one failing property leaves the others
                    // already set.
                    ParseAndSet(instance, adjustedKey, kv.Value);
                }
                catch (Exception)
                {
                    // Ignore, if we can't do anything useful
                }
            }
        }

        /// <summary>
        /// Loads the properties with the specified <paramref name="prefix" /> into a new instance of <typeparamref name="T" />.
        /// </summary>
        /// <typeparam name="T">A class with only string properties.</typeparam>
        /// <param name="prefix">The prefix should help to identify the additional data in the log.</param>
        /// <returns>
        /// An instance of T with all properties carrying the provided <paramref name="prefix" /> set.
        /// </returns>
        public T GetClass<T>(string prefix) where T : class, new()
        {
            // A new instance is created even when no key matches, so callers get default property
            // values instead of null.
            T item = new T();
            GetClass(item, prefix);
            return item;
        }

        #endregion
    }
}
