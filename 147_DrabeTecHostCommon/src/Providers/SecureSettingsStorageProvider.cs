using System;
using Selberio.Core;
using Xamarin.Essentials;

namespace DrabeTec.Host.Common.Providers
{
    /// <summary>
    /// Provides iOS KeyChain or Android SharedPreferences functionality.
    /// WARNING: Do not use for manipulating mass amounts of data, this is meant to be used for
    /// secure and encrypted storage of small amounts of sensitive data (credentials). Refer to:
    /// https://developer.xamarin.com/api/namespace/Xamarin.Essentials/ for more information.
    /// </summary>
    [Obsolete("[2019/06/21]: Use the DrabeTec.Host.Common.Storage.SecureValueStorage class instead.")]
    public class SecureSettingsStorageProvider : ISettingsStorageProvider<string, string>
    {
        public bool TryGetData(string key, out string data)
        {
            // Checking the key and then reading it queries secure storage twice, and both calls
            // block the thread.
            if (!ContainsKey(key))
            {
                data = null;
                return false;
            }
            else
            {
                data = SecureStorage.GetAsync(key).Result;
                return true;
            }
        }

        public bool TryStoreData(string key, string data)
        {
            try
            {
                // The write blocks until it finishes, so true means the data was stored. Errors
                // raised by the task are caught here.
                SecureStorage.SetAsync(key, data).GetAwaiter().GetResult();
                return true;
            }
            catch (Exception e)
            {
                Console.WriteLine("SecureSettingsStorageProvider | TryStoreData | An exception was thrown: " + e);
                return false;
            }
        }

        public bool ContainsKey(string key)
        {
            return SecureStorage.GetAsync(key).Result != null;
        }

        public void DeleteKey(string key)
        {
            SecureStorage.Remove(key);
        }
    }
}
