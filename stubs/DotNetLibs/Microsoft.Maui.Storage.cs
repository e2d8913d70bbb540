// Stand-in for Microsoft.Maui.Storage (MAUI Essentials: the device secure storage), which no package serves here.
// Keeps what it is given in memory for the life of the process.
using System.Collections.Concurrent;
using System.Threading.Tasks;

namespace Microsoft.Maui.Storage
{
    public partial interface ISecureStorage
    {
        Task<string?> GetAsync(string key);
        Task SetAsync(string key, string value);
        bool Remove(string key);
        void RemoveAll();
    }

    public static partial class SecureStorage
    {
        public static ISecureStorage Default { get; } = new MemorySecureStorage();

        private sealed partial class MemorySecureStorage : ISecureStorage
        {
            private readonly ConcurrentDictionary<string, string> _Values = new ConcurrentDictionary<string, string>();

            public Task<string?> GetAsync(string key) => Task.FromResult(_Values.TryGetValue(key, out var value) ? (string?)value : null);

            public Task SetAsync(string key, string value)
            {
                _Values[key] = value;
                return Task.CompletedTask;
            }

            public bool Remove(string key) => _Values.TryRemove(key, out _);

            public void RemoveAll() => _Values.Clear();
        }
    }
}
