// Stand-in for the Realm package: an object store kept in one (optionally encrypted) JSON file.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Realms.Exceptions;

namespace Realms
{
    public class Realm
    {
        static readonly Dictionary<string, Realm> Open = new Dictionary<string, Realm>();
        static readonly byte[] Magic = Encoding.ASCII.GetBytes("RLMX");

        readonly Dictionary<Type, List<RealmObject>> _tables = new Dictionary<Type, List<RealmObject>>();
        readonly HashSet<RealmObject> _managed = new HashSet<RealmObject>(ReferenceEqualityComparer.Instance);
        readonly object _lock = new object();
        int _writer;

        Realm(RealmConfiguration config) { Config = config; }

        public RealmConfiguration Config { get; }

        public bool IsInTransaction => _writer == Environment.CurrentManagedThreadId;

        /// <summary>
        /// Every caller and thread gets the same shared instance for a path, whereas Realm hands
        /// out thread-confined instances; opening again with another key throws, as in Realm.
        /// </summary>
        public static Realm GetInstance(RealmConfiguration config = null)
        {
            config = config ?? new RealmConfiguration();
            lock (Open)
            {
                if (Open.TryGetValue(config.DatabasePath, out var open))
                {
                    if (!SameKey(open.Config.EncryptionKey, config.EncryptionKey))
                        throw new RealmFileAccessErrorException("Unable to open a realm at path '" + config.DatabasePath + "': wrong encryption key.");
                    return open;
                }
                var realm = new Realm(config);
                realm.Load();
                Open[config.DatabasePath] = realm;
                return realm;
            }
        }

        public static void DeleteRealm(RealmConfiguration configuration)
        {
            lock (Open)
            {
                Open.Remove(configuration.DatabasePath);
                File.Delete(configuration.DatabasePath);
            }
        }

        public void Write(Action action)
        {
            Write(() => { action(); return 0; });
        }

        public T Write<T>(Func<T> function)
        {
            lock (_lock)
            {
                // A Write inside a Write on the same thread joins the outer one, and only the
                // outer one saves, whereas Realm throws for a nested write transaction.
                var outer = !IsInTransaction;
                _writer = Environment.CurrentManagedThreadId;
                try
                {
                    // If the function throws, its in-memory changes stay and are written by the
                    // next outer Write, whereas Realm rolls the transaction back.
                    var result = function();
                    if (outer)
                        Save();
                    return result;
                }
                finally
                {
                    if (outer)
                        _writer = 0;
                }
            }
        }

        /// <summary>
        /// No open transaction is needed here, unlike Realm, which throws when Add is called
        /// outside Write.
        /// </summary>
        public T Add<T>(T obj, bool update = false) where T : RealmObject
        {
            lock (_lock)
                AddOne(obj, update);
            return obj;
        }

        public IQueryable<T> All<T>() where T : RealmObject
        {
            // Returns a copy taken now, not a live query: later adds and removes do not show in
            // it, unlike Realm's results.
            lock (_lock)
                return Table(typeof(T)).Cast<T>().ToList().AsQueryable();
        }

        public void Remove(RealmObject obj)
        {
            lock (_lock)
            {
                if (!_managed.Remove(obj))
                    return;
                Table(obj.GetType()).Remove(obj);
                Relink(obj, null);
            }
        }

        public void RemoveAll<T>() where T : RealmObject
        {
            foreach (var obj in All<T>())
                Remove(obj);
        }

        List<RealmObject> Table(Type type)
        {
            if (!_tables.TryGetValue(type, out var table))
                _tables[type] = table = new List<RealmObject>();
            return table;
        }

        void AddOne(RealmObject obj, bool update)
        {
            if (obj == null || _managed.Contains(obj))
                return;
            var table = Table(obj.GetType());
            var key = Fields(obj.GetType()).FirstOrDefault(f => f.Key);
            if (key != null)
            {
                var id = key.Field.GetValue(obj);
                var existing = table.FirstOrDefault(o => Equals(key.Field.GetValue(o), id));
                if (existing != null)
                {
                    // Realm throws RealmDuplicatePrimaryKeyValueException here; this stub throws
                    // InvalidOperationException instead.
                    if (!update)
                        throw new InvalidOperationException("An object of type " + obj.GetType().Name + " with primary key '" + id + "' already exists.");
                    table.Remove(existing);
                    _managed.Remove(existing);
                    Relink(existing, obj);
                }
            }
            table.Add(obj);
            _managed.Add(obj);
            foreach (var linked in Links(obj).ToList())
                AddOne(linked, update);
        }

        void Relink(RealmObject old, RealmObject replacement)
        {
            foreach (var obj in _managed)
            {
                foreach (var f in Fields(obj.GetType()))
                {
                    var value = f.Field.GetValue(obj);
                    if (ReferenceEquals(value, old))
                        f.Field.SetValue(obj, replacement);
                    else if (f.ObjectList && value is IList list)
                    {
                        for (var i = list.Count - 1; i >= 0; i--)
                        {
                            if (!ReferenceEquals(list[i], old))
                                continue;
                            if (replacement == null)
                                list.RemoveAt(i);
                            else
                                list[i] = replacement;
                        }
                    }
                }
            }
        }

        static IEnumerable<RealmObject> Links(RealmObject obj)
        {
            foreach (var f in Fields(obj.GetType()))
            {
                var value = f.Field.GetValue(obj);
                if (value is RealmObject single)
                    yield return single;
                else if (f.ObjectList && value is IList list)
                    foreach (var item in list.Cast<RealmObject>().ToList())
                        yield return item;
            }
        }

        void Save()
        {
            foreach (var obj in _managed.ToList())
                foreach (var linked in Links(obj).ToList())
                    AddOne(linked, true);

            var ids = new Dictionary<RealmObject, int>(ReferenceEqualityComparer.Instance);
            var all = _tables.Values.SelectMany(t => t).ToList();
            for (var i = 0; i < all.Count; i++)
                ids[all[i]] = i;

            var objects = new JArray();
            foreach (var obj in all)
            {
                var props = new JObject();
                foreach (var f in Fields(obj.GetType()))
                {
                    var value = f.Field.GetValue(obj);
                    if (value is RealmObject single)
                        props[f.Name] = ids[single];
                    else if (f.ObjectList && value is IList list)
                        props[f.Name] = new JArray(list.Cast<RealmObject>().Select(o => ids[o]));
                    else
                        props[f.Name] = value == null ? JValue.CreateNull() : JToken.FromObject(value);
                }
                objects.Add(new JObject { ["$type"] = obj.GetType().FullName + ", " + obj.GetType().Assembly.GetName().Name, ["p"] = props });
            }
            var root = new JObject { ["version"] = Config.SchemaVersion, ["objects"] = objects };

            var temp = Config.DatabasePath + ".tmp";
            File.WriteAllBytes(temp, Encode(Encoding.UTF8.GetBytes(root.ToString(Formatting.None)), Config.EncryptionKey));
            File.Move(temp, Config.DatabasePath, true);
        }

        void Load()
        {
            if (!File.Exists(Config.DatabasePath))
                return;
            var json = Encoding.UTF8.GetString(Decode(File.ReadAllBytes(Config.DatabasePath), Config.EncryptionKey));
            JObject root;
            using (var reader = new JsonTextReader(new StringReader(json)) { DateParseHandling = DateParseHandling.None })
                root = JObject.Load(reader);
            var oldVersion = (ulong)root["version"];
            // A file with a higher version than the configuration loads as is, where Realm throws;
            // with ShouldDeleteIfMigrationNeeded the file is not deleted, only left unread until
            // the next save overwrites it.
            if (oldVersion < Config.SchemaVersion && Config.ShouldDeleteIfMigrationNeeded)
                return;

            var entries = (JArray)root["objects"];
            var objects = new RealmObject[entries.Count];
            for (var i = 0; i < entries.Count; i++)
            {
                var type = Type.GetType((string)entries[i]["$type"]);
                if (type == null)
                    continue;
                objects[i] = (RealmObject)RuntimeHelpers.GetUninitializedObject(type);
                RealmObject.InitLists(objects[i]);
            }
            for (var i = 0; i < entries.Count; i++)
            {
                var obj = objects[i];
                if (obj == null)
                    continue;
                var props = (JObject)entries[i]["p"];
                foreach (var f in Fields(obj.GetType()))
                {
                    var token = props[f.Name];
                    if (token == null || token.Type == JTokenType.Null)
                        continue;
                    if (f.ObjectList)
                    {
                        var list = (IList)f.Field.GetValue(obj);
                        foreach (var id in token.Values<int>())
                            if (objects[id] != null)
                                list.Add(objects[id]);
                    }
                    else if (typeof(RealmObject).IsAssignableFrom(f.Field.FieldType))
                        f.Field.SetValue(obj, objects[(int)token]);
                    else
                        f.Field.SetValue(obj, token.ToObject(f.Field.FieldType));
                }
                Table(obj.GetType()).Add(obj);
                _managed.Add(obj);
            }

            if (oldVersion < Config.SchemaVersion)
                Write(() => Config.MigrationCallback?.Invoke(new Migration(this), oldVersion));
        }

        static byte[] Encode(byte[] data, byte[] key)
        {
            if (key == null)
                return data;
            using (var aes = Aes.Create())
            {
                // Realm requires a 64-byte key and throws otherwise; no length is checked here,
                // and the first 32 bytes key the AES cipher while the rest key the HMAC.
                aes.Key = key.Take(32).ToArray();
                var body = aes.IV.Concat(aes.EncryptCbc(data, aes.IV)).ToArray();
                return Magic.Concat(HMACSHA256.HashData(key.Skip(32).ToArray(), body)).Concat(body).ToArray();
            }
        }

        static byte[] Decode(byte[] file, byte[] key)
        {
            var encrypted = file.Length >= Magic.Length && file.Take(Magic.Length).SequenceEqual(Magic);
            if (key == null && !encrypted)
                return file;
            var start = Magic.Length + 32;
            if (key == null || !encrypted || file.Length < start + 16
                || !CryptographicOperations.FixedTimeEquals(HMACSHA256.HashData(key.Skip(32).ToArray(), file.AsSpan(start)), file.AsSpan(Magic.Length, 32)))
                throw new RealmFileAccessErrorException("Unable to open a realm: the encryption key does not match the file.");
            using (var aes = Aes.Create())
            {
                aes.Key = key.Take(32).ToArray();
                return aes.DecryptCbc(file.AsSpan(start + 16), file.AsSpan(start, 16));
            }
        }

        static bool SameKey(byte[] a, byte[] b) => a == null ? b == null : b != null && a.SequenceEqual(b);

        class StoredField
        {
            public string Name;
            public FieldInfo Field;
            public bool Key;
            public bool ObjectList;
        }

        static readonly Dictionary<Type, List<StoredField>> FieldCache = new Dictionary<Type, List<StoredField>>();

        // Like Realm, stores the public automatic properties that are not [Ignored].
        static List<StoredField> Fields(Type type)
        {
            lock (FieldCache)
            {
                if (FieldCache.TryGetValue(type, out var fields))
                    return fields;
                fields = new List<StoredField>();
                foreach (var p in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
                {
                    var field = p.DeclaringType.GetField("<" + p.Name + ">k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (field == null || (p.SetMethod == null && !RealmObject.IsList(p.PropertyType)) || p.IsDefined(typeof(IgnoredAttribute)))
                        continue;
                    fields.Add(new StoredField
                    {
                        Name = p.Name,
                        Field = field,
                        Key = p.IsDefined(typeof(PrimaryKeyAttribute)),
                        ObjectList = RealmObject.IsList(p.PropertyType) && typeof(RealmObject).IsAssignableFrom(p.PropertyType.GetGenericArguments()[0])
                    });
                }
                return FieldCache[type] = fields;
            }
        }
    }
}
