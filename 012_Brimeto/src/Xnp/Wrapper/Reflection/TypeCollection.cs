/*
 * A list of DeviceValueType objects that also keeps a dictionary from each item's Type_Id to that
 * item. The add, remove and clear members hide the List versions with new and update both stores
 * together. They only run when the object is used through a TypeCollection reference, so calls
 * made through List or an interface change the list alone.
 */
using System;
using System.Collections.Generic;
using Brimeto.Types.Devices;

namespace Brimeto.Xnp.Wrapper.Reflection
{
    internal class TypeCollection : List<DeviceValueType>
    {
        private readonly string _name = string.Empty;
        /// <summary>
        /// Holds at most one item per Type_Id; the list holds the same items in insertion order.
        /// </summary>
        private readonly Dictionary<int, DeviceValueType> _types = new Dictionary<int, DeviceValueType>();

        public TypeCollection(string name)
        {
            _name = name;
        }

        /// <summary>
        /// Goes through the hidden AddRange, so items whose Type_Id is already present are dropped.
        /// </summary>
        public TypeCollection(string name, IEnumerable<DeviceValueType> collection)
        {
            _name = name;
            AddRange(collection);
        }

        public TypeCollection(string name, int capacity) : base(capacity)
        {
            _name = name;
        }

        public string Name
        {
            get { return _name; }
        }

        public Dictionary<int, DeviceValueType> Types
        {
            get { return _types;}
        }

        private void RemoveFromDictionary(DeviceValueType type)
        {
            if (_types.ContainsKey(type.Type_Id))
            {
                _types.Remove(type.Type_Id);
            }
        }


        /// <summary>
        /// Creates a fresh instance of the registered item's runtime type instead of returning the
        /// stored object; that type needs a parameterless constructor, and an unknown ID gives
        /// null.
        /// </summary>
        public DeviceValueType GetItem(int id)
        {
            if (!_types.ContainsKey(id))
            {
                return null;
            }
            object obj = Activator.CreateInstance(_types[id].GetType());
            if (obj is DeviceValueType)
            {
                return (DeviceValueType) obj;
            }
            return null;
        }

        public Type GetItemType(int id)
        {
            if (!_types.ContainsKey(id))
            {
                return null;
            }
            return _types[id].GetType();
        }

        public new void Clear()
        {
            _types.Clear();
            base.Clear();
        }

        /// <summary>
        /// An item whose Type_Id is already registered is skipped without notice, even if it is a
        /// different object.
        /// </summary>
        public new void Add(DeviceValueType item)
        {
            if (_types.ContainsKey(item.Type_Id) == false)
            {
                base.Add(item);
                _types.Add(item.Type_Id, item);
            }
        }

        public new void AddRange(IEnumerable<DeviceValueType> collection)
        {
            foreach (DeviceValueType type in collection)
            {
                Add(type);
            }
        }

        public new bool Remove(DeviceValueType item)
        {
            RemoveFromDictionary(item);
            return base.Remove(item);
        }

        /// <summary>
        /// An out-of-range index is ignored instead of raising an error.
        /// </summary>
        public new void RemoveAt(int index)
        {
            if (index >= 0 && index < Count)
            {
                DeviceValueType instance = this[index];
                RemoveFromDictionary(instance);
                base.RemoveAt(index);
            }
        }

        public new void RemoveRange(int index, int count)
        {
            // The dictionary pass stops at the end of the list: index 2 and count 5 on a list of 4
            // clear the entries of items 2 and 3.
            int num = index + count;
            if (num > Count)
            {
                num = Count;
            }
            int num2 = index;
            while (num2 < num)
            {
                if (index < 0 || index >= Count)
                {
                    break;
                }
                var type = this[num2];
                RemoveFromDictionary(type);
                num2++;
            }
            base.RemoveRange(index, count);
        }
    }
}
