/*
 * Reads a value from platform secure storage, blocking on the asynchronous call; a missing key
 * yields null.
 */
using Bellelin.Core.Providers;
using Xamarin.Essentials;

namespace DrabeTec.Host.Common.Storage
{
    public class SecureValueStorage : IValueProvider<string, string>
    {
        public string GetValue(string input)
        {
            return SecureStorage.GetAsync(input).Result;
        }
    }
}
