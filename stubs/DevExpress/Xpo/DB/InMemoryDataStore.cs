// Stand-in for the DevExpress type DevExpress.Xpo.DB.InMemoryDataStore: tables of rows kept in memory; one store per connection string for the life of the process, kept between runs in a file of the data folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;

namespace DevExpress.Xpo.DB
{
    /// <summary>
    /// This stub keeps its rows in plain dictionaries, one per table, keyed by a normalized key.
    /// DevExpress's InMemoryDataStore holds its data in a DataSet instead.
    /// </summary>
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

        /// <summary>The program's data folder, where the store of each database is kept between runs: Dane beside the program.</summary>
        public static string Folder { get; set; } = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Dane");
        private string file;

        /// <summary>The store of a connection string: every session on the same connection string sees the same rows, read from its file at first use.</summary>
        public static InMemoryDataStore ForConnectionString(string connectionString, AutoCreateOption option = AutoCreateOption.DatabaseAndSchema)
        {
            // Connection strings that differ only in the order of their parts, in the case of
            // their part names, or in spaces around or inside those names share one store here.
            // For example, "Data Source=x;XpoProvider=SQLite" and "xpoprovider=SQLite; data source
            // = x" give the same key. DevExpress would instead open the SQLite file or SQL Server
            // database the string names.
            string key = Normalize(connectionString);
            lock (stores)
            {
                if (!stores.TryGetValue(key, out var store))
                {
                    store = new InMemoryDataStore(option) { ConnectionString = connectionString, file = FileOf(key) };
                    store.Load();
                    stores[key] = store;
                }
                return store;
            }
        }

        /// <summary>The file of a database: its name and a code of its whole connection string (none for the in-memory provider).</summary>
        private static string FileOf(string key)
        {
            if (key.Length == 0 || key.Contains("xpoprovider=InMemory")) return null;
            string name = key.Split(';').Select(p => p.Split(new[] { '=' }, 2)).Where(p => p.Length == 2 && (p[0] == "initialcatalog" || p[0] == "database")).Select(p => p[1]).FirstOrDefault() ?? "Baza";
            foreach (char c in Path.GetInvalidFileNameChars()) name = name.Replace(c, '_');
            using (var md5 = System.Security.Cryptography.MD5.Create())
                return Path.Combine(Folder, name + "-" + BitConverter.ToString(md5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(key)), 0, 4).Replace("-", "") + ".dat");
        }

        /// <summary>Reads the rows, last keys and object types the file holds; values come back with their types, references as keys.</summary>
        private void Load()
        {
            if (file == null || !File.Exists(file)) return;
            object[] data;
            using (var stream = File.OpenRead(file)) data = (object[])new BinaryFormatter().Deserialize(stream);
            foreach (object[] r in (List<object[]>)data[0])
            {
                var t = GetTable((string)r[0]);
                var row = new Row { ClassType = (Type)r[1], Key = r[2], Values = new Dictionary<string, object>((Dictionary<string, object>)r[3], StringComparer.OrdinalIgnoreCase), Version = (long)r[4] };
                t.Rows[NormalizeKey(row.Key)] = row;
                t.Order.Add(NormalizeKey(row.Key));
                version = Math.Max(version, row.Version);
            }
            foreach (var last in (Dictionary<string, long>)data[1]) GetTable(last.Key).LastKey = last.Value;
            foreach (var type in (Dictionary<string, int>)data[2]) objectTypes[type.Key] = type.Value;
        }

        /// <summary>Writes the store to its file, after a session saved or a unit of work committed to it. Values of types that can't be written (no serializable type) are left out.</summary>
        internal void Persist()
        {
            if (file == null) return;
            lock (Sync)
            {
                var rows = tables.SelectMany(t => t.Value.Order.Select(k => t.Value.Rows[k]).Select(r => new object[] { t.Key, r.ClassType, r.Key,
                    r.Values.Where(v => v.Value == null || v.Value.GetType().IsSerializable).ToDictionary(v => v.Key, v => v.Value), r.Version })).ToList();
                Directory.CreateDirectory(Path.GetDirectoryName(file));
                using (var stream = File.Create(file))
                    new BinaryFormatter().Serialize(stream, new object[] { rows, tables.ToDictionary(t => t.Key, t => t.Value.LastKey), objectTypes });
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

        /// <summary>
        /// Here versions come from one counter for the whole store. After writes to rows A, B and
        /// then A, row A holds version 3, so a row's version can jump by more than one between its
        /// own writes. In XPO, each object's OptimisticLockField counts only that object's own
        /// saves.
        /// </summary>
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
