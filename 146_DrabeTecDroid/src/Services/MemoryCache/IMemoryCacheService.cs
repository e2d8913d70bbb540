/*
 * Stores and retrieves reference-type objects in memory by string key.
 */
namespace DrabeTec.Droid.Services.MemoryCache
{
    public interface IMemoryCacheService
    {
        void SaveObject<T>(string key, T value) where T : class;
        T GetObject<T>(string key) where T : class;
    }
}
