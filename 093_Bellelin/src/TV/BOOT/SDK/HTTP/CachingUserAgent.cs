using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.HTTP;
using Bellelin.Core.HTTP.Serialization;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Time.TaskBased;
using IAsyncFileStorageProvider = Selberio.Core.IAsyncFileStorageProvider;

namespace Bellelin.TV.BOOT.SDK.HTTP
{
    /// <summary>
    /// The caching layer that <see cref="Factory"/> puts outermost around the boot client: a response
    /// that HTTP lets a private cache keep (Cache-Control max-age, else Expires) is served from memory
    /// while fresh, and kept in the persistent storage so that it is found again after a restart.
    /// Freshness is measured against the time service. The memory part holds at most
    /// <c>memoryCacheSize</c> payload bytes and drops the least recently used entries beyond that.
    /// </summary>
    internal class CachingUserAgent : DecoratingUserAgent
    {
        private readonly PersistentCacheStorage _PersistentCache;
        private readonly ulong _MemoryCacheSize;
        private readonly ITimeService _TimeService;

        private readonly object _MemoryLock = new object();
        private readonly Dictionary<string, LinkedListNode<CacheEntry>> _MemoryIndex = new Dictionary<string, LinkedListNode<CacheEntry>>();
        private readonly LinkedList<CacheEntry> _MemoryOrder = new LinkedList<CacheEntry>();
        private ulong _MemoryBytes;

        public CachingUserAgent(PersistentCacheStorage persistentCache, ulong memoryCacheSize, IHttpClient httpClient, ITimeService timeService)
            : base(httpClient)
        {
            _PersistentCache = persistentCache ?? throw new ArgumentNullException(nameof(persistentCache));
            _MemoryCacheSize = memoryCacheSize;
            _TimeService = timeService ?? throw new ArgumentNullException(nameof(timeService));
        }

        protected override async Task<HttpResponse> ExecuteRequest(HttpRequest request, CancellationToken? token)
        {
            if (request?.RequestMethod == null || request.Uri == null || request.RequestMethod.Cacheability != Cacheability.Allowed)
            {
                return await base.ExecuteRequest(request, token).ConfigureAwait(false);
            }

            var key = $"{request.RequestMethod.Token.Value}|{request.Uri.AbsoluteUri}";
            var now = await _TimeService.GetCurrentTime(token).ConfigureAwait(false);

            var entry = TryGetFromMemory(key);
            if (entry == null)
            {
                entry = await _PersistentCache.TryReadAsync(key, token).ConfigureAwait(false);
                if (entry != null)
                {
                    PutInMemory(entry);
                }
            }

            if (entry != null && entry.ExpiresAt > now)
            {
                return entry.Response;
            }

            var response = await base.ExecuteRequest(request, token).ConfigureAwait(false);

            var expiresAt = DetermineExpiry(response, now);
            if (expiresAt.HasValue && expiresAt.Value > now)
            {
                var fresh = new CacheEntry(key, response, expiresAt.Value);
                PutInMemory(fresh);
                await _PersistentCache.TryStoreAsync(fresh, token).ConfigureAwait(false);
            }

            return response;
        }

        /// <summary>
        /// The time until which the response may be served, or null when it may not be kept:
        /// no-store / no-cache / private, a status that caches forbid, or no explicit lifetime.
        /// </summary>
        internal static DateTime? DetermineExpiry(HttpResponse response, DateTime now)
        {
            var cacheability = response?.StatusCode?.Cacheability ?? Cacheability.Forbidden;
            if (cacheability == Cacheability.Forbidden)
            {
                return null;
            }

            var directives = (response.Headers ?? new List<HttpHeader>())
                .Where(h => string.Equals(h.FieldName?.ToString(), CacheControlResponseHeader.Name, StringComparison.OrdinalIgnoreCase))
                .SelectMany(h => (h.FieldValue ?? string.Empty).Split(','))
                .Select(d => d.Trim())
                .Where(d => d.Length > 0)
                .ToList();

            if (directives.Any(d => d.Equals("no-store", StringComparison.OrdinalIgnoreCase)
                                    || d.StartsWith("no-cache", StringComparison.OrdinalIgnoreCase)
                                    || d.StartsWith("private", StringComparison.OrdinalIgnoreCase)))
            {
                return null;
            }

            var maxAge = directives.FirstOrDefault(d => d.StartsWith("max-age", StringComparison.OrdinalIgnoreCase));
            if (maxAge != null)
            {
                var value = maxAge.Substring(maxAge.IndexOf('=') + 1).Trim().Trim('"');
                return long.TryParse(value, out var seconds) && seconds > 0 ? now.AddSeconds(seconds) : (DateTime?)null;
            }

            var expires = response.Headers?.FirstOrDefault(h => string.Equals(h.FieldName?.ToString(), ExpiresHeader.Name, StringComparison.OrdinalIgnoreCase));
            if (expires != null && HttpDateTime.TryParse(expires.FieldValue, out var httpDate) && httpDate != null)
            {
                var at = httpDate.DateTime;
                if (now.Kind == DateTimeKind.Local && at.Kind != DateTimeKind.Local)
                {
                    at = at.ToLocalTime();
                }
                return at;
            }

            return null;
        }

        private CacheEntry TryGetFromMemory(string key)
        {
            lock (_MemoryLock)
            {
                if (!_MemoryIndex.TryGetValue(key, out var node))
                {
                    return null;
                }
                _MemoryOrder.Remove(node);
                _MemoryOrder.AddFirst(node);
                return node.Value;
            }
        }

        private void PutInMemory(CacheEntry entry)
        {
            lock (_MemoryLock)
            {
                if (_MemoryIndex.TryGetValue(entry.Key, out var old))
                {
                    _MemoryOrder.Remove(old);
                    _MemoryIndex.Remove(entry.Key);
                    _MemoryBytes -= old.Value.Size;
                }

                if (entry.Size > _MemoryCacheSize)
                {
                    return;
                }

                _MemoryIndex[entry.Key] = _MemoryOrder.AddFirst(entry);
                _MemoryBytes += entry.Size;

                while (_MemoryBytes > _MemoryCacheSize && _MemoryOrder.Last != null)
                {
                    var last = _MemoryOrder.Last;
                    _MemoryOrder.RemoveLast();
                    _MemoryIndex.Remove(last.Value.Key);
                    _MemoryBytes -= last.Value.Size;
                }
            }
        }

        internal class CacheEntry
        {
            public CacheEntry(string key, HttpResponse response, DateTime expiresAt)
            {
                Key = key;
                Response = response;
                ExpiresAt = expiresAt;
            }

            public string Key { get; }
            public HttpResponse Response { get; }
            public DateTime ExpiresAt { get; }
            public ulong Size => (ulong)(Response?.Payload?.Length ?? 0);
        }

        /// <summary>
        /// Keeps cached responses as files in the directory the provider gives, one file per request
        /// key (named by the key's SHA-256). Each file holds the expiry time, the API version it was
        /// stored under and the serialized response; a file stored under another API version is not
        /// served. A file operation that takes longer than its timeout counts as a miss (read) or is
        /// left to finish on its own (write). The files written or read in this run are counted
        /// against <c>maxSize</c> bytes, and the least recently used are deleted beyond it.
        /// </summary>
        internal class PersistentCacheStorage
        {
            private const string FILE_EXTENSION = ".bootcache";

            private readonly IValueProvider<DirectoryInfo> _DirectoryProvider;
            private readonly TimeSpan _TryReadTimeout;
            private readonly TimeSpan _TryWriteTimeout;
            private readonly IAsyncFileStorageProvider _FileStorage;
            private readonly ulong _MaxSize;
            private readonly IValueProvider<Version> _ApiVersionProvider;

            private readonly object _IndexLock = new object();
            private readonly LinkedList<KeyValuePair<string, ulong>> _Files = new LinkedList<KeyValuePair<string, ulong>>();
            private ulong _StoredBytes;

            public PersistentCacheStorage(IValueProvider<DirectoryInfo> directoryProvider, TimeSpan tryReadTimeout, TimeSpan tryWriteTimeout,
                                          IAsyncFileStorageProvider fileStorage, ulong maxSize, IValueProvider<Version> apiVersionProvider)
            {
                _DirectoryProvider = directoryProvider ?? throw new ArgumentNullException(nameof(directoryProvider));
                _TryReadTimeout = tryReadTimeout;
                _TryWriteTimeout = tryWriteTimeout;
                _FileStorage = fileStorage ?? throw new ArgumentNullException(nameof(fileStorage));
                _MaxSize = maxSize;
                _ApiVersionProvider = apiVersionProvider ?? throw new ArgumentNullException(nameof(apiVersionProvider));
            }

            public async Task<CacheEntry> TryReadAsync(string key, CancellationToken? token)
            {
                try
                {
                    var path = await GetFilePath(key, token).ConfigureAwait(false);
                    var read = _FileStorage.TryReadFileToBytesAsync(path);
                    if (await Task.WhenAny(read, Task.Delay(_TryReadTimeout)).ConfigureAwait(false) != read)
                    {
                        return null;
                    }

                    var bytes = await read.ConfigureAwait(false);
                    if (bytes == null || bytes.Length == 0)
                    {
                        return null;
                    }

                    using (var reader = new BinaryReader(new MemoryStream(bytes), Encoding.UTF8))
                    {
                        var expiresAt = DateTime.FromBinary(reader.ReadInt64());
                        var version = reader.ReadString();
                        if (version != await GetApiVersion(token).ConfigureAwait(false))
                        {
                            return null;
                        }
                        var serialized = reader.ReadBytes(reader.ReadInt32());
                        var response = HttpResponseSerializer.Instance.Deserialize(serialized);
                        if (response == null)
                        {
                            return null;
                        }

                        Touch(path, (ulong)bytes.Length);
                        return new CacheEntry(key, response, expiresAt);
                    }
                }
                catch (Exception e) when (!(e is OperationCanceledException))
                {
                    // An unreadable or foreign file is a miss; the next response replaces it.
                    return null;
                }
            }

            public async Task TryStoreAsync(CacheEntry entry, CancellationToken? token)
            {
                try
                {
                    var path = await GetFilePath(entry.Key, token).ConfigureAwait(false);
                    var serialized = HttpResponseSerializer.Instance.Serialize(entry.Response);

                    byte[] bytes;
                    using (var stream = new MemoryStream())
                    using (var writer = new BinaryWriter(stream, Encoding.UTF8))
                    {
                        writer.Write(entry.ExpiresAt.ToBinary());
                        writer.Write(await GetApiVersion(token).ConfigureAwait(false));
                        writer.Write(serialized.Length);
                        writer.Write(serialized);
                        writer.Flush();
                        bytes = stream.ToArray();
                    }

                    if ((ulong)bytes.Length > _MaxSize)
                    {
                        return;
                    }

                    var store = _FileStorage.TryStoreFileAsync(path, bytes);
                    await Task.WhenAny(store, Task.Delay(_TryWriteTimeout)).ConfigureAwait(false);

                    foreach (var evicted in Touch(path, (ulong)bytes.Length))
                    {
                        _ = _FileStorage.TryDeleteFileAsync(evicted);
                    }
                }
                catch (Exception e) when (!(e is OperationCanceledException))
                {
                    // Not storing only costs a later network request.
                }
            }

            /// <summary>Moves the file to the front of the use order and returns the files beyond the size limit.</summary>
            private List<string> Touch(string path, ulong size)
            {
                var evicted = new List<string>();
                lock (_IndexLock)
                {
                    var existing = _Files.FirstOrDefault(f => f.Key == path);
                    if (existing.Key != null)
                    {
                        _Files.Remove(existing);
                        _StoredBytes -= existing.Value;
                    }

                    _Files.AddFirst(new KeyValuePair<string, ulong>(path, size));
                    _StoredBytes += size;

                    while (_StoredBytes > _MaxSize && _Files.Count > 1)
                    {
                        var last = _Files.Last.Value;
                        _Files.RemoveLast();
                        _StoredBytes -= last.Value;
                        evicted.Add(last.Key);
                    }
                }
                return evicted;
            }

            private async Task<string> GetFilePath(string key, CancellationToken? token)
            {
                var directory = await _DirectoryProvider.GetValue(token).ConfigureAwait(false);
                string name;
                using (var sha = SHA256.Create())
                {
                    name = string.Concat(sha.ComputeHash(Encoding.UTF8.GetBytes(key)).Select(b => b.ToString("x2")));
                }
                return Path.Combine(directory.FullName, name + FILE_EXTENSION);
            }

            private async Task<string> GetApiVersion(CancellationToken? token)
            {
                var version = await _ApiVersionProvider.GetValue(token).ConfigureAwait(false);
                return version?.ToString() ?? string.Empty;
            }
        }
    }
}
