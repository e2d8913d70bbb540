/*
 * Holds objects under string keys for a one-time hand-off: a saved value is removed by the first
 * read.
 */
using System.Collections.Generic;
using Bellelin.TV.AVRIntegration.Converters;

namespace DrabeTec.Droid.Services.MemoryCache
{
    public class MemoryCacheService : IMemoryCacheService
    {
        private readonly Dictionary<string, object> _cache;

        public MemoryCacheService()
        {
            _cache = new Dictionary<string, object>();
        }

        public void SaveObject<T>(string key, T value) where T : class
        {
            // Dictionary.Add throws if the key is already present, so a key must be read before it
            // is saved again.
            _cache.Add(key, value);
        }

        public T GetObject<T>(string key) where T : class
        {
            var value = _cache.GetValue<T>(key);

            // Removing the entry after reading makes each stored value retrievable only once.
            if (_cache.ContainsKey(key))
                _cache.Remove(key);

            return value;
        }

        public const string UpdateEventArgsKey = "UpdateEventArgsKey";
    }
}
