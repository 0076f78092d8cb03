// Stand-in for the CMS host: the dynamic data store, kept in memory. Save gives a new object an Identity and
// replaces one with a known Identity; LoadAll returns copies, as a database would.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

namespace EPiServer.Data
{
    public class Identity
    {
        public Guid ExternalId { get; set; } = Guid.NewGuid();
        public override bool Equals(object obj) => obj is Identity other && other.ExternalId == ExternalId;
        public override int GetHashCode() => ExternalId.GetHashCode();
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class EPiServerDataStoreAttribute : Attribute
    {
        public bool AutomaticallyCreateStore { get; set; }
        public bool AutomaticallyRemapStore { get; set; }
    }
}

namespace EPiServer.Data.Dynamic
{
    public interface IDynamicData
    {
        Identity Id { get; set; }
    }

    public class DynamicDataStoreFactory
    {
        private readonly ConcurrentDictionary<Type, DynamicDataStore> _stores = new ConcurrentDictionary<Type, DynamicDataStore>();
        public static DynamicDataStoreFactory Instance { get; } = new DynamicDataStoreFactory();
        /// <summary>
        /// Any type gets a store on its first request here, whether or not it carries
        /// EPiServerDataStoreAttribute, unlike the host's factory, which gives null for a store
        /// that has not been created.
        /// </summary>
        public DynamicDataStore GetStore(Type type) => _stores.GetOrAdd(type, t => new DynamicDataStore());
    }

    public class DynamicDataStore
    {
        private readonly List<IDynamicData> _items = new List<IDynamicData>();

        public Identity Save(object value)
        {
            var item = (IDynamicData)value;
            lock (_items)
            {
                if (item.Id == null) item.Id = new Identity();
                _items.RemoveAll(i => i.Id.Equals(item.Id));
                _items.Add(Copy(item));
            }
            return item.Id;
        }

        public IEnumerable<T> LoadAll<T>()
        {
            lock (_items) return _items.Select(Copy).Cast<T>().ToList();
        }

        public void Delete(Identity id)
        {
            lock (_items) _items.RemoveAll(i => i.Id.Equals(id));
        }

        public void DeleteAll()
        {
            lock (_items) _items.Clear();
        }

        /// <summary>
        /// The copy is shallow: reference-typed properties such as a dictionary stay shared with
        /// the caller's object, unlike the host's store, whose loaded objects come fresh from the
        /// database.
        /// </summary>
        private static IDynamicData Copy(IDynamicData item)
        {
            var copy = (IDynamicData)Activator.CreateInstance(item.GetType());
            foreach (var property in item.GetType().GetProperties().Where(p => p.CanRead && p.CanWrite))
                property.SetValue(copy, property.GetValue(item));
            return copy;
        }
    }
}
