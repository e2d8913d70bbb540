/*
 * Obsolete key-value settings store: lookups and stores report success as bool, while DeleteKey
 * returns nothing.
 */
namespace Selberio.Core
{
    [System.Obsolete("[2018/11/09]: Use the Bellelin.Core.Storage.IValueStorage<TKey, TValue> interface instead.")]
    public interface ISettingsStorageProvider<TKey, TValue>
    {
        bool TryGetData(TKey key, out TValue data);

        bool TryStoreData(TKey key, TValue data);

        bool ContainsKey(TKey key);

        void DeleteKey(TKey key);
    }
}
