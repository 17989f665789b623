using System.Collections.Generic;

namespace Brimeto.Types
{
	/// <summary>
	/// stellt eine erweiterte Version des Dictionaries dar, mit der neue eintraege hinzugefuegt oder
	/// durch einen neuen ersetzt werden koennen. Zusaetzlich kann bei versuchten Hinzufuegungen zurueckgegeben werden ob
	/// die Aktion erfolgreich war.
	/// </summary>
	/// <typeparam name="TKey"></typeparam>
	/// <typeparam name="TValue"></typeparam>
	internal class MyMap<TKey, TValue> : Dictionary<TKey, TValue> where TValue: class
	{
		/// <summary>
		/// Fuegt ein Element hinzu oder ersetzt es, wenn der Schluessel vorhanden ist.
		/// </summary>
		/// <param name="key"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		public bool AddOrAssign(TKey key, TValue value)
		{
			return AddOrAssign(key, value, true);
		}

		/// <summary>
		/// Fuegt ein Element hinzu oder ersetzt es, wenn der Schluessel vorhanden ist.
		/// </summary>
		/// <param name="key"></param>
		/// <param name="value"></param>
		/// <param name="replace"></param>
		/// <returns></returns>
		public bool AddOrAssign(TKey key, TValue value, bool replace)
		{
			// Returns false only when the key exists and replace is false; a new key or a
			// replacement returns true.
			if (ContainsKey(key))
			{
				if (replace)
				{
					// The indexer overwrites the existing value without removing the key, so the
					// key keeps its entry.
					this[key] = value;
				}
				else
				{
					return false;
				}
			}
			else
			{
				// Add is reached only for a missing key, so it cannot throw for a duplicate here.
				Add(key, value);
			}
			return true;
		}

		/// <summary>
		/// Removes the value with the specified key from the <see cref="T:System.Collections.Generic.Dictionary`2" />.
		/// </summary>
		/// <param name="key">The key of the element to remove.</param>
		/// <returns>
		/// true if the element is successfully removed; otherwise, false. This method also returns false if <paramref name="key" /> was not found in the original <see cref="T:System.Collections.Generic.Dictionary`2" />.
		/// </returns>
		public new bool Remove(TKey key)
		{
			// Hides the base Remove; calls made through a Dictionary reference still reach the
			// base method directly.
			return base.Remove(key);
		}

		#region Contructors
		/// <summary>
		/// Initializes the map.
		/// </summary>
		public MyMap()
		{ }

		/// <summary>
		/// Initializes the map.
		/// </summary>
		public MyMap(IDictionary<TKey, TValue> dictionary)
			: base(dictionary)
		{ }

		/// <summary>
		/// Initializes the map.
		/// </summary>
		public MyMap(IEqualityComparer<TKey> comparer)
			: base(comparer)
		{ }

		/// <summary>
		/// Initializes the map.
		/// </summary>
		public MyMap(int capacity)
			: base(capacity)
		{ }

		/// <summary>
		/// Initializes the map.
		/// </summary>
		public MyMap(IDictionary<TKey, TValue> dictionary, IEqualityComparer<TKey> comparer)
			: base(dictionary, comparer)
		{ }

		/// <summary>
		/// Initializes the map.
		/// </summary>
		public MyMap(int capacity, IEqualityComparer<TKey> comparer)
			: base(capacity, comparer)
		{ }
		#endregion
	}
}
