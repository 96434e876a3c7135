// Stand-in for the Telerik OpenAccess runtime: a context that keeps each connection's rows in
// memory in place of SQL Server, and drives the enhanced entity classes through their persistence
// protocol as their state manager.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.SPI;
using Telerik.OpenAccess.SPI.dataobjects;

namespace Telerik.OpenAccess
{
    public class BackendConfiguration
    {
        public string Backend { get; set; }
    }

    /// <summary>A key of several fields, filled by the entity's OpenAccessEnhancedCopyKeyFieldsToObjectId.</summary>
    public interface IObjectId
    {
    }

    public class OpenAccessContext : IDisposable, IPersistenceManager, StateManager
    {
        /// <summary>Each connection's database: per class, the stored rows by key, a value per slot or property.</summary>
        private static readonly ConcurrentDictionary<string, Dictionary<Type, Dictionary<object, object[]>>> databases = new();

        private readonly Dictionary<Type, Dictionary<object, object[]>> rows;
        private readonly MetadataSource metadata;
        private readonly Dictionary<object, Entry> entries = new(ReferenceEqualityComparer.Instance);
        private readonly Dictionary<(Type, object), object> identity = new();
        private readonly Dictionary<Type, Mapping> mappings = new();
        private object replacing;
        private object[] provided;

        private sealed class Entry
        {
            public bool[] Loaded;
            /// <summary>Each slot's stored form as this context last read or wrote it; null for a new row.</summary>
            public object[] Read;
            public readonly HashSet<int> Dirty = new();
            public bool IsNew, IsDeleted;
        }

        /// <summary>An enhanced class has a prototype and its registered fields; any other class, its properties and key.</summary>
        private sealed class Mapping
        {
            public PersistenceCapable Prototype;
            public FieldInfo[] Fields;
            public PropertyInfo[] Properties;
            public PropertyInfo Key;
            public int Count => Fields?.Length ?? Properties.Length;
            public Type MemberType(int i) => Fields?[i].FieldType ?? Properties[i].PropertyType;
        }

        /// <summary>
        /// Telerik OpenAccess opens the database that the connection names, using the backend the
        /// configuration picks. This stub ignores the backend configuration. It keeps one in-memory
        /// store for each connection string, held in a static field and shared by every context in
        /// the process.
        /// </summary>
        public OpenAccessContext(string connection, BackendConfiguration backendConfiguration, MetadataSource metadataSource)
        {
            rows = databases.GetOrAdd(connection, _ => new());
            metadata = metadataSource;
        }

        /// <summary>
        /// The real context translates the LINQ query to SQL for the server. Here the query runs in
        /// memory through LINQ to Objects, and the stored keys are taken only when it is
        /// enumerated.
        /// </summary>
        public IQueryable<T> GetAll<T>()
        {
            Map(typeof(T));
            return Stored<T>().AsQueryable();
        }

        public void Add(object entity)
        {
            Mapping map = Map(entity.GetType());
            if (entries.ContainsKey(entity))
                return;
            if (entity is PersistenceCapable pc)
            {
                pc.OpenAccessEnhancedReplaceStateManager(this);
                pc.OpenAccessEnhancedReplaceFlags();
            }
            entries[entity] = new Entry { Loaded = Enumerable.Repeat(true, map.Count).ToArray(), IsNew = true };
        }

        public void Delete(object entity)
        {
            Entry entry = entries[entity];
            if (entry.IsNew)
                Release(entity);
            else
                entry.IsDeleted = true;
        }

        /// <summary>
        /// The real SaveChanges writes the changes to the database inside a transaction. This stub
        /// has no transaction: it merges the changed slots into the shared in-memory rows under a
        /// lock.
        /// </summary>
        public void SaveChanges()
        {
            // Objects reachable from managed ones, that no context manages, are stored with them.
            // Each entity's values are read once here and written below.
            Dictionary<object, object[]> current = new(ReferenceEqualityComparer.Instance);
            for (List<object> added = entries.Keys.ToList(); added.Count > 0; added.ForEach(Add))
            {
                added = added.Where(o => !entries[o].IsDeleted).SelectMany(o => current[o] = Values(o, entries[o])).SelectMany(Reached)
                    .Where(o => !entries.ContainsKey(o) && !(o is PersistenceCapable pc && pc.OpenAccessEnhancedIsPersistent()))
                    .Distinct(ReferenceEqualityComparer.Instance).ToList();
            }
            lock (rows)
            {
                HashSet<(Type, object)> keys = new();
                foreach (object o in entries.Where(e => e.Value.IsNew).Select(e => e.Key))
                {
                    object key = KeyOf(o);
                    if (Table(o.GetType()).ContainsKey(key) || !keys.Add((o.GetType(), key)))
                        throw new InvalidOperationException($"A row of {o.GetType().Name} with the key {key} is already stored.");
                }
                foreach ((object o, Entry entry) in entries.ToList())
                {
                    Dictionary<object, object[]> table = Table(o.GetType());
                    object key = KeyOf(o);
                    if (entry.IsDeleted)
                    {
                        table.Remove(key);
                        identity.Remove((o.GetType(), key));
                        Release(o);
                        continue;
                    }
                    // A row that another context deleted stays deleted.
                    if (!entry.IsNew && !table.ContainsKey(key))
                        continue;
                    object[] values = current[o];
                    object[] row = entry.IsNew ? new object[values.Length] : (object[])table[key].Clone();
                    for (int i = 0; i < values.Length; i++)
                    {
                        // A stored row takes only the slots that this context changed, so it keeps what others saved.
                        object value = ToStored(values[i]);
                        if (entry.Loaded[i] && (entry.Read == null || entry.Dirty.Contains(i) || !SameStored(entry.Read[i], value)))
                            row[i] = value;
                    }
                    table[key] = row;
                    entry.Read = (object[])row.Clone();
                    identity[(o.GetType(), key)] = o;
                    entry.IsNew = false;
                    entry.Dirty.Clear();
                }
            }
        }

        public void Dispose()
        {
            entries.Keys.ToList().ForEach(Release);
            identity.Clear();
        }

        private Mapping Map(Type type)
        {
            if (mappings.TryGetValue(type, out Mapping known))
                return known;
            if (!metadata.Classes.TryGetValue(type, out string key))
                throw new InvalidOperationException($"The model does not map the class {type.FullName}.");
            RuntimeHelpers.RunClassConstructor(type.TypeHandle);
            if (PersistentClassesRegistry.Types.TryGetValue(type, out var registered))
                return mappings[type] = new Mapping { Prototype = registered.Prototype, Fields = registered.Fields };
            return mappings[type] = new Mapping { Properties = type.GetProperties(), Key = type.GetProperty(key) };
        }

        private Dictionary<object, object[]> Table(Type type)
        {
            if (!rows.TryGetValue(type, out var table))
                rows[type] = table = new();
            return table;
        }

        private IEnumerable<T> Stored<T>()
        {
            object[] keys;
            lock (rows)
                keys = Table(typeof(T)).Keys.ToArray();
            foreach (object key in keys)
            {
                object o = Resolve(typeof(T), key);
                if (o != null)
                    yield return (T)o;
            }
        }

        /// <summary>This context's instance of a stored row, made on first use; null when no such row is stored.</summary>
        private object Resolve(Type type, object key)
        {
            if (identity.TryGetValue((type, key), out object known))
                return known;
            object[] row;
            lock (rows)
            {
                if (!Table(type).TryGetValue(key, out row))
                    return null;
            }
            Mapping map = Map(type);
            object o = map.Prototype?.OpenAccessEnhancedNewInstance(this, key) ?? Activator.CreateInstance(type);
            entries[o] = new Entry { Loaded = Enumerable.Repeat(map.Prototype == null, map.Count).ToArray(), Read = (object[])row.Clone() };
            identity[(type, key)] = o;
            for (int i = 0; map.Prototype == null && i < map.Count; i++)
            {
                if (map.Properties[i].CanWrite)
                    map.Properties[i].SetValue(o, FromStored(row[i], map.MemberType(i)));
            }
            return o;
        }

        private object KeyOf(object o)
        {
            if (o is not PersistenceCapable pc)
                return Map(o.GetType()).Key.GetValue(o);
            object oid = pc.OpenAccessEnhancedNewObjectIdInstance();
            if (oid is IObjectId)
                pc.OpenAccessEnhancedCopyKeyFieldsToObjectId(oid);
            return oid;
        }

        /// <summary>The current value of each loaded slot, or of each property of a class that is not enhanced.</summary>
        private object[] Values(object o, Entry entry)
        {
            Mapping map = Map(o.GetType());
            if (o is not PersistenceCapable pc)
                return map.Properties.Select(p => p.GetValue(o)).ToArray();
            provided = new object[map.Count];
            pc.OpenAccessEnhancedProvideFields(Enumerable.Range(0, map.Count).Where(i => entry.Loaded[i]).ToArray());
            return provided;
        }

        private bool IsEntity(object value)
        {
            return value != null && metadata.Classes.ContainsKey(value.GetType());
        }

        private IEnumerable<object> Reached(object value)
        {
            if (IsEntity(value))
                return new[] { value };
            return value is IEnumerable list && value is not string ? list.Cast<object>().Where(IsEntity) : Enumerable.Empty<object>();
        }

        /// <summary>A reference is stored as its row's key, a collection as its rows' keys.</summary>
        private object ToStored(object value)
        {
            if (IsEntity(value))
                return KeyOf(value);
            return value is IEnumerable list && value is not string ? list.Cast<object>().Select(KeyOf).ToList() : value;
        }

        private static bool SameStored(object read, object value)
        {
            return Equals(read, value) || read is List<object> readKeys && value is List<object> keys && readKeys.SequenceEqual(keys);
        }

        private object FromStored(object stored, Type type)
        {
            if (stored is List<object> keys)
            {
                Type element = type.GetGenericArguments()[0];
                IList list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(element));
                foreach (object o in keys.Select(k => Resolve(element, k)).Where(o => o != null))
                    list.Add(o);
                return list;
            }
            return stored != null && metadata.Classes.ContainsKey(type) ? Resolve(type, stored) : stored;
        }

        private void Release(object o)
        {
            entries.Remove(o);
            (o as PersistenceCapable)?.OpenAccessEnhancedReplaceStateManager(null);
        }

        /// <summary>Hands a value to the entity through OpenAccessEnhancedReplaceField and marks its slot loaded.</summary>
        private object Put(PersistenceCapable pc, int field, object value)
        {
            replacing = value;
            pc.OpenAccessEnhancedReplaceField(field);
            entries[pc].Loaded[field] = true;
            return value;
        }

        private object Load(PersistenceCapable pc, int field, object current)
        {
            object[] row;
            lock (rows)
                Table(pc.GetType()).TryGetValue(KeyOf(pc), out row);
            if (row != null)
                entries[pc].Read[field] = row[field];
            return Put(pc, field, row == null ? current : FromStored(row[field], Map(pc.GetType()).MemberType(field)));
        }

        private void Set(PersistenceCapable pc, int field, object value)
        {
            Put(pc, field, value);
            entries[pc].Dirty.Add(field);
        }

        private int Slot(PersistenceCapable pc, string fieldName)
        {
            return Array.FindIndex(Map(pc.GetType()).Fields, f => f.Name == fieldName);
        }

        bool StateManager.isPersistent(PersistenceCapable pc) => entries.ContainsKey(pc);
        bool StateManager.isTransactional(PersistenceCapable pc) => entries.ContainsKey(pc);
        bool StateManager.isNew(PersistenceCapable pc) => entries[pc].IsNew;
        bool StateManager.isDirty(PersistenceCapable pc, string fieldName) => entries[pc].Dirty.Contains(Slot(pc, fieldName));
        bool StateManager.isDeleted(PersistenceCapable pc) => entries[pc].IsDeleted;
        void StateManager.makeDirty(PersistenceCapable pc, string fieldName) => entries[pc].Dirty.Add(Slot(pc, fieldName));
        IPersistenceManager StateManager.GetPersistenceManager(PersistenceCapable pc) => this;
        object StateManager.getObjectId(PersistenceCapable pc) => KeyOf(pc);
        object StateManager.getTransactionalObjectId(PersistenceCapable pc) => KeyOf(pc);
        bool StateManager.isLoaded(PersistenceCapable pc, int field) => entries[pc].Loaded[field];
        string StateManager.getStringField(PersistenceCapable pc, int field, string current) => (string)Load(pc, field, current);
        object StateManager.getObjectField(PersistenceCapable pc, int field, object current) => Load(pc, field, current);
        void StateManager.setGuidField(PersistenceCapable pc, int field, Guid current, Guid value) => Set(pc, field, value);
        void StateManager.setStringField(PersistenceCapable pc, int field, string current, string value) => Set(pc, field, value);
        void StateManager.setObjectField(PersistenceCapable pc, int field, object current, object value) => Set(pc, field, value);
        Guid StateManager.replacingGuidField(PersistenceCapable pc, int field) => (Guid)replacing;
        string StateManager.replacingStringField(PersistenceCapable pc, int field) => (string)replacing;
        object StateManager.replacingObjectField(PersistenceCapable pc, int field) => replacing;
        void StateManager.providedGuidField(PersistenceCapable pc, int field, Guid value) => provided[field] = value;
        void StateManager.providedStringField(PersistenceCapable pc, int field, string value) => provided[field] = value;
        void StateManager.providedObjectField(PersistenceCapable pc, int field, object value) => provided[field] = value;
        short StateManager.replacingFlags(PersistenceCapable pc) => 1;

        StateManager StateManager.replacingStateManager(PersistenceCapable pc, StateManager sm)
        {
            entries.Remove(pc);
            return sm;
        }

        void StateManager.preSerialize(PersistenceCapable pc)
        {
            for (int i = 0; i < entries[pc].Loaded.Length; i++)
            {
                if (!entries[pc].Loaded[i])
                    Load(pc, i, null);
            }
        }
    }
}
