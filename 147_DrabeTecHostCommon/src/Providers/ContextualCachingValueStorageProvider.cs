namespace DrabeTec.Host.Common.Providers
{
    using System;
    using Bellelin.Core.Collections;
    using Bellelin.Core.Providers;
    using Bellelin.Core.Storage;

    /// <summary>
    /// This <see cref="IValueProvider{TInput, TOutput}"/> and <see cref="IValueStorage{TContext, TValue}"/> offers data caching
    /// for a given store or source.
    /// </summary>
    public class ContextualCachingValueStorageProvider : IValueProvider<string, string>, IValueStorage<string, string>
    {
        private readonly IValueProvider<string, string> _ValueProvider;
        private readonly IValueStorage<string, string> _ValueStorage;
        /// <summary>
        /// Values stay cached for the life of the instance, so changes made to the store by other
        /// writers are not seen after the first read.
        /// </summary>
        private readonly IConcurrentDictionary<string, string> _Cache = new ThreadSafeDictionary<string, string>();

        /// <summary>
        /// Builds a caching decorator for the given <see cref="IValueProvider{TInput, TOutput}"/>.
        /// </summary>
        /// <param name="valueStorageProvider">The value storage provider to decorate.</param>
        public ContextualCachingValueStorageProvider(IValueProvider<string, string> valueStorageProvider)
        {
            _ValueProvider = valueStorageProvider ?? throw new ArgumentNullException(nameof(valueStorageProvider));
            // The constructor needs one object that is both provider and storage, so writes reach
            // the same source that reads come from.
            _ValueStorage = valueStorageProvider as IValueStorage<string, string> ??
                throw new ArgumentException("valueProvider must also implement IValueStorage<string, string>");
        }

        /// <summary>
        /// Retrieves the value by its key from the underlying <see cref="IValueProvider{TInput, TOutput}"/>.
        /// </summary>
        /// <param name="key">The key to use to retrieve the value.</param>
        /// <returns>The value cached for, or retrieved with, <paramref name="key"/>.</returns>
        public string GetString(string key)
        {
            // The first read of a key loads it from the provider and caches it, even if the value
            // is null. Under concurrent access the provider may be called more than once for the
            // same key.
            return _Cache.GetOrAdd(key, k => _ValueProvider.GetValue(k));
        }

        /// <summary>
        /// Saves in cache and forwards the call to the underlying <see cref="IValueProvider{TInput, TOutput}"/>.
        /// </summary>
        /// <param name="key">The key to use to retrieve the value.</param>
        /// <param name="value">The value to save. If set to a string different than the one which gets read with <paramref name="key"/>,
        /// only this set value will be returned.</param>
        public void SetString(string key, string value)
        {
            // The cache is updated only after the storage write returns; if SetValue throws, the
            // cache keeps its old entry for that key.
            _Cache.AddOrUpdate(key,
                               s =>
                               {
                                   // The add and update factories do the same thing, so a write
                                   // goes to storage whether or not the key was already cached.
                                   _ValueStorage.SetValue(key, value);
                                   return value;
                               },
                               (s, s1) =>
                               {
                                   _ValueStorage.SetValue(key, value);
                                   return value;
                               });
        }

        string IValueProvider<string, string>.GetValue(string input)
        {
            return GetString(input);
        }

        void IValueStorage<string, string>.SetValue(string context, string value)
        {
            SetString(context, value);
        }
    }
}
