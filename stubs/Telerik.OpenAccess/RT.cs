// Stand-in for the Telerik OpenAccess runtime: the registry of enhanced classes and the
// single-field object ids that key their rows.
using System;
using System.Collections.Concurrent;
using System.Reflection;
using Telerik.OpenAccess.SPI.dataobjects;

namespace Telerik.OpenAccess.RT
{
    public static class PersistentClassesRegistry
    {
        internal static readonly ConcurrentDictionary<Type, (FieldInfo[] Fields, PersistenceCapable Prototype)> Types = new();

        /// <summary>Called by an enhanced class's static constructor: its fields in slot order and a blank instance.</summary>
        public static void RegisterType(Type type, FieldInfo[] fields, Type superClass, PersistenceCapable prototype)
        {
            Types[type] = (fields, prototype);
        }
    }
}

namespace Telerik.OpenAccess.RT.OID
{
    /// <summary>A key of one field; equal to another of the same class, type and key.</summary>
    public abstract class SingleFieldIdentity
    {
        private readonly Type type;
        protected readonly object key;

        protected SingleFieldIdentity(Type type, object key)
        {
            this.type = type;
            this.key = key;
        }

        public override bool Equals(object o)
        {
            return o is SingleFieldIdentity other && other.GetType() == GetType() && other.type == type && Equals(other.key, key);
        }

        public override int GetHashCode()
        {
            return HashCode.Combine(type, key);
        }

        public override string ToString()
        {
            return type.Name + ":" + key;
        }
    }

    public class GuidIdentity : SingleFieldIdentity
    {
        public GuidIdentity(Type type, Guid key) : base(type, key)
        {
        }

        public GuidIdentity(Type type, string key) : this(type, Guid.Parse(key))
        {
        }

        public Guid getKey()
        {
            return (Guid)key;
        }
    }

    public class StringIdentity : SingleFieldIdentity
    {
        public StringIdentity(Type type, string key) : base(type, key)
        {
        }

        public string getKey()
        {
            return (string)key;
        }
    }
}
