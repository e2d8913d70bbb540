/*
 * Stores cached HTTP responses as individual files in a storage directory and keeps a JSON mapping
 * file that mirrors the in-memory cache index. Each item's content file is guarded by a per-item
 * semaphore from GetFileLockObjectForCacheItem. Reads, stores and deletes take that semaphore with
 * a timeout and release it only if they acquired it. The index itself is only touched inside
 * _LockableCacheIndex.ExecuteLocked. The mapping file is rewritten from a snapshot of the index
 * under a separate storage lock, and removal drops an entry first and then writes the mapping
 * once.
 */
using Selberio.Core;
using SELTEREL.JSON;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using HttpResponse = Bellelin.Core.HTTP1_1.HttpResponse;

namespace Bellelin.BTA.SDK.HTTP
{
    internal partial class BTACachingUserAgent : DecoratingUserAgent
    {
        internal partial class PersistentCacheStorage : BaseCacheStorage
        {
            #region Private methods

            /// <summary>
            /// Returns the deserialized response for a cached file, or default when the file is not
            /// indexed; items are matched by their bare file name, not the full path.
            /// </summary>
            private async Task<HttpResponse> TryReadCacheItemContentAsync(
                string filepath,
                CancellationToken? cancellationToken = null
            )
            {
                var httpResponse = default(HttpResponse);
                byte[] serializedHttpResponse;

                // Path.GetFileName returns an empty string for a path ending in a directory
                // separator and null for a null path, so both cases return default here before any
                // lock is taken.
                var filename = Path.GetFileName(filepath);

                if (string.IsNullOrEmpty(filename))
                {
                    return httpResponse;
                }

                var fileLock = default(SemaphoreSlim);

                // Only the lookup of the item's file lock runs under the index lock; the file
                // itself is read after that lock has been released.
                await _LockableCacheIndex.ExecuteLocked(
                        cacheIndex =>
                        {
                            // The index is keyed by cache key, so the item is found by its file name.
                            foreach (var cacheItem in cacheIndex.Values)
                            {
                                // There is no break, so if several items share a file name, the
                                // last one enumerated supplies the lock.
                                if (cacheItem.Filename == filename)
                                {
                                    fileLock = GetFileLockObjectForCacheItem(cacheItem);
                                }
                            }
                        },
                        _TryReadTimeout,
                        cancellationToken
                    )
                    .ConfigureAwait(false);

                // A null lock means no indexed item uses this file name, so no file read is
                // attempted and default is returned.
                if (fileLock == null)
                {
                    return httpResponse;
                }

                var hasWaitSucceeded = await fileLock.WaitAsync(_TryReadTimeout, cancellationToken ?? CancellationToken.None).ConfigureAwait(false);

                try
                {
                    serializedHttpResponse = await _FileStorageService.TryReadFileToBytesAsync(filepath).ConfigureAwait(false);
                    httpResponse = _ResponseSerializer.Deserialize(serializedHttpResponse);
                }
                finally
                {
                    // The semaphore is released only when this call acquired it, so a timed-out
                    // wait never releases a count it did not take.
                    if (hasWaitSucceeded)
                    {
                        fileLock.Release();
                    }
                }

                return httpResponse;
            }

            private async Task RemoveFromCacheAsync(
                string key,
                CancellationToken? cancellationToken = null
            )
            {
                await EnsureStorageIsInitiated().ConfigureAwait(false);

                // The entry is removed without writing the mapping, so the mapping file is written
                // exactly once, by StoreFileCacheMapping below, after the removal has finished.
                await RemoveFromCacheWithoutUpdatingMapping(key, cancellationToken).ConfigureAwait(false);

                await GetStorageDirectory(cancellationToken).ConfigureAwait(false);

                await StoreFileCacheMapping(cancellationToken).ConfigureAwait(false);
            }

            private async Task<bool> TryDeleteCacheItemContentAsync(
                PersistableCacheItem cacheItem,
                CancellationToken? cancellationToken = null
            )
            {
                var isDeleted = false;

                var filename = cacheItem.Filename;
                // This is the same per-item lock used by reads and stores, so deleting a file does
                // not overlap with those methods touching the same item's content.
                var fileLock = GetFileLockObjectForCacheItem(cacheItem);

                var hasWaitSucceeded = await fileLock.WaitAsync(_TryWriteTimeout, cancellationToken ?? CancellationToken.None).ConfigureAwait(false);

                try
                {
                    var storageDirectory = await GetStorageDirectory(cancellationToken).ConfigureAwait(false);
                    var filepath = Path.Combine(storageDirectory, filename);

                    await EnsureFolderExists(storageDirectory, cancellationToken).ConfigureAwait(false);

                    // The result is the file service's own report of whether the file was deleted.
                    isDeleted = await _FileStorageService.TryDeleteFileAsync(filepath).ConfigureAwait(false);
                }
                finally
                {
                    if (hasWaitSucceeded)
                    {
                        fileLock.Release();
                    }
                }

                return isDeleted;
            }

            private async Task StoreFileCacheMapping(
                CancellationToken? cancellationToken = null
            )
            {
                var storageDirectory = await GetStorageDirectory(cancellationToken).ConfigureAwait(false);

                await EnsureFolderExists(storageDirectory, cancellationToken).ConfigureAwait(false);

                var mappingFilepath = Path.Combine(storageDirectory, _MappingFileName);
                var jsonArray = JsonArray.CreateJsonArray();
                long snapshotVersion = 0;

                await _LockableCacheIndex.ExecuteLocked(
                        cacheIndex =>
                        {
                            // The version is taken inside the index lock, which ties each snapshot
                            // number to the index state it copies. If two callers take snapshots 5
                            // and 6, snapshot 6 always reflects the later index.
                            snapshotVersion = ++_MappingSnapshotVersion;
                            foreach (var cacheItem in cacheIndex.Values)
                            {
                                jsonArray.Values.Add(cacheItem.ToJson());
                            }
                        },
                        _TryReadTimeout,
                        cancellationToken
                    )
                    .ConfigureAwait(false);

                // The mapping is always written under the storage lock, and a snapshot older than
                // the one already written is skipped, so a late write never replaces a newer index.
                await _PersistentStorageLock.WaitAsync(cancellationToken ?? CancellationToken.None).ConfigureAwait(false);

                try
                {
                    // For example, if snapshot 6 is written first, it sets _WrittenMappingVersion
                    // to 6. The caller holding snapshot 5 then finds 5 > 6 false and writes
                    // nothing.
                    if (snapshotVersion > _WrittenMappingVersion)
                    {
                        _WrittenMappingVersion = snapshotVersion;
                        await _FileStorageService.TryStoreFileAsync(mappingFilepath, jsonArray.Stringify()).ConfigureAwait(false);
                    }
                }
                finally
                {
                    // The release is in finally, so an exception from storing the file does not
                    // leave the storage lock held for later mapping writes.
                    _PersistentStorageLock.Release();
                }
            }

            private async Task<bool> TryStoreCacheItemContentAsync(
                PersistableCacheItem cacheItem,
                HttpResponse httpResponse,
                CancellationToken? cancellationToken = null
            )
            {
                var isStored = false;

                var fileLock = GetFileLockObjectForCacheItem(cacheItem);
                var filename = cacheItem.Filename;

                // Writes wait using _TryWriteTimeout, while reads and index access use
                // _TryReadTimeout.
                var hasWaitSucceeded = await fileLock.WaitAsync(_TryWriteTimeout, cancellationToken ?? CancellationToken.None).ConfigureAwait(false);

                try
                {
                    // The response is serialized while the item lock is held. It is then written
                    // to the item's Filename inside the storage directory, and the folder is
                    // created first if it is missing.
                    var serializedHttpResponse = _ResponseSerializer.Serialize(httpResponse);
                    var storageDirectory = await GetStorageDirectory(cancellationToken).ConfigureAwait(false);
                    var filepath = Path.Combine(storageDirectory, filename);

                    await EnsureFolderExists(storageDirectory, cancellationToken).ConfigureAwait(false);

                    isStored = await _FileStorageService.TryStoreFileAsync(filepath, serializedHttpResponse).ConfigureAwait(false);
                }
                finally
                {
                    if (hasWaitSucceeded)
                    {
                        fileLock.Release();
                    }
                }

                return isStored;
            }

            #endregion
        }
    }
}
