/*
 * Rebuilds a persistent HTTP response cache index from a folder on disk and exposes its keys and
 * items. InitializeCacheAsync resolves the cache directory, creates it if it is missing, reads a
 * JSON mapping file, and turns each listed entry into a CacheItem whose response body is loaded
 * from its file only when it is asked for. Folder and file access is serialized by
 * _PersistentStorageLock, and the in-memory index is touched only inside
 * _LockableCacheIndex.ExecuteLocked. The public readers call EnsureStorageIsInitiated first, so
 * they wait for initialization before reading the index.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

using Selberio.Core;

using SELTEREL.JSON;

using Bellelin.Core;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.TaskBased;

namespace Bellelin.BTA.SDK.HTTP
{
    internal partial class BTACachingUserAgent
    {
        internal partial class PersistentCacheStorage : BaseCacheStorage
        {
            private async Task EnsureFolderExists(String fullPath, CancellationToken? cancellationToken)
            {
                // With no token the wait uses CancellationToken.None and cannot be cancelled.
                // Holding the lock across both the existence check and the creation stops two
                // callers from both trying to create the folder.
                await this._PersistentStorageLock.WaitAsync(cancellationToken ?? CancellationToken.None).ConfigureAwait(false);

                try
                {
                    if (!await this._FileStorageService.DirectoryExistsAsync(fullPath).ConfigureAwait(false))
                    {
                        // Cancellation is checked only between the check and the create, and the
                        // finally block still releases the lock when it throws.
                        if (cancellationToken != null) cancellationToken.Value.ThrowIfCancellationRequested();
                        await this._FileStorageService.CreateFolderAsync(fullPath).ConfigureAwait(false);
                    }
                }
                finally
                {
                    this._PersistentStorageLock.Release();
                }
            }

            protected override async Task EnsureStorageIsInitiated()
            {
                // Once the flag is set, callers skip awaiting the initialization task.
                if (!this._PersistentCacheInitialized)
                {
                    await this._InitializationTask.Completion().ConfigureAwait(false);
                }
            }

            public async Task<IEnumerable<String>> GetCachedKeysAsync(CancellationToken? cancellationToken)
            {
                await this.EnsureStorageIsInitiated().ConfigureAwait(false);

                List<String> returnValue = new List<String>();
                // Keys are copied into a new list while the lock is held, so the caller gets a
                // snapshot that later index changes do not alter. No read timeout is passed here,
                // unlike in GetCachedItemsAsync.
                await this._LockableCacheIndex.ExecuteLocked((items) =>
                {
                    foreach (String key in items.Keys)
                    {
                        returnValue.Add(key);
                    }
                }, null, cancellationToken).ConfigureAwait(false);

                return returnValue;
            }

            public async Task<IEnumerable<CacheItem>> GetCachedItemsAsync(CancellationToken? cancellationToken)
            {
                await this.EnsureStorageIsInitiated().ConfigureAwait(false);

                IEnumerable<CacheItem> returnValue = null;
                await this._LockableCacheIndex.ExecuteLocked((items) =>
                {
                    // ToList makes the list inside the lock, because a lazy Select would enumerate
                    // the index after the lock is released. returnValue stays null if the action
                    // never runs.
                    returnValue = items.Values.Select(persistableItem => persistableItem.CacheItem).ToList();
                }, this._TryReadTimeout, cancellationToken).ConfigureAwait(false);

                return returnValue;
            }

            private async Task<JsonArray> GetFileCacheMappingFromStorage(String fullPath, CancellationToken? cancellationToken)
            {
                await this._PersistentStorageLock.WaitAsync(cancellationToken ?? CancellationToken.None).ConfigureAwait(false);

                try
                {
                    String cacheContents = await this._FileStorageService.ReadFileToStringAsync(fullPath).ConfigureAwait(false);

                    using (StringReader stringReader = new StringReader(cacheContents))
                    {
                        // The whole file content is read as a string and parsed as a single JSON
                        // array of entry objects.
                        return new JsonReader(new StringReader(stringReader.ReadToEnd())).ReadArray();
                    }
                }
                finally
                {
                    this._PersistentStorageLock.Release();
                }
            }

            private async Task<String> GetStorageDirectory(CancellationToken? token)
            {
                DirectoryInfo cacheDir = await this._CacheDirectoryProvider.GetValue(token).ConfigureAwait(false);
                return cacheDir.FullName;
            }

            private async Task InitializeCacheAsync(CancellationToken? cancellationToken)
            {
                IAsyncFileStorageProvider fileService = this._FileStorageService;
                String cacheDirectoryFullPath = await this.GetStorageDirectory(cancellationToken).ConfigureAwait(false);
                await this.EnsureFolderExists(cacheDirectoryFullPath, cancellationToken).ConfigureAwait(false);
                String[] storageFiles = await fileService.ListFolderFilesAsync(cacheDirectoryFullPath).ConfigureAwait(false);
                // The mapping file is found by suffix match. If there is none, the index stays
                // empty, but the cache is still marked initialized below.
                String cacheMapPath = storageFiles.FirstOrDefault(f => f.EndsWith(_MappingFileName));
                if (cacheMapPath != null)
                {
                    Dictionary<String, PersistableCacheItem> cachedItems = new Dictionary<String, PersistableCacheItem>();
                    JsonArray itemsInStorage = await this.GetFileCacheMappingFromStorage(cacheMapPath, cancellationToken).ConfigureAwait(false);

                    foreach (var jsonItemInStorage in itemsInStorage.Values)
                    {
                        JsonObject itemDetail = jsonItemInStorage.GetObject();
                        String fileName = itemDetail.Properties[_FileNameKey].GetString();
                        // An entry is skipped if no listed file name ends with the stored file name,
                        // so a response file deleted from the folder is left out of the index.
                        // Matching is by suffix, so a shorter name can match a longer file name
                        // that ends with it.
                        String responseFilePath = storageFiles.FirstOrDefault(f => f.EndsWith(fileName));
                        // Per-entry failures are not caught, so a missing property or bad value
                        // aborts the whole load.
                        if (responseFilePath == null) continue;

                        String cacheKey = itemDetail.Properties[_CacheKeyJsonKey].GetString();
                        // Timestamps must match _DateTimeFormat exactly under the invariant
                        // culture. ParseExact throws otherwise, which stops initialization before
                        // the flag is set.
                        DateTime lastServed = DateTime.ParseExact(itemDetail.Properties[_LastServedAtKey].GetString(), _DateTimeFormat, CultureInfo.InvariantCulture);
                        // Ages are stored as milliseconds, so a stored 90000 becomes a TimeSpan of
                        // 90 seconds.
                        TimeSpan allowedAge = TimeSpan.FromMilliseconds(itemDetail.Properties[_AllowedAgeKey].GetNumber());
                        TimeSpan allowedErrorAge = TimeSpan.FromMilliseconds(itemDetail.Properties[_AllowedErrorAgeKey].GetNumber());
                        Boolean invalid = itemDetail.Properties[_IsInvalidKey].GetBoolean();
                        DateTime receivedAt = DateTime.ParseExact(itemDetail.Properties[_ReceivedAtKey].GetString(), _DateTimeFormat, CultureInfo.InvariantCulture);
                        // The JSON number is cast to UInt64, so any fractional part is dropped.
                        UInt64 size = (UInt64)itemDetail.Properties[_SizeKey].GetNumber();

                        // The body starts as null, and only the metadata comes from the mapping.
                        CacheItem newCacheItem = new CacheItem(cacheKey, null)
                        {
                            ReceivedAt = receivedAt,
                            AllowedAge = allowedAge,
                            AllowedErrorAge = allowedErrorAge,
                            LastServedAt = lastServed,
                            Size = size
                        };
                        if (invalid) newCacheItem.MarkAsInvalid();

                        SemaphoreSlim fileLock = new SemaphoreSlim(1, 1);
                        // The delegate captures responseFilePath and the initialization token, and
                        // reads the file only when it is invoked. Each item gets its own one-slot
                        // semaphore for access to its file.
                        PersistableCacheItem cacheItem = new PersistableCacheItem(newCacheItem, fileName, () => { return this.GetResponse(responseFilePath, cancellationToken); }, fileLock);
                        // When keys are duplicated, the first entry in the mapping wins and later
                        // ones are dropped.
                        if (!cachedItems.ContainsKey(cacheKey))
                        {
                            cachedItems.Add(cacheKey, cacheItem);
                        }
                    }

                    // Entries are gathered outside the lock and added in one locked pass, so
                    // readers never see a half-built index.
                    await this._LockableCacheIndex.ExecuteLocked((items) =>
                    {
                        foreach (var kvp in cachedItems)
                        {
                            items.Add(kvp);
                        }
                    }, null, cancellationToken).ConfigureAwait(false);
                }

                // The flag is set only if every step above succeeded. Any exception leaves it
                // false, and EnsureStorageIsInitiated will keep waiting on the initialization
                // task.
                this._PersistentCacheInitialized = true;
            }
        }
    }
}
