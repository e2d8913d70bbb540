/*
 * Stores string values in Xamarin.Essentials SecureStorage for the core value provider and storage
 * interfaces. Every public method takes one static lock, so all instances serialize their access,
 * and the async SecureStorage calls are blocked on. Reading fetches the key once to check it
 * exists, then fetches again for the value. Setting a null value deletes the key instead of
 * storing it.
 */
using System;
using Android.App;
using Java.Security;
using Android.Content;

namespace DrabeTec.Droid.Providers
{
    using Android.Runtime;
    using Bellelin.Core.Providers;
    using Bellelin.Core.Storage;
    using Xamarin.Essentials;

    public class SecureStorageProvider : IValueProvider<string, string>, IValueStorage<string, string>
    {
        #region Public Method

        /// <summary>
        /// A key counts as present when its stored value is not null, so a missing key returns
        /// false with data null.
        /// </summary>
        public bool TryGetData(string key, out string data)
        {
            lock (Lock)
            {
                if (ContainsKey(key))
                {
                    data = SecureStorage.GetAsync(key).Result;
                    return true;
                }

                data = default(string);
                return false;
            }
        }

        public bool TryStoreData(string key, string data)
        {
            lock (Lock)
            {
                try
                {
                    // Blocks on the async write while holding the lock, so true means the write
                    // completed, and any exception it raises leads to false.
                    SecureStorage.SetAsync(key, data).Wait();
                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }
        public bool ContainsKey(string key)
        {
            lock (Lock)
            {
                return SecureStorage.GetAsync(key).Result != null;
            }
        }

        public void DeleteKey(string key)
        {
            lock (Lock)
            {
                SecureStorage.Remove(key);
            }
        }

        #endregion Public Method

        #region IValueProvider<string, string>
        string IValueProvider<string, string>.GetValue(string input)
        {
            if (TryGetData(input, out var keyValue)) { return keyValue; }
            return default(string);
        }

        #endregion IValueProvider<string, string>

        #region IValueStorage<string, string>
        void IValueStorage<string, string>.SetValue(string context, string value)
        {
            // Null means delete. A failed store is not reported, since the bool result of
            // TryStoreData is dropped.
            if (value == null) { DeleteKey(context); return; }
            TryStoreData(context, value);
        }

        #endregion IValueStorage<string, string>

        #region Constant
        /// <summary>
        /// The lock is static, so every instance shares it. Methods nest it, as when TryGetData
        /// calls ContainsKey, which works because Monitor locks are reentrant.
        /// </summary>
        private static readonly object Lock = new object();
        #endregion Constant
    }
}
