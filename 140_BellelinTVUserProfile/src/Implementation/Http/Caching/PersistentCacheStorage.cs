/*
 * Keeps cached HTTP responses on disk, one serialized response per file, and keeps an in-memory
 * index from cache key to file in a JSON mapping file in the same folder. The constructor starts
 * loading the index from that mapping file, and every public cache operation waits for that load
 * to finish first. Stores, removals and reads of response files go through OperationSynchronizer
 * with one shared dictionary per kind of operation, and each file also has its own semaphore. The
 * index dictionary is only touched inside the lock of its LockableResource. Changing operations
 * rewrite the mapping file afterwards, under a storage-wide semaphore that also covers folder
 * creation and reading the mapping.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Selberio.Core;
using SELTEREL.JSON;
using Bellelin.Core;
using Bellelin.Core.HTTP.Serialization;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.Collections;
using Bellelin.Core.OperationSynchronization.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Serialization;
using Bellelin.Core.Threading;
using HttpResponse = Bellelin.Core.HTTP1_1.HttpResponse;
using Bellelin.Core.TaskBased;

namespace Bellelin.TV.UserProfile.Implementation.Http.Caching
{
    internal class PersistentCacheStorage : BaseCacheStorage
    {
        /// <summary>
        /// A CacheItem tied to a file in the cache folder, with its own semaphore for access to
        /// that file; the response is not held in memory but produced by a delegate.
        /// </summary>
        public class PersistableCacheItem : CacheItem
        {
            private Func<Task<HttpResponse>> _HttpResponseRetrievalDelegate;

            public PersistableCacheItem(
                CacheItem cacheItem, string filename,
                Func<Task<HttpResponse>> httpResponseRetrievalDelegate,
                SemaphoreSlim fileLock) : base(cacheItem.Key)
            {
                // Copies the source item's timing and size values; the response task itself is not
                // copied, because the delegate supplies it.
                AllowedAge = cacheItem.AllowedAge;
                AllowedErrorAge = cacheItem.AllowedErrorAge;
                LastServedAt = cacheItem.LastServedAt;
                ReceivedAt = cacheItem.ReceivedAt;
                Size = cacheItem.Size;
                Filename = filename ?? throw new ArgumentNullException(_FileNameKey);
                _HttpResponseRetrievalDelegate = httpResponseRetrievalDelegate ?? throw new ArgumentNullException(nameof(httpResponseRetrievalDelegate));
                FileLock = fileLock ?? throw new ArgumentNullException(nameof(fileLock));

                // The invalid state is carried over by calling MarkAsInvalid rather than by
                // copying a property.
                if (cacheItem.IsInvalid)
                {
                    MarkAsInvalid();
                }
            }

            public string Filename { get; }
            public SemaphoreSlim FileLock { get; }
            /// <summary>
            /// Each get invokes the delegate again, so for items built by this class every read of
            /// this property can start a new file read. A set replaces the delegate with one that
            /// returns the given task, so later gets no longer touch the file.
            /// </summary>
            public override Task<HttpResponse> HttpResponseTask
            {
                set => _HttpResponseRetrievalDelegate = () => value;
                get => _HttpResponseRetrievalDelegate();
            }
        }

        /// <summary>
        /// Name of the JSON index file; on load it is found as the listed file whose path ends with
        /// this name.
        /// </summary>
        private const string _MappingFileName = "CacheFileMapping";
        private const string _FileNameKey = "filename";
        /// <summary>
        /// The following keys name the properties of each object in the mapping file's JSON array.
        /// </summary>
        private const string _LastServedAtKey = "lastServedAt";
        private const string _AllowedAgeKey = "allowedAge";
        private const string _AllowedErrorAgeKey = "allowedErrorAge";
        private const string _IsInvalidKey = "isInvalid";
        private const string _ReceivedAtKey = "receivedAt";
        private const string _CacheKeyJsonKey = "cacheKey";
        private const string _SizeKey = "size";
        /// <summary>
        /// Seven fraction digits keep the full 100-nanosecond tick resolution, so a value written
        /// with this format parses back to the same ticks. ParseExact with this format gives a
        /// DateTime of unspecified kind.
        /// </summary>
        private const string _DateTimeFormat = "MM/dd/yyyy HH:mm ss.fffffff";
        private readonly Bellelin.Core.Serialization.ISerializer<HttpResponse, byte[]> _ResponseSerializer = HttpResponseSerializer.Instance;

        /// <summary>
        /// One-at-a-time semaphore around folder creation, reading the mapping file and writing the
        /// mapping file.
        /// </summary>
        private readonly SemaphoreSlim _PersistentStorageLock;
        private readonly LockableResource<IDictionary<string, PersistableCacheItem>> _LockableCacheIndex;
        private readonly TimeSpan _TryReadTimeout;
        private readonly TimeSpan _TryWriteTimeout;
        private readonly IValueProvider<DirectoryInfo> _CacheDirectoryProvider;
        private readonly IAsyncFileStorageProvider _FileStorageService;
        /// <summary>
        /// These three dictionaries are the shared contexts passed to OperationSynchronizer for
        /// reads, removals and stores of response files.
        /// </summary>
        private readonly IConcurrentDictionary<string, Task<HttpResponse>> _ReadStoredHttpResponseSynchronizationContext;
        private readonly IConcurrentDictionary<string, Task<bool>> _RemoveStoredHttpResponseSynchronizationContext;
        private readonly IConcurrentDictionary<string, Task<bool>> _StoreHttpResponseSynchronizationContext;
        private bool _PersistentCacheInitialized;
        /// <summary>
        /// Incremented each time a mapping snapshot is taken under the index lock; the written
        /// version records the newest snapshot sent to storage.
        /// </summary>
        private long _MappingSnapshotVersion;
        private long _WrittenMappingVersion;
        private readonly Task _InitializationTask;
        /// <summary>
        /// These providers wrap the private read, remove and store methods in the form
        /// OperationSynchronizer takes as its operation argument.
        /// </summary>
        private readonly IValueProvider<string, HttpResponse> _StoredHttpResponseValueProvider;
        private readonly IValueProvider<PersistableCacheItem, bool> _IsStoredHttpResponseRemovedValueProvider;
        private readonly IValueProvider<Tuple<PersistableCacheItem, HttpResponse>, bool> _IsHttpResponseStoredValueProvider;

        public PersistentCacheStorage(
            IValueProvider<DirectoryInfo> directoryProvider,
            TimeSpan tryReadTimeout, TimeSpan tryWriteTimeout, IAsyncFileStorageProvider fileStorageService)
        {
            _CacheDirectoryProvider = directoryProvider ?? throw new ArgumentNullException(nameof(directoryProvider));
            _TryReadTimeout = tryReadTimeout;
            _TryWriteTimeout = tryWriteTimeout;
            _FileStorageService = fileStorageService ?? throw new ArgumentNullException(nameof(fileStorageService));
            _LockableCacheIndex = new LockableResource<IDictionary<string, PersistableCacheItem>>(
                new Dictionary<string, PersistableCacheItem>());

            _PersistentStorageLock = new SemaphoreSlim(1, 1);
            _ReadStoredHttpResponseSynchronizationContext = new ThreadSafeDictionary<string, Task<HttpResponse>>();
            _RemoveStoredHttpResponseSynchronizationContext = new ThreadSafeDictionary<string, Task<bool>>();
            _StoreHttpResponseSynchronizationContext = new ThreadSafeDictionary<string, Task<bool>>();

            _StoredHttpResponseValueProvider = new ValueProvider<string, HttpResponse>(
                (fullPath, token) => ReadStoredHttpResponse(fullPath, token));
            _IsStoredHttpResponseRemovedValueProvider = new ValueProvider<PersistableCacheItem, bool>(
                (cacheItem, token) => RemoveStoredHttpResponse(cacheItem, token));
            _IsHttpResponseStoredValueProvider = new ValueProvider<Tuple<PersistableCacheItem, HttpResponse>, bool>(
                (parameters, token) => StoreHttpResponse(parameters.Item1, parameters.Item2, token));

            // Started here and not awaited; EnsureStorageIsInitiated waits on it before any
            // overridden cache operation touches the index.
            _InitializationTask = PopulateCacheIndexFromStorage(CancellationToken.None);
        }

        /// <summary>
        /// Rebuilds the index from the mapping file: lists the folder, parses the mapping, turns
        /// each JSON object into a PersistableCacheItem and adds them all to the index in one
        /// locked step. With no mapping file the index stays empty, but the storage is still marked
        /// initialized.
        /// </summary>
        private async Task PopulateCacheIndexFromStorage(CancellationToken? cancellationToken)
        {
            var fileStorageService = _FileStorageService;
            var storageDirectory = await GetStorageDirectory(cancellationToken).ConfigureAwait(false);
            await EnsureFolderExists(storageDirectory, cancellationToken).ConfigureAwait(false);

            var allFiles = await fileStorageService.ListFolderFilesAsync(storageDirectory).ConfigureAwait(false);
            var cacheJsonFile = allFiles.FirstOrDefault(f => f.EndsWith(_MappingFileName));

            if (cacheJsonFile != null)
            {
                // Entries are gathered here first so the index lock is taken once, not once per
                // entry.
                var cachedItems = new Dictionary<string, PersistableCacheItem>();
                var cacheFileMapping =
                    await GetFileCacheMappingFromStorage(cacheJsonFile, cancellationToken).ConfigureAwait(false);

                foreach (var cachedItemObject in cacheFileMapping.Values)
                {
                    var cachedItemJsonObject = cachedItemObject.GetObject();
                    var fileName = cachedItemJsonObject.Properties[_FileNameKey].GetString();
                    // An indexed file missing from the folder is left out of the index.
                    var contentPath = allFiles.FirstOrDefault(c => c.EndsWith(fileName));
                    if (contentPath == null) continue;
                    var cacheKey = cachedItemJsonObject.Properties[_CacheKeyJsonKey].GetString();
                    var lastServedAt =
                        DateTime.ParseExact(
                            cachedItemJsonObject.Properties[_LastServedAtKey].GetString(),
                            _DateTimeFormat,
                            System.Globalization.CultureInfo.InvariantCulture);
                    // Ages are stored as milliseconds; for example 90000 in the file becomes an
                    // allowed age of 90 seconds.
                    var allowedAge =
                        TimeSpan.FromMilliseconds(cachedItemJsonObject.Properties[_AllowedAgeKey].GetNumber());
                    var allowedErrorAge =
                        TimeSpan.FromMilliseconds(cachedItemJsonObject.Properties[_AllowedErrorAgeKey]
                            .GetNumber());
                    var isInvalid = cachedItemJsonObject.Properties[_IsInvalidKey].GetBoolean();
                    var receivedAt =
                        DateTime.ParseExact(
                            cachedItemJsonObject.Properties[_ReceivedAtKey].GetString(),
                            _DateTimeFormat,
                            System.Globalization.CultureInfo.InvariantCulture);
                    // Size is stored as a JSON number and cast back to ulong.
                    var size = (ulong)cachedItemJsonObject.Properties[_SizeKey].GetNumber();

                    var cacheItem = new CacheItem(cacheKey)
                    {
                        ReceivedAt = receivedAt,
                        AllowedAge = allowedAge,
                        AllowedErrorAge = allowedErrorAge,
                        LastServedAt = lastServedAt,
                        Size = size
                    };

                    if (isInvalid)
                    {
                        cacheItem.MarkAsInvalid();
                    }

                    // Each loaded entry gets its own semaphore; ReadStoredHttpResponse later finds
                    // it through the index by filename.
                    var fileLock = new SemaphoreSlim(1, 1);
                    // Loaded items read their file through OperationSynchronizer keyed by the full
                    // listed path. The delegate captures the token passed in here, which from the
                    // constructor is CancellationToken.None.
                    var persistableCacheItem = new PersistableCacheItem(cacheItem, fileName,
                        () => OperationSynchronizer<string, HttpResponse>.PerformOperation(
                            _ReadStoredHttpResponseSynchronizationContext, contentPath,
                            _StoredHttpResponseValueProvider, contentPath, cancellationToken),
                        fileLock);

                    // When the mapping holds the same cache key more than once, the first entry is
                    // kept and later ones are dropped.
                    if (!cachedItems.ContainsKey(cacheKey))
                    {
                        cachedItems.Add(cacheKey, persistableCacheItem);
                    }
                }

                // A null timeout is passed here, unlike the read and write timeouts used
                // elsewhere.
                await _LockableCacheIndex.ExecuteLocked(dict =>
                {
                    foreach (var kvp in cachedItems)
                    {
                        dict.Add(kvp.Key, kvp.Value);
                    }
                }, null, cancellationToken).ConfigureAwait(false);
            }

            // Set only after the index is filled, so EnsureStorageIsInitiated keeps waiting on the
            // task until then.
            _PersistentCacheInitialized = true;
        }

        /// <summary>
        /// Under the storage semaphore, creates the folder when the storage service reports it
        /// missing. Cancellation is checked again just before creation so a cancelled call does not
        /// create it.
        /// </summary>
        private async Task EnsureFolderExists(string fullPath, CancellationToken? cancellationToken)
        {
            await _PersistentStorageLock.WaitAsync(cancellationToken ?? CancellationToken.None).ConfigureAwait(false);
            try
            {
                if (!await _FileStorageService.DirectoryExistsAsync(fullPath).ConfigureAwait(false))
                {
                    cancellationToken?.ThrowIfCancellationRequested();
                    await _FileStorageService.CreateFolderAsync(fullPath).ConfigureAwait(false);
                }
            }
            finally
            {
                _PersistentStorageLock.Release();
            }
        }

        /// <summary>
        /// Reads the mapping file as text under the storage semaphore and parses it as a JSON array
        /// of entry objects.
        /// </summary>
        private async Task<JsonArray> GetFileCacheMappingFromStorage(string fullPath, CancellationToken? cancellationToken)
        {
            await _PersistentStorageLock.WaitAsync(cancellationToken ?? CancellationToken.None).ConfigureAwait(false);
            try
            {
                var content = await _FileStorageService.ReadFileToStringAsync(fullPath).ConfigureAwait(false);
                using (var reader = new StringReader(content))
                {
                    return new JsonReader(new StringReader(reader.ReadToEnd())).ReadArray();
                }
            }
            finally
            {
                _PersistentStorageLock.Release();
            }
        }

        /// <summary>
        /// Writes the whole index to the mapping file. The JSON is built inside the index lock
        /// together with taking a new version number, so each version matches exactly one
        /// consistent state of the index.
        /// </summary>
        private async Task StoreFileCacheMapping(CancellationToken? cancellationToken)
        {
            var directory = await GetStorageDirectory(cancellationToken).ConfigureAwait(false);
            var jsonFile = Path.Combine(directory, _MappingFileName);
            var jsonArray = JsonArray.CreateJsonArray();
            // Stays 0 only if the locked action never runs; 0 is never greater than the written
            // version, so nothing is written then.
            long snapshotVersion = 0;

            await _LockableCacheIndex.ExecuteLocked(dict =>
            {
                snapshotVersion = ++_MappingSnapshotVersion;
                foreach (var kvp in dict)
                {
                    var jsonObject = JsonObject.CreateJsonObject();
                    var item = kvp.Value;
                    jsonObject.Properties.Add(_FileNameKey, JsonValue.CreateStringValue(item.Filename));
                    jsonObject.Properties.Add(_CacheKeyJsonKey, JsonValue.CreateStringValue(kvp.Key));
                    jsonObject.Properties.Add(_ReceivedAtKey,
                        JsonValue.CreateStringValue(item.ReceivedAt.ToString(_DateTimeFormat,
                            System.Globalization.CultureInfo.InvariantCulture)));
                    jsonObject.Properties.Add(_AllowedAgeKey,
                        JsonValue.CreateNumberValue(item.AllowedAge.TotalMilliseconds));
                    jsonObject.Properties.Add(_AllowedErrorAgeKey,
                        JsonValue.CreateNumberValue(item.AllowedErrorAge.TotalMilliseconds));
                    jsonObject.Properties.Add(_IsInvalidKey, JsonValue.CreateBooleanValue(item.IsInvalid));
                    jsonObject.Properties.Add(_LastServedAtKey,
                        JsonValue.CreateStringValue(item.LastServedAt.ToString(_DateTimeFormat,
                            System.Globalization.CultureInfo.InvariantCulture)));
                    jsonObject.Properties.Add(_SizeKey, JsonValue.CreateNumberValue(item.Size));
                    jsonArray.Values.Add(jsonObject);
                }
            }, null, cancellationToken).ConfigureAwait(false);

            // The index file is always written under the storage lock, and a snapshot older than
            // the one already written is skipped, so a late write never replaces a newer index.
            await _PersistentStorageLock.WaitAsync(cancellationToken ?? CancellationToken.None).ConfigureAwait(false);
            try
            {
                // For example, if snapshots 5 and 6 are taken by two callers and 6 reaches this
                // check first, the written version becomes 6 and snapshot 5 then fails the check
                // and is not written.
                if (snapshotVersion > _WrittenMappingVersion)
                {
                    // The version is recorded before the write, so it counts as written even when
                    // TryStoreFileAsync reports failure.
                    _WrittenMappingVersion = snapshotVersion;
                    await _FileStorageService
                        .TryStoreFileAsync(jsonFile, jsonArray.Stringify()).ConfigureAwait(false);
                }
            }
            finally
            {
                _PersistentStorageLock.Release();
            }
        }

        /// <summary>
        /// Every overridden cache operation calls this first; once the flag is set the wait is
        /// skipped.
        /// </summary>
        private async Task EnsureStorageIsInitiated()
        {
            if (!_PersistentCacheInitialized)
            {
                await _InitializationTask.Completion().ConfigureAwait(false); //wait for caching index initialization
            }
        }

        /// <summary>
        /// Used as a selector when ReadStoredHttpResponse looks up an entry's file lock.
        /// </summary>
        private SemaphoreSlim GetFileLockObjectForCacheItem(PersistableCacheItem cacheItem)
        {
            return cacheItem.FileLock;
        }

        #region New

        /// <summary>
        /// Resolves the cache folder through the provider each time it is needed, rather than
        /// caching the path.
        /// </summary>
        private async Task<string> GetStorageDirectory(CancellationToken? token)
        {
            var cacheDirectory = await _CacheDirectoryProvider.GetValue(token).ConfigureAwait(false);
            return cacheDirectory.FullName;
        }

        /// <summary>
        /// Removes every key without rewriting the mapping each time, then writes the mapping once;
        /// three keys mean three removals and one mapping write.
        /// </summary>
        protected override async Task ClearCache(CancellationToken? cancellationToken)
        {
            await EnsureStorageIsInitiated().ConfigureAwait(false);
            foreach (var key in await GetCacheKeys(cancellationToken).ConfigureAwait(false))
            {
                await RemoveFromCacheWithoutUpdatingMapping(key, cancellationToken).ConfigureAwait(false);
            }

            await StoreFileCacheMapping(cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Copies the entries into an array inside the lock, so the caller enumerates a fixed set
        /// even if the index changes later. The array holds the same item objects as the index.
        /// </summary>
        protected override async Task<IEnumerable<CacheItem>> GetCachedItems(CancellationToken? cancellationToken)
        {
            await EnsureStorageIsInitiated().ConfigureAwait(false);
            // ReSharper disable once AccessToDisposedClosure
            IEnumerable<CacheItem>? returnValue = null;
            await _LockableCacheIndex.ExecuteLocked(_ => { returnValue =
                // ReSharper disable once AccessToModifiedClosure
                _.ToArray().Select(kvp => kvp.Value).ToArray(); }, _TryReadTimeout, cancellationToken).ConfigureAwait(false);
            return returnValue!;
        }

        /// <summary>
        /// Returns the keys as an array copied under the lock, with no timeout passed, unlike
        /// GetCachedItems.
        /// </summary>
        protected override async Task<IEnumerable<string>> GetCacheKeys(CancellationToken? cancellationToken)
        {
            await EnsureStorageIsInitiated().ConfigureAwait(false);
            // ReSharper disable once AccessToDisposedClosure
            IEnumerable<string>? returnValue = null;
            await _LockableCacheIndex.ExecuteLocked(_ =>
                // ReSharper disable once AccessToModifiedClosure
                returnValue = _.Keys.ToArray(), null, cancellationToken).ConfigureAwait(false);
            return returnValue!;
        }

        protected override Task<ulong> GetCurrentCacheSize(CancellationToken? cancellationToken)
            => base.GetCurrentCacheSize(cancellationToken);

        /// <summary>
        /// Removes the entry and its file, then rewrites the mapping so the file index stays in
        /// step with memory.
        /// </summary>
        protected override async Task RemoveFromCache(string key, CancellationToken? cancellationToken)
        {
            await EnsureStorageIsInitiated().ConfigureAwait(false);
            await RemoveFromCacheWithoutUpdatingMapping(key, cancellationToken).ConfigureAwait(false);
            await StoreFileCacheMapping(cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Inside the index lock with the write timeout, removes the stored file through the remove
        /// synchronizer keyed by cache key, then drops the entry. The entry is removed whatever the
        /// delete returns. Callers must write the mapping themselves.
        /// </summary>
        private Task RemoveFromCacheWithoutUpdatingMapping(string key, CancellationToken? cancellationToken)
        {
            async Task ExecuteLockedAction(IDictionary<string, PersistableCacheItem> dict, CancellationToken? token)
            {
                if (dict.ContainsKey(key) && dict.TryGetValue(key, out var persistentCacheItem))
                {
                    await OperationSynchronizer<PersistableCacheItem, bool>.PerformOperation(
                        _RemoveStoredHttpResponseSynchronizationContext, key,
                        _IsStoredHttpResponseRemovedValueProvider, persistentCacheItem, token).ConfigureAwait(false);
                    dict.Remove(key);
                }
            }

            return _LockableCacheIndex.ExecuteLocked(
                ExecuteLockedAction
                , _TryWriteTimeout, cancellationToken);
        }

        /// <summary>
        /// Writes the response to a new file, then points the key at it and rewrites the mapping.
        /// Nothing in the index changes when the file write reports failure.
        /// </summary>
        protected override async Task StoreInCache(string key, CacheItem cacheItem, CancellationToken? cancellationToken)
        {
            await EnsureStorageIsInitiated().ConfigureAwait(false);
            // A fresh GUID name gives each stored response its own file, so a new response for an
            // existing key never writes over the file of the entry still in the index.
            var filename = Guid.NewGuid().ToString();

            var directory = await GetStorageDirectory(cancellationToken).ConfigureAwait(false);
            var fullPath = Path.Combine(directory, filename);

            var fileLock = new SemaphoreSlim(1, 1);
            // Unlike loaded items, this item's delegate calls ReadStoredHttpResponse directly,
            // without the read synchronizer.
            var persistentCacheItem = new PersistableCacheItem(cacheItem, filename,
                () => ReadStoredHttpResponse(fullPath, cancellationToken), fileLock);

            // Waits for the caller's response to complete before anything is written; a faulted
            // response task ends the call here with nothing stored.
            var httpResponse = await cacheItem.HttpResponseTask.ConfigureAwait(false);

            // The store synchronizer is keyed by the new file's full path; the result is the
            // boolean from TryStoreFileAsync.
            var returnValue = await OperationSynchronizer<Tuple<PersistableCacheItem, HttpResponse>, bool>.PerformOperation(
                _StoreHttpResponseSynchronizationContext, fullPath,
                _IsHttpResponseStoredValueProvider, new Tuple<PersistableCacheItem, HttpResponse>(persistentCacheItem, httpResponse), cancellationToken).ConfigureAwait(false);

            // Need to add in the mapping only when new file has been created. Without this check, duplicates entries 
            // will be created when different etag value response is received from the server.
            if (returnValue)
            {
                await _LockableCacheIndex.ExecuteLocked(async
                    (dict, token) =>
                    {
                        if (dict.TryGetValue(key, out var currentPersistentCacheItem))
                        {
                            if (fullPath != currentPersistentCacheItem.Filename)
                            {
                                await OperationSynchronizer<PersistableCacheItem, bool>
                                    .PerformOperation(_RemoveStoredHttpResponseSynchronizationContext, key,
                                        _IsStoredHttpResponseRemovedValueProvider, currentPersistentCacheItem, token)
                                    .ConfigureAwait(false);
                            }

                            // Replacing the entry by indexer keeps the key's position without the
                            // duplicate-key exception Add would throw.
                            dict[key] = persistentCacheItem;
                        }
                        else
                        {
                            dict.Add(key, persistentCacheItem);
                        }
                    }, _TryWriteTimeout, cancellationToken)
                    .ConfigureAwait(false);
                // Runs only after a successful store, so failed writes cause no mapping rewrite.
                await StoreFileCacheMapping(cancellationToken).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Returns the index entry itself, not a copy; when the key is absent TryGetValue leaves
        /// the out value null and null is returned.
        /// </summary>
        protected override async Task<CacheItem?> TryGetFromCache(string key, CancellationToken? cancellationToken)
        {
            await EnsureStorageIsInitiated().ConfigureAwait(false);
            // ReSharper disable once AccessToDisposedClosure
            CacheItem? returnValue = null;
            await _LockableCacheIndex.ExecuteLocked(_ => { _.TryGetValue(key, out var persistentCacheItem); returnValue = persistentCacheItem; }, _TryReadTimeout, cancellationToken).ConfigureAwait(false);
            return returnValue!;
        }

        /// <summary>
        /// Deletes the item's file while holding the item's own semaphore for up to the write
        /// timeout, and returns the storage service's delete result. The release in the finally
        /// block is guarded so a wait that timed out never releases a lock it did not take.
        /// </summary>
        private async Task<bool> RemoveStoredHttpResponse(PersistableCacheItem cacheItem, CancellationToken? cancellationToken)
        {
            var returnValue = false;
            var lockWasAcquired = await cacheItem.FileLock.WaitAsync(_TryWriteTimeout, cancellationToken ?? CancellationToken.None).ConfigureAwait(false);
            try
            {
                var fileStorageService = _FileStorageService;
                var storageDirectory = await GetStorageDirectory(cancellationToken).ConfigureAwait(false);
                var fullFilePath = Path.Combine(storageDirectory, cacheItem.Filename);
                // Makes sure the folder exists before the delete, which takes the storage
                // semaphore while the file semaphore is held.
                await EnsureFolderExists(storageDirectory, cancellationToken).ConfigureAwait(false);
                returnValue = await fileStorageService.TryDeleteFileAsync(fullFilePath).ConfigureAwait(false);
            }
            finally
            {
                if (lockWasAcquired)
                {
                    cacheItem.FileLock.Release();
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Serializes the response to bytes and writes them to the item's file while holding the
        /// item's semaphore for up to the write timeout; the result is the storage service's write
        /// result.
        /// </summary>
        private async Task<bool> StoreHttpResponse(PersistableCacheItem cacheItem, HttpResponse httpResponse, CancellationToken? cancellationToken)
        {
            var returnValue = false;
            var lockWasAcquired = await cacheItem.FileLock.WaitAsync(_TryWriteTimeout, cancellationToken ?? CancellationToken.None).ConfigureAwait(false);
            try
            {
                var fileStorageService = _FileStorageService;
                var rawData = _ResponseSerializer.Serialize(httpResponse);
                var storageDirectory = await GetStorageDirectory(cancellationToken).ConfigureAwait(false);
                var fullFilePath = Path.Combine(storageDirectory, cacheItem.Filename);
                await EnsureFolderExists(storageDirectory, cancellationToken).ConfigureAwait(false);
                returnValue = await
                    fileStorageService.TryStoreFileAsync(fullFilePath, rawData).ConfigureAwait(false);
            }
            finally
            {
                if (lockWasAcquired)
                {
                    cacheItem.FileLock.Release();
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Finds the file's semaphore by matching the last path segment against the indexed
        /// filenames, then reads and deserializes the bytes while holding it for up to the read
        /// timeout.
        /// </summary>
        private async Task<HttpResponse> ReadStoredHttpResponse(string filepath, CancellationToken? cancellationToken)
        {
            // ReSharper disable once AccessToDisposedClosure
            HttpResponse? returnValue = null;
            // For a path ending in a segment named abc, this gives abc, which is compared with
            // each entry's Filename.
            string? filename = Path.GetFileName(filepath);
            SemaphoreSlim? fileLock = null;
            // ReSharper disable once AccessToModifiedClosure
            await _LockableCacheIndex.ExecuteLocked(_ => fileLock = _.Values.Where(v => v.Filename == filename).Select(GetFileLockObjectForCacheItem).FirstOrDefault(), _TryReadTimeout, cancellationToken).ConfigureAwait(false);
            var lockWasAcquired = await fileLock!.WaitAsync(_TryReadTimeout, cancellationToken ?? CancellationToken.None).ConfigureAwait(false);
            try
            {
                var rawData = await _FileStorageService.TryReadFileToBytesAsync(filepath).ConfigureAwait(false);
                returnValue = _ResponseSerializer.Deserialize(rawData);
            }
            finally
            {
                if (lockWasAcquired)
                {
                    fileLock.Release();
                }
            }

            return returnValue;
        }

        #endregion
    }
}
