/*
 * Serializes storage operations per path by wrapping another IAsyncFileStorageProvider. Each
 * overridden member, plain and Try alike, gets or creates a one-slot SemaphoreSlim keyed by a path
 * string. It waits on that semaphore, runs the matching call on the wrapped provider through its
 * interface, and releases the slot in a finally block even when the call throws. Calls on
 * different keys run concurrently, and calls on the same key run one at a time. The semaphore map
 * is the only state the calls share.
 */
using System;
using System.Collections.Concurrent;
using System.Threading;
using System.Threading.Tasks;
using Selberio.Core;
using Bellelin.Core.DecoratorPattern;

namespace DrabeTec.Droid.Providers
{
    public class ConcurrentFileStorageProvider : BaseAsyncFileStorageProvider, IDecorator<IAsyncFileStorageProvider>
    {
        /// <summary>
        /// Maps each exact path string to its lock using the default ordinal comparer, so "a/b",
        /// "a/b/" and "A/b" get separate semaphores, and a folder's lock does not block operations
        /// on files inside it.
        /// </summary>
        private readonly ConcurrentDictionary<string, SemaphoreSlim> _Semaphores =
            new ConcurrentDictionary<string, SemaphoreSlim>();

        /// <summary>
        /// Every override calls through this, so on the Try path the wrapped provider's own
        /// catch-and-log code handles failures, and the Try wrappers and LogException inherited by
        /// this class are never reached.
        /// </summary>
        protected virtual IAsyncFileStorageProvider DecoratedObject { get; }

        public ConcurrentFileStorageProvider(IAsyncFileStorageProvider instanceToDecorate)
        {
            // Null is rejected at construction; otherwise each storage call would fail only after
            // taking its lock.
            DecoratedObject = instanceToDecorate ?? throw new ArgumentNullException(nameof(instanceToDecorate));
        }

        #region overriden methods

        protected override Task CreateFolderAsync(string path)
        {
            return TaskInterventionHandler(path, () => DecoratedObject.CreateFolderAsync(path));
        }

        protected override Task RemoveFolderAsync(string path)
        {
            return TaskInterventionHandler(path, () => DecoratedObject.RemoveFolderAsync(path));
        }

        protected override Task MoveFolderAsync(string sourcePath, string destinationPath)
        {
            // Only sourcePath is the key, so a move or copy is ordered against other calls on the
            // source but not against calls on destinationPath.
            return TaskInterventionHandler(sourcePath, () => DecoratedObject.MoveFolderAsync(sourcePath, destinationPath));
        }

        protected override Task CopyFolderAsync(string sourcePath, string destinationPath)
        {
            return TaskInterventionHandler(sourcePath, () => DecoratedObject.CopyFolderAsync(sourcePath, destinationPath));
        }

        protected override Task StoreFileAsync(string filename, string data)
        {
            return TaskInterventionHandler(filename, () => DecoratedObject.StoreFileAsync(filename, data));
        }

        protected override Task StoreFileAsync(string filename, byte[] data)
        {
            return TaskInterventionHandler(filename, () => DecoratedObject.StoreFileAsync(filename, data));
        }

        protected override Task DeleteFileAsync(string filename)
        {
            return TaskInterventionHandler(filename, () => DecoratedObject.DeleteFileAsync(filename));
        }

        /// <summary>
        /// The whole text read is delegated under the lock instead of using the inherited UTF-8
        /// decode, so the decoding is whatever the wrapped provider does.
        /// </summary>
        protected override Task<string> ReadFileToStringAsync(string filename)
        {
            return TaskInterventionHandler(filename, () => DecoratedObject.ReadFileToStringAsync(filename));
        }

        protected override Task<byte[]> ReadFileToBytesAsync(string filename)
        {
            return TaskInterventionHandler(filename, () => DecoratedObject.ReadFileToBytesAsync(filename));
        }

        protected override Task<bool> FileExistsAsync(string filename)
        {
            return TaskInterventionHandler(filename, () => DecoratedObject.FileExistsAsync(filename));
        }

        protected override Task<bool> DirectoryExistsAsync(string path)
        {
            return TaskInterventionHandler(path, () => DecoratedObject.DirectoryExistsAsync(path));
        }

        protected override Task<string[]> ListSubfoldersAsync(string path)
        {
            return TaskInterventionHandler(path, () => DecoratedObject.ListSubfoldersAsync(path));
        }

        protected override Task<string[]> ListFolderFilesAsync(string path)
        {
            return TaskInterventionHandler(path, () => DecoratedObject.ListFolderFilesAsync(path));
        }

        /// <summary>
        /// Try calls share the key space of the plain calls, so TryDeleteFileAsync("x") waits
        /// behind a running StoreFileAsync("x").
        /// </summary>
        protected override Task<bool> TryCreateFolderAsync(string path)
        {
            return TaskInterventionHandler(path, () => DecoratedObject.TryCreateFolderAsync(path));
        }

        protected override Task<bool> TryRemoveFolderAsync(string path)
        {
            return TaskInterventionHandler(path, () => DecoratedObject.TryRemoveFolderAsync(path));
        }

        protected override Task<bool> TryMoveFolderAsync(string sourcePath, string destinationPath)
        {
            return TaskInterventionHandler(sourcePath, () => DecoratedObject.TryMoveFolderAsync(sourcePath, destinationPath));
        }

        protected override Task<bool> TryCopyFolderAsync(string sourcePath, string destinationPath)
        {
            return TaskInterventionHandler(sourcePath, () => DecoratedObject.TryCopyFolderAsync(sourcePath, destinationPath));
        }

        protected override Task<bool> TryStoreFileAsync(string filename, string data)
        {
            return TaskInterventionHandler(filename, () => DecoratedObject.TryStoreFileAsync(filename, data));
        }

        protected override Task<bool> TryStoreFileAsync(string filename, byte[] data)
        {
            return TaskInterventionHandler(filename, () => DecoratedObject.TryStoreFileAsync(filename, data));
        }

        protected override Task<bool> TryDeleteFileAsync(string filename)
        {
            return TaskInterventionHandler(filename, () => DecoratedObject.TryDeleteFileAsync(filename));
        }

        protected override Task<string> TryReadFileToStringAsync(string filename)
        {
            return TaskInterventionHandler(filename, () => DecoratedObject.TryReadFileToStringAsync(filename));
        }

        protected override Task<byte[]> TryReadFileToBytesAsync(string filename)
        {
            return TaskInterventionHandler(filename, () => DecoratedObject.TryReadFileToBytesAsync(filename));
        }

        protected override Task<bool> TryFileExistsAsync(string filename)
        {
            return TaskInterventionHandler(filename, () => DecoratedObject.TryFileExistsAsync(filename));
        }

        protected override Task<bool> TryDirectoryExistsAsync(string path)
        {
            return TaskInterventionHandler(path, () => DecoratedObject.TryDirectoryExistsAsync(path));
        }

        protected override Task<string[]> TryListSubfoldersAsync(string path)
        {
            return TaskInterventionHandler(path, () => DecoratedObject.TryListSubfoldersAsync(path));
        }

        protected override Task<string[]> TryListFolderFilesAsync(string path)
        {
            return TaskInterventionHandler(path, () => DecoratedObject.TryListFolderFilesAsync(path));
        }

        #endregion

        #region helpers
        
        /// <summary>
        /// Waits for the key's slot before invoking the factory, so the wrapped operation does not
        /// start until the previous holder releases. The finally releases the slot on success, on a
        /// faulted task or on a synchronous throw from the factory, and the exception still reaches
        /// the caller. Example: with two concurrent StoreFileAsync("a.txt") calls, the first takes
        /// the count from 1 to 0 and runs, and the second waits until that release.
        /// </summary>
        protected virtual async Task<T> TaskInterventionHandler<T>(string key, Func<Task<T>> taskCreationFunction)
        {
            var semaphore = GetSemaphore(key);

            await semaphore.WaitAsync().ConfigureAwait(false);
            try
            {
                return await taskCreationFunction().ConfigureAwait(false);
            }
            finally
            {
                semaphore.Release();
            }
        }
        
        /// <summary>
        /// Same sequence for operations without a result, needed because Func&lt;Task&gt; does not
        /// match the generic Func&lt;Task&lt;T&gt;&gt; overload.
        /// </summary>
        protected virtual async Task TaskInterventionHandler(string key, Func<Task> taskCreationFunction)
        {
            var semaphore = GetSemaphore(key);

            await semaphore.WaitAsync().ConfigureAwait(false);
            try
            {
                await taskCreationFunction().ConfigureAwait(false);
            }
            finally
            {
                semaphore.Release();
            }
        }

        /// <summary>
        /// Under contention GetOrAdd may run the factory more than once, but only one semaphore is
        /// stored and every caller receives that stored instance, so all callers on a key share one
        /// lock.
        /// </summary>
        private SemaphoreSlim GetSemaphore(string key)
        {
            return _Semaphores.GetOrAdd(key, thisKey => new SemaphoreSlim(1, 1));
        }
        
        #endregion

        #region interface implementation

        IAsyncFileStorageProvider IDecorator<IAsyncFileStorageProvider>.DecoratedObject => DecoratedObject;

        #endregion
    }
}
