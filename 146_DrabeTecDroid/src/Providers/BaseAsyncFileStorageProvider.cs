/*
 * Turns a set of protected abstract storage primitives (folder create, remove, move and copy; file
 * store, delete and read; existence checks; listings) into the full IAsyncFileStorageProvider
 * surface. Callers reach the members only through the interface, whose explicit implementations
 * forward to the protected virtual methods, so whatever a subclass overrides is what the interface
 * runs. The text store and read variants layer UTF-8 conversion over the byte primitives. Every
 * Try variant wraps one storage call, hands any exception to LogException and returns false or
 * null instead.
 */
using System;
using System.Text;
using System.Threading.Tasks;
using Selberio.Core;

namespace DrabeTec.Droid.Providers
{
    public abstract class BaseAsyncFileStorageProvider : IAsyncFileStorageProvider
    {
        #region abstract methods

        /// <summary>
        /// Failures here reach interface callers as exceptions; only the Try wrappers below turn
        /// them into false or null.
        /// </summary>
        protected abstract Task CreateFolderAsync(string path);
        protected abstract Task RemoveFolderAsync(string path);
        protected abstract Task MoveFolderAsync(string sourcePath, string destinationPath);
        protected abstract Task CopyFolderAsync(string sourcePath, string destinationPath);
        protected abstract Task StoreFileAsync(string filename, byte[] data);
        protected abstract Task DeleteFileAsync(string filename);
        protected abstract Task<byte[]> ReadFileToBytesAsync(string filename);
        protected abstract Task<bool> FileExistsAsync(string filename);
        protected abstract Task<bool> DirectoryExistsAsync(string path);
        protected abstract Task<string[]> ListSubfoldersAsync(string path);
        protected abstract Task<string[]> ListFolderFilesAsync(string path);

        #endregion

        #region virtual methods

        /// <summary>
        /// Encodes the text as UTF-8 before delegating to the byte overload, so "é" is stored as
        /// the two bytes C3 A9; a null string makes Encoding.UTF8.GetBytes throw
        /// ArgumentNullException before any storage call happens.
        /// </summary>
        protected virtual Task StoreFileAsync(string filename, string data)
        {
            return StoreFileAsync(filename, Encoding.UTF8.GetBytes(data));
        }

        /// <summary>
        /// Reads the raw bytes and decodes them as UTF-8, the inverse of the text StoreFileAsync;
        /// invalid byte sequences become replacement characters rather than throwing, and an empty
        /// file gives an empty string.
        /// </summary>
        protected virtual async Task<string> ReadFileToStringAsync(string filename)
        {
            var fileBytes = await ReadFileToBytesAsync(filename).ConfigureAwait(false);
            return Encoding.UTF8.GetString(fileBytes);
        }

        /// <summary>
        /// Because the body is async, the catch sees both an exception thrown synchronously by
        /// CreateFolderAsync and a faulted task; the caller only gets false, and the exception
        /// itself goes only to LogException.
        /// </summary>
        protected virtual async Task<bool> TryCreateFolderAsync(string path)
        {
            try
            {
                await CreateFolderAsync(path).ConfigureAwait(false);
                return true;
            }
            catch (Exception e)
            {
                LogException(e, nameof(TryCreateFolderAsync));
                return false;
            }
        }

        protected virtual async Task<bool> TryRemoveFolderAsync(string path)
        {
            try
            {
                await RemoveFolderAsync(path).ConfigureAwait(false);
                return true;
            }
            catch (Exception e)
            {
                LogException(e, nameof(TryRemoveFolderAsync));
                return false;
            }
        }

        /// <summary>
        /// Only the overall outcome is reported and nothing is rolled back here, so false does not
        /// say how far the move got.
        /// </summary>
        protected virtual async Task<bool> TryMoveFolderAsync(string sourcePath, string destinationPath)
        {
            try
            {
                await MoveFolderAsync(sourcePath, destinationPath).ConfigureAwait(false);
                return true;
            }
            catch (Exception e)
            {
                LogException(e, nameof(TryMoveFolderAsync));
                return false;
            }
        }

        protected virtual async Task<bool> TryCopyFolderAsync(string sourcePath, string destinationPath)
        {
            try
            {
                await CopyFolderAsync(sourcePath, destinationPath).ConfigureAwait(false);
                return true;
            }
            catch (Exception e)
            {
                LogException(e, nameof(TryCopyFolderAsync));
                return false;
            }
        }

        /// <summary>
        /// Goes through the virtual text StoreFileAsync, so a null string or an encoding failure is
        /// also reported as false.
        /// </summary>
        protected virtual async Task<bool> TryStoreFileAsync(string filename, string data)
        {
            try
            {
                await StoreFileAsync(filename, data).ConfigureAwait(false);
                return true;
            }
            catch (Exception e)
            {
                LogException(e, nameof(TryStoreFileAsync));
                return false;
            }
        }

        protected virtual async Task<bool> TryStoreFileAsync(string filename, byte[] data)
        {
            try
            {
                await StoreFileAsync(filename, data).ConfigureAwait(false);
                return true;
            }
            catch (Exception e)
            {
                // Both store overloads pass the same name to LogException, so the log alone does
                // not show whether the text or the byte overload failed.
                LogException(e, nameof(TryStoreFileAsync));
                return false;
            }
        }

        protected virtual async Task<bool> TryDeleteFileAsync(string filename)
        {
            try
            {
                await DeleteFileAsync(filename).ConfigureAwait(false);
                return true;
            }
            catch (Exception e)
            {
                LogException(e, nameof(TryDeleteFileAsync));
                return false;
            }
        }

        /// <summary>
        /// Null is returned on any failure, so a missing file, an unreadable one and a failed read
        /// look the same; an existing empty file yields an empty string, not null.
        /// </summary>
        protected virtual async Task<string> TryReadFileToStringAsync(string filename)
        {
            try
            {
                return await ReadFileToStringAsync(filename).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                LogException(e, nameof(TryReadFileToStringAsync));
                return null;
            }
        }

        protected virtual async Task<byte[]> TryReadFileToBytesAsync(string filename)
        {
            try
            {
                return await ReadFileToBytesAsync(filename).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                LogException(e, nameof(TryReadFileToBytesAsync));
                return null;
            }
        }

        /// <summary>
        /// False merges "file absent" with "check failed"; the plain FileExistsAsync on the
        /// interface lets the exception through when the difference matters.
        /// </summary>
        protected virtual async Task<bool> TryFileExistsAsync(string filename)
        {
            try
            {
                return await FileExistsAsync(filename).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                LogException(e, nameof(TryFileExistsAsync));
                return false;
            }
        }

        protected virtual async Task<bool> TryDirectoryExistsAsync(string path)
        {
            try
            {
                return await DirectoryExistsAsync(path).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                LogException(e, nameof(TryDirectoryExistsAsync));
                return false;
            }
        }

        /// <summary>
        /// Null, not an empty array, marks failure, so callers must null-check before enumerating
        /// the result.
        /// </summary>
        protected virtual async Task<string[]> TryListSubfoldersAsync(string path)
        {
            try
            {
                return await ListSubfoldersAsync(path).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                LogException(e, nameof(TryListSubfoldersAsync));
                return null;
            }
        }

        protected virtual async Task<string[]> TryListFolderFilesAsync(string path)
        {
            try
            {
                return await ListFolderFilesAsync(path).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                LogException(e, nameof(TryListFolderFilesAsync));
                return null;
            }
        }

        #endregion

        /// <summary>
        /// The default hook does nothing, so failures caught by the Try wrappers leave no trace
        /// unless a subclass overrides it; callerFunction carries the wrapper's name taken from
        /// nameof.
        /// </summary>
        protected virtual void LogException(Exception exception, string callerFunction)
        {
        }

        #region interface implementation

        /// <summary>
        /// These forwarders are not async and return the protected method's task directly, so if an
        /// override throws before returning a task, the exception reaches the interface caller at
        /// call time rather than inside the returned task.
        /// </summary>
        Task IAsyncFileStorageProvider.CreateFolderAsync(string path)
        {
            return CreateFolderAsync(path);
        }

        Task IAsyncFileStorageProvider.RemoveFolderAsync(string path)
        {
            return RemoveFolderAsync(path);
        }

        Task IAsyncFileStorageProvider.MoveFolderAsync(string sourcePath, string destinationPath)
        {
            return MoveFolderAsync(sourcePath, destinationPath);
        }

        Task IAsyncFileStorageProvider.CopyFolderAsync(string sourcePath, string destinationPath)
        {
            return CopyFolderAsync(sourcePath, destinationPath);
        }

        Task IAsyncFileStorageProvider.StoreFileAsync(string filename, string data)
        {
            return StoreFileAsync(filename, data);
        }

        Task IAsyncFileStorageProvider.StoreFileAsync(string filename, byte[] data)
        {
            return StoreFileAsync(filename, data);
        }

        Task IAsyncFileStorageProvider.DeleteFileAsync(string filename)
        {
            return DeleteFileAsync(filename);
        }

        Task<string> IAsyncFileStorageProvider.ReadFileToStringAsync(string filename)
        {
            return ReadFileToStringAsync(filename);
        }

        Task<byte[]> IAsyncFileStorageProvider.ReadFileToBytesAsync(string filename)
        {
            return ReadFileToBytesAsync(filename);
        }

        Task<bool> IAsyncFileStorageProvider.FileExistsAsync(string filename)
        {
            return FileExistsAsync(filename);
        }

        Task<bool> IAsyncFileStorageProvider.DirectoryExistsAsync(string path)
        {
            return DirectoryExistsAsync(path);
        }

        Task<string[]> IAsyncFileStorageProvider.ListSubfoldersAsync(string path)
        {
            return ListSubfoldersAsync(path);
        }

        Task<string[]> IAsyncFileStorageProvider.ListFolderFilesAsync(string path)
        {
            return ListFolderFilesAsync(path);
        }

        /// <summary>
        /// The Try forwarders dispatch virtually, so a subclass that overrides a Try method
        /// replaces the catch-and-log behaviour for interface callers.
        /// </summary>
        Task<bool> IAsyncFileStorageProvider.TryCreateFolderAsync(string path)
        {
            return TryCreateFolderAsync(path);
        }

        Task<bool> IAsyncFileStorageProvider.TryRemoveFolderAsync(string path)
        {
            return TryRemoveFolderAsync(path);
        }

        Task<bool> IAsyncFileStorageProvider.TryMoveFolderAsync(string sourcePath, string destinationPath)
        {
            return TryMoveFolderAsync(sourcePath, destinationPath);
        }

        Task<bool> IAsyncFileStorageProvider.TryCopyFolderAsync(string sourcePath, string destinationPath)
        {
            return TryCopyFolderAsync(sourcePath, destinationPath);
        }

        Task<bool> IAsyncFileStorageProvider.TryStoreFileAsync(string filename, string data)
        {
            return TryStoreFileAsync(filename, data);
        }

        Task<bool> IAsyncFileStorageProvider.TryStoreFileAsync(string filename, byte[] data)
        {
            return TryStoreFileAsync(filename, data);
        }

        Task<bool> IAsyncFileStorageProvider.TryDeleteFileAsync(string filename)
        {
            return TryDeleteFileAsync(filename);
        }

        Task<string> IAsyncFileStorageProvider.TryReadFileToStringAsync(string filename)
        {
            return TryReadFileToStringAsync(filename);
        }

        Task<byte[]> IAsyncFileStorageProvider.TryReadFileToBytesAsync(string filename)
        {
            return TryReadFileToBytesAsync(filename);
        }

        Task<bool> IAsyncFileStorageProvider.TryFileExistsAsync(string filename)
        {
            return TryFileExistsAsync(filename);
        }

        Task<bool> IAsyncFileStorageProvider.TryDirectoryExistsAsync(string path)
        {
            return TryDirectoryExistsAsync(path);
        }

        Task<string[]> IAsyncFileStorageProvider.TryListSubfoldersAsync(string path)
        {
            return TryListSubfoldersAsync(path);
        }

        Task<string[]> IAsyncFileStorageProvider.TryListFolderFilesAsync(string path)
        {
            return TryListFolderFilesAsync(path);
        }

        #endregion
    }
}
