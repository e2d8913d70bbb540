/*
 * Implements IAsyncFileStorageProvider by forwarding each interface member, explicitly
 * implemented, to a protected abstract method with the same name and signature. Subclasses supply
 * all the real storage work, and outside code reaches it only through the interface. A variable
 * typed as a concrete subclass therefore has to be cast to the interface before these operations
 * can be called. The operations come in two sets, plain ones and Try-prefixed ones, and the base
 * class links neither set to the other.
 */
namespace DrabeTec.Host.Common.Providers.FileStorage
{
    using System.Threading.Tasks;
    using Selberio.Core;

    /// <summary>
    /// Base class for all implementations of IAsyncFileStorageProvider.
    /// </summary>
    public abstract class BaseAsyncFileStorageProvider :
        IAsyncFileStorageProvider
    {
        #region interface implementation

        /// <summary>
        /// The forwarder returns the subclass's Task without awaiting it. A fault inside an async
        /// override therefore surfaces when the caller awaits. An override that is not async and
        /// throws before it returns a Task throws straight out of this call.
        /// </summary>
        Task IAsyncFileStorageProvider.CopyFolderAsync(string sourcePath, string destinationPath)
        {
            return CopyFolderAsync(sourcePath, destinationPath);
        }

        Task IAsyncFileStorageProvider.CreateFolderAsync(string path)
        {
            return CreateFolderAsync(path);
        }

        /// <summary>
        /// The file operations take a filename and the folder operations take a path. The base
        /// class passes both on as given, without checking or normalizing them.
        /// </summary>
        Task IAsyncFileStorageProvider.DeleteFileAsync(string filename)
        {
            return DeleteFileAsync(filename);
        }

        Task<bool> IAsyncFileStorageProvider.DirectoryExistsAsync(string path)
        {
            return DirectoryExistsAsync(path);
        }

        Task<bool> IAsyncFileStorageProvider.FileExistsAsync(string filename)
        {
            return FileExistsAsync(filename);
        }

        /// <summary>
        /// The listing methods return whatever array the subclass produces, with no copy or
        /// filtering here.
        /// </summary>
        Task<string[]> IAsyncFileStorageProvider.ListFolderFilesAsync(string path)
        {
            return ListFolderFilesAsync(path);
        }

        Task<string[]> IAsyncFileStorageProvider.ListSubfoldersAsync(string path)
        {
            return ListSubfoldersAsync(path);
        }

        /// <summary>
        /// The two-path operations keep the order source first, then destination, all the way down
        /// to the abstract method.
        /// </summary>
        Task IAsyncFileStorageProvider.MoveFolderAsync(string sourcePath, string destinationPath)
        {
            return MoveFolderAsync(sourcePath, destinationPath);
        }

        Task<byte[]> IAsyncFileStorageProvider.ReadFileToBytesAsync(string filename)
        {
            return ReadFileToBytesAsync(filename);
        }

        Task<string> IAsyncFileStorageProvider.ReadFileToStringAsync(string filename)
        {
            return ReadFileToStringAsync(filename);
        }

        Task IAsyncFileStorageProvider.RemoveFolderAsync(string path)
        {
            return RemoveFolderAsync(path);
        }

        /// <summary>
        /// The string and byte[] overloads are separate interface members. Each forwards to the
        /// matching protected overload, picked by the parameter's static type.
        /// </summary>
        Task IAsyncFileStorageProvider.StoreFileAsync(string filename, string data)
        {
            return StoreFileAsync(filename, data);
        }

        Task IAsyncFileStorageProvider.StoreFileAsync(string filename, byte[] data)
        {
            return StoreFileAsync(filename, data);
        }

        /// <summary>
        /// The Try forwarders follow the same pattern. Every bool or value they return comes
        /// unchanged from the subclass.
        /// </summary>
        Task<bool> IAsyncFileStorageProvider.TryCopyFolderAsync(string sourcePath, string destinationPath)
        {
            return TryCopyFolderAsync(sourcePath, destinationPath);
        }

        Task<bool> IAsyncFileStorageProvider.TryCreateFolderAsync(string path)
        {
            return TryCreateFolderAsync(path);
        }

        Task<bool> IAsyncFileStorageProvider.TryDeleteFileAsync(string filename)
        {
            return TryDeleteFileAsync(filename);
        }

        Task<bool> IAsyncFileStorageProvider.TryDirectoryExistsAsync(string path)
        {
            return TryDirectoryExistsAsync(path);
        }

        Task<bool> IAsyncFileStorageProvider.TryFileExistsAsync(string filename)
        {
            return TryFileExistsAsync(filename);
        }

        /// <summary>
        /// Like the plain listing forwarders, these pass the subclass's array through as it is.
        /// </summary>
        Task<string[]> IAsyncFileStorageProvider.TryListFolderFilesAsync(string path)
        {
            return TryListFolderFilesAsync(path);
        }

        Task<string[]> IAsyncFileStorageProvider.TryListSubfoldersAsync(string path)
        {
            return TryListSubfoldersAsync(path);
        }

        Task<bool> IAsyncFileStorageProvider.TryMoveFolderAsync(string sourcePath, string destinationPath)
        {
            return TryMoveFolderAsync(sourcePath, destinationPath);
        }

        Task<byte[]> IAsyncFileStorageProvider.TryReadFileToBytesAsync(string filename)
        {
            return TryReadFileToBytesAsync(filename);
        }

        Task<string> IAsyncFileStorageProvider.TryReadFileToStringAsync(string filename)
        {
            return TryReadFileToStringAsync(filename);
        }

        Task<bool> IAsyncFileStorageProvider.TryRemoveFolderAsync(string path)
        {
            return TryRemoveFolderAsync(path);
        }

        /// <summary>
        /// Both Try store overloads also forward separately, by parameter type.
        /// </summary>
        Task<bool> IAsyncFileStorageProvider.TryStoreFileAsync(string filename, string data)
        {
            return TryStoreFileAsync(filename, data);
        }

        Task<bool> IAsyncFileStorageProvider.TryStoreFileAsync(string filename, byte[] data)
        {
            return TryStoreFileAsync(filename, data);
        }

        #endregion

        #region protected methods

        /// <summary>
        /// Every one of these must be overridden, because there is no default body to fall back on.
        /// </summary>
        protected abstract Task CopyFolderAsync(string sourcePath, string destinationPath);
        protected abstract Task CreateFolderAsync(string path);
        protected abstract Task DeleteFileAsync(string filename);
        protected abstract Task<bool> DirectoryExistsAsync(string path);
        protected abstract Task<bool> FileExistsAsync(string filename);
        protected abstract Task<string[]> ListFolderFilesAsync(string path);
        protected abstract Task<string[]> ListSubfoldersAsync(string path);
        protected abstract Task MoveFolderAsync(string sourcePath, string destinationPath);
        protected abstract Task<byte[]> ReadFileToBytesAsync(string filename);
        protected abstract Task<string> ReadFileToStringAsync(string filename);
        protected abstract Task RemoveFolderAsync(string path);
        /// <summary>
        /// Both store overloads are abstract, so a subclass has to handle text and binary data
        /// separately.
        /// </summary>
        protected abstract Task StoreFileAsync(string filename, string data);
        protected abstract Task StoreFileAsync(string filename, byte[] data);
        /// <summary>
        /// The Try set is declared independently of the plain set, so each subclass defines it in
        /// full. The base class never calls a plain method from a Try method or the other way
        /// round.
        /// </summary>
        protected abstract Task<bool> TryCopyFolderAsync(string sourcePath, string destinationPath);
        protected abstract Task<bool> TryCreateFolderAsync(string path);
        protected abstract Task<bool> TryDeleteFileAsync(string filename);
        protected abstract Task<bool> TryDirectoryExistsAsync(string path);
        protected abstract Task<bool> TryFileExistsAsync(string filename);
        protected abstract Task<string[]> TryListFolderFilesAsync(string path);
        protected abstract Task<string[]> TryListSubfoldersAsync(string path);
        protected abstract Task<bool> TryMoveFolderAsync(string sourcePath, string destinationPath);
        protected abstract Task<byte[]> TryReadFileToBytesAsync(string filename);
        protected abstract Task<string> TryReadFileToStringAsync(string filename);
        protected abstract Task<bool> TryRemoveFolderAsync(string path);
        protected abstract Task<bool> TryStoreFileAsync(string filename, string data);
        protected abstract Task<bool> TryStoreFileAsync(string filename, byte[] data);

        #endregion
    }
}
