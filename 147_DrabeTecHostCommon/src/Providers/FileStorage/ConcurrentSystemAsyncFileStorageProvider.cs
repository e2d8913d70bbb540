/*
 * Wraps the disk-backed provider so that operations on the same path string run one at a time.
 * Every overridden operation looks up a per-path SemaphoreSlim with one slot, awaits it, calls the
 * base implementation and releases the slot in a finally block. Reads, writes and removals of one
 * path therefore exclude each other, while different paths proceed in parallel. Locks are created
 * on first use and kept in a shared dictionary for the life of the provider. Disposal waits for
 * each lock to be free, disposes it and then empties the dictionary.
 */
using Bellelin.Core;
using Bellelin.Core.Collections;
using Bellelin.Core.Providers;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace DrabeTec.Host.Common.Providers.FileStorage
{
    public class ConcurrentSystemAsyncFileStorageProvider : SystemAsyncFileStorageProvider, IDisposable
    {
        /// <summary>
        /// One slot per path, so even two reads of the same path wait for each other.
        /// </summary>
        private const int _MaxAllowedConcurrentPathWriteAccesses = 1;
        /// <summary>
        /// Keyed by the path string as passed in, before GetAbsolutePath resolves it, so a folder's
        /// lock does not cover the files inside that folder.
        /// </summary>
        private readonly IConcurrentDictionary<string, SemaphoreSlim> _FileLocksDictionary = new ThreadSafeDictionary<string, SemaphoreSlim>();

        public ConcurrentSystemAsyncFileStorageProvider(IValueProvider<string> fileStorageDirectoryProvider)
            : base(fileStorageDirectoryProvider)
        { }

        /// <summary>
        /// Only the source path is locked. The base copy recurses through the virtual
        /// CopyFolderAsync, so each subfolder call comes back here and takes its own subfolder's
        /// lock; the keys differ, so the nesting does not deadlock.
        /// </summary>
        protected override Task CopyFolderAsync(string sourcePath, string destinationPath)
        {
            return ExecuteWriteMethodSafely(sourcePath, () => base.CopyFolderAsync(sourcePath, destinationPath));
        }
        protected override Task CreateFolderAsync(string path)
        {
            return ExecuteWriteMethodSafely(path, () => base.CreateFolderAsync(path));
        }
        protected override Task DeleteFileAsync(string filename)
        {
            return ExecuteRemoveMethodSafely(filename, () => base.DeleteFileAsync(filename));
        }
        protected override Task<bool> DirectoryExistsAsync(string path)
        {
            return ExecuteReadMethodSafely(path, () => base.DirectoryExistsAsync(path));
        }
        protected override Task<bool> FileExistsAsync(string filename)
        {
            return ExecuteReadMethodSafely(filename, () => base.FileExistsAsync(filename));
        }
        protected override Task<string[]> ListFolderFilesAsync(string path)
        {
            return ExecuteReadMethodSafely(path, () => base.ListFolderFilesAsync(path));
        }
        protected override Task<string[]> ListSubfoldersAsync(string path)
        {
            return ExecuteReadMethodSafely(path, () => base.ListSubfoldersAsync(path));
        }
        protected override Task MoveFolderAsync(string sourcePath, string destinationPath)
        {
            // Only the source path is locked; the destination path is not.
            return ExecuteRemoveMethodSafely(sourcePath, () => base.MoveFolderAsync(sourcePath, destinationPath));
        }
        protected override Task<byte[]> ReadFileToBytesAsync(string filename)
        {
            return ExecuteReadMethodSafely(filename, () => base.ReadFileToBytesAsync(filename));
        }
        protected override Task<string> ReadFileToStringAsync(string filename)
        {
            return ExecuteReadMethodSafely(filename, () => base.ReadFileToStringAsync(filename));
        }
        protected override Task RemoveFolderAsync(string path)
        {
            return ExecuteRemoveMethodSafely(path, () => base.RemoveFolderAsync(path));
        }
        protected override Task StoreFileAsync(string filename, string data)
        {
            return ExecuteWriteMethodSafely(filename, () => base.StoreFileAsync(filename, data));
        }
        protected override Task StoreFileAsync(string filename, byte[] data)
        {
            return ExecuteWriteMethodSafely(filename, () => base.StoreFileAsync(filename, data));
        }

        /// <summary>
        /// ToList snapshots the current locks so the dictionary can change during the waits. Each
        /// lock is waited on before it is disposed, and the dictionary is cleared only after all of
        /// them are disposed.
        /// </summary>
        protected virtual async Task DisposeAsync()
        {
            // Dispose all file locks to release OS resources locked by file lock.
            await Task.WhenAll(_FileLocksDictionary
                .Values
                .ToList()
                .Select(filelock => DisposeFileLock(filelock))
                .ToList())
                .ConfigureAwait(false);

            _FileLocksDictionary.Clear();
        }

        /// <summary>
        /// The SemaphoreSlim argument is constructed on every call, before the dictionary is
        /// consulted; callers wait on the instance the dictionary returns for the path.
        /// </summary>
        private SemaphoreSlim GetLockForPath(string path)
        {
            return _FileLocksDictionary.GetOrAdd(path, new SemaphoreSlim(_MaxAllowedConcurrentPathWriteAccesses));
        }
        /// <summary>
        /// Reads wait asynchronously for the path's slot and hold it for the whole awaited
        /// operation, so a read never overlaps a write or removal of the same path.
        /// </summary>
        private async Task<T> ExecuteReadMethodSafely<T>(string path, Func<Task<T>> methodToExecute)
        {
            SemaphoreSlim fileLock = GetLockForPath(path);

            // Hold the path's slot so no write or removal runs during the read
            await fileLock.WaitAsync().ConfigureAwait(false);
            // WaitAsync sits before the try, so Release in the finally runs only after the slot
            // was actually taken.
            try
            {
                return await methodToExecute().ConfigureAwait(false);
            }
            finally
            {
                fileLock.Release();
            }
        }
        /// <summary>
        /// The delegate is awaited inside the lock, so the lock is held until the base operation's
        /// task completes, not just until it starts.
        /// </summary>
        private async Task ExecuteWriteMethodSafely(string path, Func<Task> methodToExecute)
        {
            SemaphoreSlim fileLock = GetLockForPath(path);

            try
            {
                await fileLock.WaitAsync().ConfigureAwait(false);

                await methodToExecute().ConfigureAwait(false);
            }
            finally
            {
                fileLock.Release();
            }
        }
        /// <summary>
        /// Same as a write; the lock stays in the dictionary so waiting and later callers for that
        /// path share it until the provider is disposed.
        /// </summary>
        private async Task ExecuteRemoveMethodSafely(string path, Func<Task> methodToExecute)
        {
            SemaphoreSlim fileLock = GetLockForPath(path);

            try
            {
                await fileLock.WaitAsync().ConfigureAwait(false);

                await methodToExecute().ConfigureAwait(false);
            }
            finally
            {
                fileLock.Release();
            }
        }
        /// <summary>
        /// Waiting first lets an operation in progress finish; releasing right away restores the
        /// count before Dispose.
        /// </summary>
        private async Task DisposeFileLock(SemaphoreSlim fileLock)
        {
            await fileLock.WaitAsync().ConfigureAwait(false);
            fileLock.Release();

            fileLock.Dispose();
        }

        #region IDisposable implementation

        void IDisposable.Dispose()
        {
            DisposeAsync();
        }

        #endregion
    }
}
