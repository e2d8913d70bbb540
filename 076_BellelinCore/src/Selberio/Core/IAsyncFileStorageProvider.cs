/*
 * Asynchronous file and folder storage addressed by path strings. Each operation has a plain form
 * and a Try form, and text and binary content have separate store and read overloads.
 */
using System.Threading.Tasks;

namespace Selberio.Core
{
    public interface IAsyncFileStorageProvider
    {
        Task CreateFolderAsync(string path);

        Task RemoveFolderAsync(string path);

        Task MoveFolderAsync(string sourcePath, string destinationPath);

        Task CopyFolderAsync(string sourcePath, string destinationPath);

        Task StoreFileAsync(string filename, string data);

        Task StoreFileAsync(string filename, byte[] data);

        Task DeleteFileAsync(string filename);

        Task<string> ReadFileToStringAsync(string filename);

        Task<byte[]> ReadFileToBytesAsync(string filename);

        Task<bool> FileExistsAsync(string filename);

        Task<bool> DirectoryExistsAsync(string path);

        Task<string[]> ListSubfoldersAsync(string path);

        Task<string[]> ListFolderFilesAsync(string path);

        /// <summary>
        /// From here the Try forms of folder and file commands return Task&lt;bool&gt;, where the
        /// plain forms return a bare Task.
        /// </summary>
        Task<bool> TryCreateFolderAsync(string path);

        Task<bool> TryRemoveFolderAsync(string path);

        Task<bool> TryMoveFolderAsync(string sourcePath, string destinationPath);

        Task<bool> TryCopyFolderAsync(string sourcePath, string destinationPath);

        Task<bool> TryStoreFileAsync(string filename, string data);

        Task<bool> TryStoreFileAsync(string filename, byte[] data);

        Task<bool> TryDeleteFileAsync(string filename);

        /// <summary>
        /// The Try read and list forms return the data type itself, so their signatures carry no
        /// separate success flag, unlike the synchronous IFileStorageProvider's bool plus out
        /// parameter.
        /// </summary>
        Task<string> TryReadFileToStringAsync(string filename);

        Task<byte[]> TryReadFileToBytesAsync(string filename);

        Task<bool> TryFileExistsAsync(string filename);

        Task<bool> TryDirectoryExistsAsync(string path);

        Task<string[]> TryListSubfoldersAsync(string path);

        Task<string[]> TryListFolderFilesAsync(string path);
    }
}
