// Stands in for PerpetualEngine's SimpleStorage (PerpetualEngine.Storage.SimpleStorage): a
// key-value store of strings kept in a file. SetContext (once, at start) points it at the app's
// files folder; EditGroup(name) opens the group kept in files/simplestorage/<name>.json there.
// 003's StorageCache keeps its values in the group "StorageCache".
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using Android.Content;

namespace PerpetualEngine.Storage
{
    public class SimpleStorage
    {
        static readonly object gate = new object();
        static readonly Dictionary<string, SimpleStorage> groups = new Dictionary<string, SimpleStorage>();
        static string folder;
        readonly string file;
        readonly Dictionary<string, string> values;

        SimpleStorage(string file)
        {
            this.file = file;
            values = File.Exists(file)
                ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(file)) ?? new Dictionary<string, string>()
                : new Dictionary<string, string>();
        }

        public static void SetContext(Context context)
        {
            lock (gate)
            {
                folder = Path.Combine(context.FilesDir.AbsolutePath, "simplestorage");
            }
        }

        /// <summary>The group of values named groupName (one object per group); SetContext must
        /// have run.</summary>
        public static SimpleStorage EditGroup(string groupName)
        {
            lock (gate)
            {
                if (folder == null)
                {
                    throw new InvalidOperationException("SimpleStorage.SetContext must be called first");
                }
                var path = Path.Combine(folder, groupName + ".json");
                SimpleStorage group;
                if (!groups.TryGetValue(path, out group))
                {
                    group = new SimpleStorage(path);
                    groups[path] = group;
                }
                return group;
            }
        }

        /// <summary>The value under key, null when there is none.</summary>
        public string Get(string key)
        {
            lock (gate)
            {
                string value;
                return values.TryGetValue(key, out value) ? value : null;
            }
        }

        public bool HasKey(string key)
        {
            lock (gate)
            {
                return values.ContainsKey(key);
            }
        }

        public void Put(string key, string value)
        {
            lock (gate)
            {
                values[key] = value;
                Save();
            }
        }

        public void Delete(string key)
        {
            lock (gate)
            {
                if (values.Remove(key))
                {
                    Save();
                }
            }
        }

        void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            var temp = file + ".tmp";
            File.WriteAllText(temp, JsonSerializer.Serialize(values));
            File.Move(temp, file, true);
        }
    }
}
