// Stand-in for the DevExpress type DevExpress.Xpo.DB.InMemoryDataStore: tables of rows kept in memory; one store per connection string for the life of the process.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.Xpo.DB
{
    public class InMemoryDataStore : IDataStore
    {
        private static readonly Dictionary<string, InMemoryDataStore> stores = new Dictionary<string, InMemoryDataStore>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, Table> tables = new Dictionary<string, Table>(StringComparer.OrdinalIgnoreCase);
        private long version;

        public InMemoryDataStore() : this(AutoCreateOption.DatabaseAndSchema) { }
        public InMemoryDataStore(AutoCreateOption autoCreateOption) { AutoCreateOption = autoCreateOption; }

        public AutoCreateOption AutoCreateOption { get; }
        public string ConnectionString { get; private set; }
        internal object Sync => tables;

        /// <summary>The store of a connection string: every session on the same connection string sees the same rows.</summary>
        public static InMemoryDataStore ForConnectionString(string connectionString, AutoCreateOption option = AutoCreateOption.DatabaseAndSchema)
        {
            string key = Normalize(connectionString);
            lock (stores)
            {
                if (!stores.TryGetValue(key, out var store))
                {
                    store = new InMemoryDataStore(option) { ConnectionString = connectionString };
                    stores[key] = store;
                }
                return store;
            }
        }

        private static string Normalize(string connectionString)
        {
            if (string.IsNullOrWhiteSpace(connectionString)) return string.Empty;
            var parts = connectionString.Split(';')
                .Select(p => p.Trim())
                .Where(p => p.Length > 0)
                .Select(p =>
                {
                    int eq = p.IndexOf('=');
                    return eq < 0 ? p.ToLowerInvariant() : p.Substring(0, eq).Trim().ToLowerInvariant().Replace(" ", "") + "=" + p.Substring(eq + 1).Trim();
                })
                .OrderBy(p => p, StringComparer.Ordinal);
            return string.Join(";", parts);
        }

        private readonly Dictionary<string, int> objectTypes = new Dictionary<string, int>();

        /// <summary>The id of a class in the store's object type table (given on first use).</summary>
        internal int ObjectTypeId(string typeName)
        {
            lock (Sync)
            {
                if (typeName == null) return 0;
                if (!objectTypes.TryGetValue(typeName, out int id)) objectTypes[typeName] = id = objectTypes.Count + 1;
                return id;
            }
        }

        internal sealed class Row
        {
            public Type ClassType;
            public object Key;
            public Dictionary<string, object> Values;
            public long Version;
        }

        internal sealed class Table
        {
            public readonly Dictionary<object, Row> Rows = new Dictionary<object, Row>();
            public readonly List<object> Order = new List<object>();
            public long LastKey;
        }

        private Table GetTable(string name)
        {
            if (!tables.TryGetValue(name, out var t)) tables[name] = t = new Table();
            return t;
        }

        internal List<Row> Rows(string table)
        {
            lock (Sync)
            {
                var t = GetTable(table);
                return t.Order.Select(k => t.Rows[k]).ToList();
            }
        }

        internal Row Find(string table, object key)
        {
            if (key == null) return null;
            lock (Sync) return GetTable(table).Rows.TryGetValue(NormalizeKey(key), out var r) ? r : null;
        }

        internal static object NormalizeKey(object key)
        {
            switch (key)
            {
                case int i: return (long)i;
                case short s: return (long)s;
                case byte b: return (long)b;
                case uint u: return (long)u;
                case string str: return str.ToUpperInvariant();
                default: return key;
            }
        }

        /// <summary>Assigns the next key of a table: integers count up, Guids are new.</summary>
        internal object NextKey(string table, Type keyType)
        {
            var type = Nullable.GetUnderlyingType(keyType) ?? keyType;
            if (type == typeof(Guid)) return Guid.NewGuid();
            if (type == typeof(string)) return Guid.NewGuid().ToString();
            lock (Sync)
            {
                var t = GetTable(table);
                long next = Math.Max(t.LastKey, t.Rows.Keys.OfType<long>().DefaultIfEmpty(0).Max()) + 1;
                t.LastKey = next;
                return Convert.ChangeType(next, type);
            }
        }

        internal long Write(string table, Type classType, object key, Dictionary<string, object> values, long expectedVersion, bool checkVersion)
        {
            lock (Sync)
            {
                var t = GetTable(table);
                object k = NormalizeKey(key);
                if (t.Rows.TryGetValue(k, out var row))
                {
                    if (checkVersion && row.Version != expectedVersion)
                        throw new DevExpress.Xpo.DB.Exceptions.LockingException();
                }
                else
                {
                    if (checkVersion && expectedVersion != 0)
                        throw new DevExpress.Xpo.DB.Exceptions.LockingException();
                    row = new Row { Key = key };
                    t.Rows[k] = row;
                    t.Order.Add(k);
                    if (k is long l && l > t.LastKey) t.LastKey = l;
                }
                row.ClassType = classType;
                row.Values = new Dictionary<string, object>(values, StringComparer.OrdinalIgnoreCase);
                row.Version = ++version;
                return row.Version;
            }
        }

        internal void Remove(string table, object key)
        {
            lock (Sync)
            {
                var t = GetTable(table);
                object k = NormalizeKey(key);
                if (t.Rows.Remove(k)) t.Order.Remove(k);
            }
        }
    }
}
