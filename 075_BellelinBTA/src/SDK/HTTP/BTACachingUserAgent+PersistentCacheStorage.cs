using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.OperationSynchronization.TaskBased;
using Bellelin.Core.Threading;

namespace Bellelin.BTA.SDK.HTTP
{
  partial class BTACachingUserAgent
  {
    internal partial class PersistentCacheStorage : BaseCacheStorage
    {
      public partial class PersistableCacheItem : CacheItem
      {
        private Func<Task<HttpResponse>> _HttpResponseRetrievalDelegate;

        public string Filename { get; }
        public SemaphoreSlim FileLock { get; }

        public PersistableCacheItem(
          CacheItem cacheItem,
          string filename,
          Func<Task<HttpResponse>> httpResponseRetrievalDelegate,
          SemaphoreSlim fileLock)
          : base(cacheItem.Key, null)
        {
          AllowedAge = cacheItem.AllowedAge;
          AllowedErrorAge = cacheItem.AllowedErrorAge;
          LastServedAt = cacheItem.LastServedAt;
          ReceivedAt = cacheItem.ReceivedAt;
          Size = cacheItem.Size;
          Filename = filename ?? throw new ArgumentNullException(_FileNameKey);
          _HttpResponseRetrievalDelegate = httpResponseRetrievalDelegate ?? throw new ArgumentNullException(nameof(httpResponseRetrievalDelegate));
          FileLock = fileLock ?? throw new ArgumentNullException(nameof(fileLock));
          if (cacheItem.IsInvalid)
          {
            MarkAsInvalid();
          }
        }

        public override Task<HttpResponse> HttpResponseTask
        {
          // Every read calls the delegate again, so a persisted item goes back through the
          // synchronized file read each time instead of keeping the response in memory.
          get => _HttpResponseRetrievalDelegate();
          // Assigning a task replaces the file read for this instance, so later reads return that
          // task and no longer touch disk.
          set => _HttpResponseRetrievalDelegate = () => value;
        }
      }

      protected override async Task RemoveFromCache(
        string key,
        CancellationToken? cancellationToken)
      {
        // The index is updated in memory first and the mapping saved afterwards, so a failure
        // while saving leaves the entry removed in memory only.
        await EnsureStorageIsInitiated().ConfigureAwait(false);
        await RemoveFromCacheWithoutUpdatingMapping(key, cancellationToken).ConfigureAwait(false);
        await StoreFileCacheMapping(cancellationToken).ConfigureAwait(false);
      }

      private Task RemoveFromCacheWithoutUpdatingMapping(
        string key,
        CancellationToken? cancellationToken)
      {
        return _LockableCacheIndex.ExecuteLocked(
          async (dict, token) =>
          {
            // The file is deleted before the key leaves the index, while the index lock is still
            // held, so no lookup can return an entry whose file is half removed.
            if (dict.ContainsKey(key) &&
                dict.TryGetValue(key, out var persistentCacheItem))
            {
              await OperationSynchronizer<PersistableCacheItem, bool>.PerformOperation(
                _RemoveStoredHttpResponseSynchronizationContext,
                key,
                _IsStoredHttpResponseRemovedValueProvider,
                persistentCacheItem,
                token).ConfigureAwait(false);
              dict.Remove(key);
            }
          },
          _TryWriteTimeout,
          cancellationToken);
      }

      // Left out (#if): StoreInCache and TryGetFromCache below repeat PutInCache and TryGetFromCache of
      // BTACachingUserAgent.2.cs, which are kept: that PutInCache writes the response file before indexing it,
      // while StoreInCache here only indexes a full path under CachePath and never writes the file. The
      // System.IO back-end after them (RemoveStoredHttpResponse, StoreHttpResponse, PersistToFile,
      // ReadStoredHttpResponse over CachePath, _FileLocks and HttpResponseBuilder, none of which exists)
      // repeats the IAsyncFileStorageProvider back-end of BTACachingUserAgent.cs that the Factory's
      // constructor call (directory provider + file storage provider) feeds.
#if BTA_CACHE_SYSTEM_IO_BACKEND // StoreInCache and TryGetFromCache repeat those of BTACachingUserAgent.2.cs, and the System.IO back-end repeats the IAsyncFileStorageProvider one of BTACachingUserAgent.cs (see the comment above); this block stays out.
      protected override async Task StoreInCache(
        string key,
        CacheItem cacheItem,
        CancellationToken? cancellationToken)
      {
        await EnsureStorageIsInitiated().ConfigureAwait(false);
        // A new GUID name per store means a replacement never writes over a file that another
        // reader may have open.
        var fullPath = Path.Combine(CachePath, Guid.NewGuid().ToString());
        var persistentCacheItem = new PersistableCacheItem(
          cacheItem,
          fullPath,
          () => OperationSynchronizer<string, HttpResponse>.PerformOperation(
            _ReadStoredHttpResponseSynchronizationContext,
            fullPath,
            _StoredHttpResponseValueProvider,
            fullPath,
            (CancellationToken?)null),
          new SemaphoreSlim(1));
        // The index is saved only after the lock is released; between the two steps the saved
        // mapping can lag behind the index in memory.
        await _LockableCacheIndex.ExecuteLocked(
          async (dict, token) =>
          {
            if (dict.TryGetValue(key, out var currentCacheItem))
            {
              // We erase the actual backup storage, if any
              if (fullPath != currentCacheItem.Filename)
              {
                await OperationSynchronizer<PersistableCacheItem, bool>.PerformOperation(
                  _RemoveStoredHttpResponseSynchronizationContext,
                  key,
                  _IsStoredHttpResponseRemovedValueProvider,
                  currentCacheItem,
                  token).ConfigureAwait(false);
              }
              // We update the index
              dict[key] = persistentCacheItem;
            }
            else
            {
              dict.Add(key, persistentCacheItem);
            }
          },
          _TryWriteTimeout,
          cancellationToken).ConfigureAwait(false);
        await StoreFileCacheMapping(cancellationToken).ConfigureAwait(false);
      }

      protected override async Task<CacheItem> TryGetFromCache(
        string key,
        CancellationToken? cancellationToken)
      {
        await EnsureStorageIsInitiated().ConfigureAwait(false);
        PersistableCacheItem persistentCacheItem = null;
        await _LockableCacheIndex.ExecuteLocked(
          dict =>
          {
            dict.TryGetValue(key, out persistentCacheItem);
          },
          cancellationToken);
        return persistentCacheItem;
      }

      private async Task<bool> RemoveStoredHttpResponse(
        PersistableCacheItem cacheItem,
        CancellationToken? cancellationToken)
      {
        var filename = cacheItem.Filename;
        Directory.CreateDirectory(CachePath);
        // Looking up the per-path semaphore under _FileLocks' own lock ensures that two callers
        // working on one path get the same semaphore.
        _FileLocks.ExecuteLocked(() =>
        {
          // Filename already holds a full path from StoreInCache; Path.Combine returns its second
          // argument when that argument is rooted, so the path stays the same.
          var path = Path.Combine(CachePath, filename);
          var fileLock = _FileLocks.GetOrAdd(
            path,
            f => new SemaphoreSlim(1));
          // The wait is synchronous, so the calling thread blocks until any reader or writer of
          // this path releases the lock.
          fileLock.Wait();
          try
          {
            if (File.Exists(path))
            {
              File.Delete(path);
            }
          }
          finally
          {
            fileLock.Release();
          }
        });
        return true;
      }

      private async Task<bool> StoreHttpResponse(
        PersistableCacheItem cacheItem,
        HttpResponse httpResponse,
        CancellationToken? cancellationToken)
      {
        // A single retry after 200 ms covers a file that is briefly in use; a second IOException
        // reaches the caller.
        try
        {
          PersistToFile(cacheItem, httpResponse, cancellationToken);
        }
        catch (IOException)
        {
          // Just try again one time
          await Task.Delay(TimeSpan.FromMilliseconds(200));
          PersistToFile(cacheItem, httpResponse, cancellationToken);
        }
        return true;
      }

      private void PersistToFile(
        PersistableCacheItem cacheItem,
        HttpResponse httpResponse,
        CancellationToken? cancellationToken)
      {
        var filename = cacheItem.Filename;
        // Cancellation is checked only before the write starts; once writing begins it runs to
        // completion.
        cancellationToken?.ThrowIfCancellationRequested();
        Directory.CreateDirectory(CachePath);
        cancellationToken?.ThrowIfCancellationRequested();
        var responseText = HttpResponseBuilder.ResponseAsText(httpResponse);

        _FileLocks.ExecuteLocked(() =>
        {
          var path = Path.Combine(CachePath, filename);
          var fileLock = _FileLocks.GetOrAdd(
            path,
            f => new SemaphoreSlim(1));
          fileLock.Wait();
          try
          {
            File.WriteAllText(
              path,
              responseText,
              Encoding.UTF8);
          }
          finally
          {
            fileLock.Release();
          }
        });
      }

      private async Task<HttpResponse> ReadStoredHttpResponse(
        string filepath,
        CancellationToken? cancellationToken)
      {
        string filepathCopy;
        while (true)
        {
          var folder = Path.GetDirectoryName(filepath);
          var fileName = Path.GetFileName(filepath);
          var files = Directory.GetFiles(folder, fileName);
          // Directory.GetFiles returns full paths, and those must match the keys in _FileLocks,
          // which are built with Path.Combine(CachePath, filename).
          var path = files.FirstOrDefault(c => c.EndsWith(fileName));
          // A path with no registered lock is treated as absent; locks are only added by
          // StoreHttpResponse and RemoveStoredHttpResponse, so a file that was never written or
          // removed through them reads as null.
          var fileLockAcquired = _FileLocks.TryGetValue(path, out var fileLock);
          if (!fileLockAcquired)
          {
            // Maybe it just got deleted (assuming it once existed)
            return null;
          }
          // If the lock is not obtained within one second, the lookup is tried again.
          if (!await fileLock.WaitAsync(TimeSpan.FromSeconds(1))
                        .ConfigureAwait(false))
          {
            cancellationToken?.ThrowIfCancellationRequested();
            continue;
          }
          try
          {
            filepathCopy = path;
            if (!File.Exists(filepathCopy))
            {
              // The file was deleted between the lock lookup and the existence check, so the read
              // falls through to a fresh synchronized read of the same path.
              break;
            }
            return HttpResponseBuilder.TryParseFromSource(filepathCopy);
          }
          finally
          {
            fileLock.Release();
          }
        }
        return await OperationSynchronizer<string, HttpResponse>.PerformOperation(
          _ReadStoredHttpResponseSynchronizationContext,
          filepath,
          _StoredHttpResponseValueProvider,
          filepath,
          cancellationToken);
      }
#endif
    }
  }
}
