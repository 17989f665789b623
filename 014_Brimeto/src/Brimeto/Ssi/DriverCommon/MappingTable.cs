using System.Collections.Generic;

namespace Brimeto.Ssi.DriverCommon
{
    /// <summary>
    /// One-to-one table between keys and values, filled once by the derived class and shared
    /// through <see cref="Map"/>.
    /// </summary>
    /// <typeparam name="TSelf">The derived table type.</typeparam>
    /// <typeparam name="TKey">The key type.</typeparam>
    /// <typeparam name="TValue">The value type.</typeparam>
    public abstract class MappingTable<TSelf, TKey, TValue>
        where TSelf : MappingTable<TSelf, TKey, TValue>, new()
    {
        /// <summary>
        /// The single filled instance of the table.
        /// </summary>
        public static readonly TSelf Map = new TSelf();

        private readonly Dictionary<TKey, TValue> _keyToValue = new Dictionary<TKey, TValue>();

        private readonly Dictionary<TValue, TKey> _valueToKey = new Dictionary<TValue, TKey>();

        /// <summary>
        /// Initializes a new instance of the table and fills it.
        /// </summary>
        protected MappingTable()
        {
            Fill();
        }

        /// <summary>
        /// Fills the table through <see cref="Add"/>.
        /// </summary>
        protected virtual void Fill()
        {
        }

        /// <summary>
        /// Adds a key and its value.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="value">The value.</param>
        protected void Add(TKey key, TValue value)
        {
            _keyToValue.Add(key, value);
            _valueToKey.Add(value, key);
        }

        /// <summary>
        /// Returns the value mapped to the key.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns>The mapped value.</returns>
        /// <exception cref="KeyNotFoundException">The key is not in the table.</exception>
        public TValue MapKeyToValue(TKey key)
        {
            return _keyToValue[key];
        }

        /// <summary>
        /// Returns the key mapped to the value.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>The mapped key.</returns>
        /// <exception cref="KeyNotFoundException">The value is not in the table.</exception>
        public TKey MapValueToKey(TValue value)
        {
            return _valueToKey[value];
        }

        /// <summary>
        /// Tells whether the table holds a value for the key.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns><c>true</c> if the key is in the table.</returns>
        public bool HasValueForKey(TKey key)
        {
            return _keyToValue.ContainsKey(key);
        }

        /// <summary>
        /// Tells whether the table holds a key for the value.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns><c>true</c> if the value is in the table.</returns>
        public bool HasKeyForValue(TValue value)
        {
            return _valueToKey.ContainsKey(value);
        }
    }
}
