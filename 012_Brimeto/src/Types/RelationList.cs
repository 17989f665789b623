using System;
using System.Collections;
using System.Collections.Generic;

namespace Brimeto.Types
{
	/// <summary>
	/// stellt eine Liste dar, die weiss, wo sie hingehört. Beim Hinzufuegen neuer Elemente wird der Parent 
	/// des Listeninhaltes auf den konfigurierten Parent gesetzt.
	/// </summary>
	/// <typeparam name="T"></typeparam>
	internal class RelationList<T> : IList<T>
		where T : class
	{
		/// <summary>
		/// Callbacks receive this list as sender and the affected item, once for each item added or
		/// refreshed.
		/// </summary>
		internal delegate void InsertModifyer(object sender, object item);

		internal delegate void Refreshed(object sender, object item);

		/// <summary>
		/// Owner assigned to every ICollectableBase item added through this list and cleared on
		/// removal.
		/// </summary>
		protected ICollectableBase parent;
		protected List<T> theList;

		/// <summary>
		/// Initialisiert die Liste und weisst ihr einen Parent zu.
		/// </summary>
		/// <param name="parent"></param>
		public RelationList(ICollectableBase parent)
		{
			this.parent = parent;
			theList = new List<T>();
		}

		/// <summary>
		/// Initialisiert die Liste mit den uebergebenen Elementen und weist ihr den geforderten Parent zu.
		/// </summary>
		/// <param name="parent"></param>
		/// <param name="collection"></param>
		public RelationList(ICollectableBase parent, IEnumerable<T> collection)
		{
			this.parent = parent;
			// Items passed to this constructor are copied in without having their Parent set.
			theList = new List<T>(collection);
		}

		/// <summary>
		/// Initialisiert die Liste mit der angegebenen Kapazitaet und weist ihr den geforderten Parent zu.
		/// </summary>
		/// <param name="parent"></param>
		/// <param name="capacity"></param>
		public RelationList(ICollectableBase parent, int capacity)
		{
			this.parent = parent;
			theList = new List<T>(capacity);
		}

		#region Hilfsroutinen Parent setzen
		/// <summary>
		/// Routine setzt den Parent auf null, falls das Element kein ICollectableBase unterstuettet.
		/// </summary>
		/// <param name="item"></param>
		protected void ClearParent(T item)
		{
			if (item == null)
				return;
			// Items that do not implement ICollectableBase are stored as they are, with no parent
			// link.
			if (item as ICollectableBase != null)
				(item as ICollectableBase).Parent = null;
		}

		/// <summary>
		/// Routine setzt den Parent auf den Parent der Liste, falls das Element diesen unterstuetzt.
		/// </summary>
		/// <param name="item"></param>
		protected void SetParent(T item)
		{
			if (item == null)
				return;
			if (item as ICollectableBase != null)
				(item as ICollectableBase).Parent = parent;
		}
		#endregion

		/// <summary>
		/// Sortiert die komplette List mit einem mitgelieferteh Comparer.
		/// </summary>
		/// <param name="comparer"></param>
		public virtual void Sort(IComparer<T> comparer)
		{
			theList.Sort(0, theList.Count, comparer);
		}

		/// <summary>
		/// Sortiert die Liste ab einem bestimmten Index mit einem mitgelieferten Comparer.
		/// </summary>
		/// <param name="comparer"></param>
		/// <param name="index"></param>
		/// <param name="count"></param>
		public virtual void Sort(int index, int count, IComparer<T> comparer)
		{
			theList.Sort(index, count, comparer);
		}

		/// <summary>
		/// Aktualisiert die Elemente
		/// </summary>
		/// <param name="refresh"></param>
		public virtual void Refresh(Refreshed refresh)
		{
			if ((theList == null) || (theList.Count == 0))
				return;
			if (refresh != null)
				foreach (T item in theList)
					refresh(this, item);
		}

		/// <summary>
		/// fügt das übergebene Element hinzu
		/// </summary>
		/// <param name="item"></param>
		public virtual void Add(T item, InsertModifyer modifyer)
		{
			// The item is stored first and its parent set afterwards, so the modifyer sees it
			// already in the list and already owned.
			theList.Add(item);
			SetParent(item);
			if (modifyer != null)
				modifyer(this, item);
		}

		/// <summary>
		/// Fügt die angegebene Sammlung dem Ende der Liste hinzu.
		/// </summary>
		/// <param name="collection"></param>
		public virtual void AddRange(IEnumerable<T> collection, InsertModifyer modifyer)
		{
			theList.AddRange(collection);
			// The collection is enumerated twice, once by AddRange and once here, so it must yield
			// the same items both times.
			foreach (T item in collection)
			{
				SetParent(item);
				if (modifyer != null)
					modifyer(this, item);
			}
		}

		/// <summary>
		/// Fügt das uebergebene Element an einer bestimmten Position ein.
		/// </summary>
		/// <param name="index"></param>
		/// <param name="item"></param>
		public virtual void Insert(int index, T item, InsertModifyer modifyer)
		{
			theList.Insert(index, item);
			SetParent(item);
			if (modifyer != null)
				modifyer(this, item);
		}

		/// <summary>
		/// Fügt die angegebene Sammlung an einem bestimmten Index ein.
		/// </summary>
		/// <param name="index"></param>
		/// <param name="collection"></param>
		public virtual void InsertRange(int index, IEnumerable<T> collection, InsertModifyer modifyer)
		{
			theList.InsertRange(index, collection);
			// The collection is enumerated twice here as well, so it must give the same items on
			// each pass.
			foreach (T item in collection)
			{
				SetParent(item);
				if (modifyer != null)
					modifyer(this, item);
			}
		}

		/// <summary>
		/// Entfernt das erste gefundene vorkommen eines entsprechenden Elements.
		/// </summary>
		/// <param name="item"></param>
		/// <returns></returns>
		public virtual bool Remove(T item)
		{
			bool ret = theList.Remove(item);
			// The parent is cleared even when the item was not found, which detaches an item owned
			// by another list.
			ClearParent(item);
			return ret;
		}

		/// <summary>
		/// entfernt alle übereinstimmenden elemente der liste
		/// </summary>
		/// <param name="match"></param>
		public virtual int RemoveAll(Predicate<T> match)
		{
			// Matches are collected before removal, since RemoveAll does not report which items it
			// removed.
			List<T> toClear = theList.FindAll(match);
			int ret = theList.RemoveAll(match);
			foreach (T item in toClear)
			{
				ClearParent(item);
			}
			return ret;
		}

		/// <summary>
		/// entfernt das Element am übergebenen Index
		/// </summary>
		/// <param name="index"></param>
		public virtual void RemoveAt(int index)
		{
			// The item is read first because the index no longer refers to it after RemoveAt.
			T item = theList[index];
			ClearParent(item);
			theList.RemoveAt(index);
		}

		/// <summary>
		/// entfernt die angegebene Anzahl Elemente ab dem übergebenen Index
		/// </summary>
		/// <param name="index"></param>
		public virtual void RemoveRange(int index, int count)
		{
			// GetRange copies the references before removal so their parents can be cleared
			// afterwards; it throws on an invalid range before anything changes.
			List<T> toClear = theList.GetRange(index, count);
			theList.RemoveRange(index, count);
			foreach (T item in toClear)
			{
				ClearParent(item);
			}
		}

		/// <summary>
		/// konvertiert die liste in ein array
		/// </summary>
		/// <returns></returns>
		public virtual T[] ToArray()
		{
			return theList.ToArray();
		}

		#region IList<T> Members
		/// <summary>
		/// fügt die angegebene T-Instanz der Liste hinzu.
		/// </summary>
		public void Add(T item)
		{
			Add(item, null);
		}

		public void Clear()
		{
			// Clear empties the list and clears the Parent of the removed items.
			foreach (T item in theList)
				ClearParent(item);
			theList.Clear();
		}

		public bool Contains(T item)
		{
			return theList.Contains(item);
		}

		public void CopyTo(T[] array, int arrayIndex)
		{
			theList.CopyTo(array, arrayIndex);
		}

		public int Count
		{
			get { return theList.Count; }
		}

		public bool IsReadOnly
		{
			get { return (theList as IList<T>).IsReadOnly; }
		}

		public IEnumerator<T> GetEnumerator()
		{
			return theList.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return theList.GetEnumerator();
		}

		/// <summary>
		/// findet die angegebene T-Instanz in der Liste und gibt den
		/// darzu gefuehrten Index zurueck.
		/// </summary>
		public int IndexOf(T item)
		{
			return theList.IndexOf(item);
		}

		public void Insert(int index, T item)
		{
			Insert(index, item, null);
		}

		/// <summary>
		/// gibt das T-Objekt zurueck, welches sich am angegebenen Index in der Liste
		/// befindet. Sollte der Index nicht bekannt sein, kann mit IndexOf ein Such-
		/// lauf gestartet werden.
		/// </summary>
		public T this[int index]
		{
			get { return theList[index]; }
			// The replaced item keeps its Parent; only the new value gets this list's parent.
			set { theList[index] = value; SetParent(value); }
		}
		#endregion
	}
}
