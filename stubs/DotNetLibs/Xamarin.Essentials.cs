// Stand-in for Xamarin.Essentials (the device secure storage: Android Keystore / iOS Keychain), which no package serves here.
// Keeps what it is given in memory for the life of the process.
using System.Collections.Concurrent;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static partial class SecureStorage
    {
        private static readonly ConcurrentDictionary<string, string> _Values = new ConcurrentDictionary<string, string>();

        public static Task<string?> GetAsync(string key) => Task.FromResult(_Values.TryGetValue(key, out var value) ? (string?)value : null);

        public static Task SetAsync(string key, string value)
        {
            _Values[key] = value;
            return Task.CompletedTask;
        }

        public static bool Remove(string key) => _Values.TryRemove(key, out _);

        public static void RemoveAll() => _Values.Clear();
    }
}

namespace Xamarin.Essentials
{
    /// <summary>
    /// Stand-in for Xamarin.Essentials.Preferences (the app's shared preferences): nothing is stored here, so a read
    /// returns the default it is given.
    /// </summary>
    public static partial class Preferences
    {
        public static int Get(string key, int defaultValue) => defaultValue;
    }
}
