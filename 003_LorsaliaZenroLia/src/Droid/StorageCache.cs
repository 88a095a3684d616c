using Newtonsoft.Json;
using PerpetualEngine.Storage;

namespace Lorsalia.ZenroLia.Droid
{
    /// <summary>
    /// IStorageCache over SimpleStorage (MainActivity sets its context at start): strings as they
    /// are, other values as JSON.
    /// </summary>
    public class StorageCache : IStorageCache
    {
        private static SimpleStorage Storage
        {
            get { return SimpleStorage.EditGroup("StorageCache"); }
        }

        public void Set<T>(string key, T value)
        {
            Storage.Put(key, JsonConvert.SerializeObject(value));
        }

        public void Set(string key, string value)
        {
            Storage.Put(key, value);
        }

        /// <summary>
        /// The default of T when the key is not there.
        /// </summary>
        public T Get<T>(string key)
        {
            var json = Storage.Get(key);
            return json == null ? default(T) : JsonConvert.DeserializeObject<T>(json);
        }

        public string Get(string key)
        {
            return Storage.Get(key);
        }

        public void Delete(string key)
        {
            Storage.Delete(key);
        }

        public bool HasKey(string key)
        {
            return Storage.HasKey(key);
        }
    }
}
