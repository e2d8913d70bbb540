/*
 * Maps relative paths onto a storage directory and performs file and folder operations with
 * System.IO. The directory is read once in the constructor, and every path goes through
 * GetAbsolutePath, which subclasses may override. Most operations run synchronously and return
 * completed tasks; only file reads, writes and copies do real asynchronous stream I/O. Each Try
 * method calls its plain counterpart, catches any exception and returns false or null instead.
 * Because those calls are virtual, a subclass that overrides the plain methods also changes what
 * the Try methods do.
 */
using Selberio.Core;
using Bellelin.Core.Providers;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading.Tasks;

namespace DrabeTec.Host.Common.Providers.FileStorage
{
    /// <summary>
    /// Async file storage provider which wraps System.IO to asynchronously write/read to/from disk
    /// </summary>
    public class SystemAsyncFileStorageProvider : BaseAsyncFileStorageProvider
    {
        #region Constructors

        /// <summary>
        /// Both the provider and the value it returns must be non-null. GetValue is called only
        /// here and its result is stored in a get-only property, so a later change in the
        /// provider's value is not seen.
        /// </summary>
        public SystemAsyncFileStorageProvider(IValueProvider<string> fileStorageDirectoryProvider)
        {
            if (fileStorageDirectoryProvider == null)
            {
                throw new ArgumentNullException("fileStorageDirectoryProvider");
            }

            FileStorageDirectory = fileStorageDirectoryProvider.GetValue() ??
                                   throw new ArgumentNullException("File storage directory can't be null.");
        }

        #endregion

        #region Properties

        /// <summary>
        /// Base directory for every relative path; it is neither created nor checked here.
        /// </summary>
        protected string FileStorageDirectory { get; }

        #endregion

        #region IAsyncFileStorageProvider implementation

        #region BaseAsyncFileStorageProvider implementation
        /// <summary>
        /// This method is not async, so a missing source throws directly from the call instead of
        /// faulting the returned task, while failures in subfolder and file copies surface through
        /// Task.WhenAll. Example: copying "a" to "b", where "a" holds subfolder "x" and file
        /// "g.txt", creates "b", recurses with Path.Combine("a","x") and Path.Combine("b","x"), and
        /// copies g.txt into "b".
        /// </summary>
        protected override Task CopyFolderAsync(string sourcePath, string destinationPath)
        {
            string absoluteSourcePath = GetAbsolutePath(sourcePath);
            string absoluteDestinationPath = GetAbsolutePath(destinationPath);

            // Create a SourceDirectoryInfo anc check if it exists
            DirectoryInfo sourceDirectoryInfo = new DirectoryInfo(absoluteSourcePath);
            if (!sourceDirectoryInfo.Exists)
            {
                throw new DirectoryNotFoundException("Source directory does not exist or could not be found: " + sourcePath);
            }

            // Create the directory if not exists
            Directory.CreateDirectory(absoluteDestinationPath);

            // Initialize task list, as this is an async method but has no awaits
            List<Task> tasksList = new List<Task>();
    
            // Do same for subfolders:
            DirectoryInfo[] subDirectories = sourceDirectoryInfo.GetDirectories();
            // Subfolder paths are combined from the relative arguments, so the recursive call
            // resolves them through GetAbsolutePath again and passes through any override of
            // CopyFolderAsync.
            foreach (DirectoryInfo subDirectory in subDirectories)
            {
                string subFolderSourcePath = Path.Combine(sourcePath, subDirectory.Name);
                string subFolderDestinationPath = Path.Combine(destinationPath, subDirectory.Name);

                tasksList.Add(CopyFolderAsync(subFolderSourcePath, subFolderDestinationPath));
            }

            // Do same for each file
            foreach (FileInfo fileInfo in sourceDirectoryInfo.GetFiles())
            {
                // Files get the already absolute destination directory, because
                // CopyFileToDestinationAsync does not resolve paths itself.
                tasksList.Add(CopyFileToDestinationAsync(fileInfo, absoluteDestinationPath));
            }

            // All subfolder and file copies run concurrently; the returned task completes when
            // every one of them has, and faults if any one failed.
            return Task.WhenAll(tasksList);
        }
        /// <summary>
        /// Creating an existing folder is not an error, so repeated calls succeed.
        /// </summary>
        protected override Task CreateFolderAsync(string path)
        {
            Directory.CreateDirectory(GetAbsolutePath(path));
            return Task.CompletedTask;
        }
        /// <summary>
        /// File.Delete does not throw when the file is missing but its folder exists, so deleting
        /// the same file twice succeeds.
        /// </summary>
        protected override Task DeleteFileAsync(string filename)
        {
            File.Delete(GetAbsolutePath(filename));
            return Task.CompletedTask;
        }
        protected override Task<bool> DirectoryExistsAsync(string path)
        {
            return Task.FromResult(Directory.Exists(GetAbsolutePath(path)));
        }
        protected override Task<bool> FileExistsAsync(string filename)
        {
            return Task.FromResult(File.Exists(GetAbsolutePath(filename)));
        }
        /// <summary>
        /// Directory.GetFiles returns full paths built from the absolute folder path, not paths
        /// relative to the storage directory, and it leaves out files in subfolders.
        /// </summary>
        protected override Task<string[]> ListFolderFilesAsync(string path)
        {
            return Task.FromResult(Directory.GetFiles(GetAbsolutePath(path)));
        }
        /// <summary>
        /// Likewise returns absolute paths, and only the immediate subfolders.
        /// </summary>
        protected override Task<string[]> ListSubfoldersAsync(string path)
        {
            return Task.FromResult(Directory.GetDirectories(GetAbsolutePath(path)));
        }
        /// <summary>
        /// Directory.Move throws if the destination already exists, so this never merges into an
        /// existing folder.
        /// </summary>
        protected override Task MoveFolderAsync(string sourcePath, string destinationPath)
        {
            string absoluteSourceFolderPath = GetAbsolutePath(sourcePath);
            string absoluteDestinationFolderPath = GetAbsolutePath(destinationPath);

            Directory.Move(absoluteSourceFolderPath, absoluteDestinationFolderPath);
            return Task.CompletedTask;
        }
        protected override Task<byte[]> ReadFileToBytesAsync(string filename)
        {
            string absoluteFilePath = GetAbsolutePath(filename);
            return ReadFileFromStorageAsync(absoluteFilePath);
        }
        /// <summary>
        /// Reads the raw bytes and decodes them as UTF-8; with Encoding.UTF8, invalid byte
        /// sequences are replaced rather than throwing.
        /// </summary>
        protected override async Task<string> ReadFileToStringAsync(string filename)
        {
            string absoluteFilePath = GetAbsolutePath(filename);

            byte[] bytesData = await ReadFileFromStorageAsync(absoluteFilePath);

            return Encoding.UTF8.GetString(bytesData);
        }
        /// <summary>
        /// The true flag also deletes the folder's contents; without it, a non-empty folder would
        /// throw.
        /// </summary>
        protected override Task RemoveFolderAsync(string path)
        {
            Directory.Delete(GetAbsolutePath(path), true);
            return Task.CompletedTask;
        }
        /// <summary>
        /// Encoding.UTF8.GetBytes writes no byte-order mark, so the file holds only the encoded
        /// text.
        /// </summary>
        protected override Task StoreFileAsync(string filename, string data)
        {
            string absoluteFilePath = GetAbsolutePath(filename);
            byte[] dataValue = Encoding.UTF8.GetBytes(data);

            return WriteFileToStorageAsync(absoluteFilePath, dataValue);
        }
        protected override Task StoreFileAsync(string filename, byte[] data)
        {
            string absoluteFilePath = GetAbsolutePath(filename);
            return WriteFileToStorageAsync(absoluteFilePath, data);
        }
        /// <summary>
        /// Any exception, including a missing source, becomes false; a copy that failed partway can
        /// leave files already written in the destination.
        /// </summary>
        protected override async Task<bool> TryCopyFolderAsync(string sourcePath, string destinationPath)
        {
            try
            {
                await CopyFolderAsync(sourcePath, destinationPath).ConfigureAwait(false);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        protected override async Task<bool> TryCreateFolderAsync(string path)
        {
            try
            {
                await CreateFolderAsync(path).ConfigureAwait(false);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        protected override async Task<bool> TryDeleteFileAsync(string filename)
        {
            try
            {
                await DeleteFileAsync(filename).ConfigureAwait(false);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// A failure to check is reported as false, the same as a missing folder.
        /// </summary>
        protected override async Task<bool> TryDirectoryExistsAsync(string path)
        {
            try
            {
                return await DirectoryExistsAsync(path).ConfigureAwait(false);
            }
            catch (Exception)
            {
                return false;
            }
        }
        protected override async Task<bool> TryFileExistsAsync(string filename)
        {
            try
            {
                return await FileExistsAsync(filename).ConfigureAwait(false);
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Returns null on failure, which callers can tell apart from the empty array returned for
        /// an existing empty folder.
        /// </summary>
        protected override async Task<string[]> TryListFolderFilesAsync(string path)
        {
            try
            {
                return await ListFolderFilesAsync(path).ConfigureAwait(false);
            }
            catch (Exception)
            {
                return null;
            }
        }
        protected override async Task<string[]> TryListSubfoldersAsync(string path)
        {
            try
            {
                return await ListSubfoldersAsync(path).ConfigureAwait(false);
            }
            catch (Exception)
            {
                return null;
            }
        }
        protected override async Task<bool> TryMoveFolderAsync(string sourcePath, string destinationPath)
        {
            try
            {
                await MoveFolderAsync(sourcePath, destinationPath).ConfigureAwait(false);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        protected override async Task<byte[]> TryReadFileToBytesAsync(string filename)
        {
            try
            {
                return await ReadFileToBytesAsync(filename).ConfigureAwait(false);
            }
            catch (Exception)
            {
                return null;
            }
        }
        protected override async Task<string> TryReadFileToStringAsync(string filename)
        {
            try
            {
                return await ReadFileToStringAsync(filename).ConfigureAwait(false);
            }
            catch (Exception)
            {
                return null;
            }
        }
        protected override async Task<bool> TryRemoveFolderAsync(string path)
        {
            try
            {
                await RemoveFolderAsync(path).ConfigureAwait(false);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        protected override async Task<bool> TryStoreFileAsync(string filename, string data)
        {
            try
            {
                await StoreFileAsync(filename, data).ConfigureAwait(false);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        protected override async Task<bool> TryStoreFileAsync(string filename, byte[] data)
        {
            try
            {
                await StoreFileAsync(filename, data).ConfigureAwait(false);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion // BaseAsyncFileStorageProvider implementation

        #endregion

        #region Protected

        /// <summary>
        /// Example: a storage directory "/data" and path "a/b.txt" give "/data/a/b.txt". Every
        /// operation, including each level of the recursive copy, resolves its paths through this
        /// virtual method.
        /// </summary>
        protected virtual string GetAbsolutePath(string path)
        {
            return Path.Combine(FileStorageDirectory, path);
        }

        #endregion // Protected helpers

        #region Async Methods

        /// <summary>
        /// Creates any missing parent folders first. FileMode.Create replaces an existing file's
        /// contents, so a shorter write leaves no old bytes behind.
        /// </summary>
        private async Task WriteFileToStorageAsync(string absoluteFilePath, byte[] data)
        {
            string directoryPath = Path.GetDirectoryName(absoluteFilePath);
            Directory.CreateDirectory(directoryPath);

            using (FileStream destinationStream = File.Open(absoluteFilePath, FileMode.Create, FileAccess.Write))
            {
                await destinationStream.WriteAsync(data, 0, data.Length).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Allocates the full file length up front and loops because ReadAsync can return fewer
        /// bytes than requested. For a 10-byte file, a first read of 6 leaves offset at 6 and a
        /// second read of 4 ends the loop. A zero return also ends it, leaving any unread tail as
        /// zeros.
        /// </summary>
        private async Task<byte[]> ReadFileFromStorageAsync(string fileAbsolutePath)
        {
            byte[] bytesToRead;
            // FileShare.Read lets other readers open the file at the same time but blocks any open
            // for writing while this stream is open.
            using (FileStream sourceStream = File.Open(fileAbsolutePath, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                bytesToRead = new byte[sourceStream.Length];
                int offset = 0, read;
                while (offset < bytesToRead.Length && (read = await sourceStream.ReadAsync(bytesToRead, offset, bytesToRead.Length - offset).ConfigureAwait(false)) > 0)
                {
                    offset += read;
                }
            }

            return bytesToRead;
        }

        private async Task CopyFileToDestinationAsync(FileInfo file, string destinationAbsolutePath)
        {
            // The copy keeps the source file's name and lands directly in the given absolute
            // folder.
            string destinationFilePath = Path.Combine(destinationAbsolutePath, file.Name);

            // The source is opened for reading only, shared with other readers, and
            // File.Create overwrites an existing destination file.
            using (FileStream sourceFileStream = file.Open(FileMode.Open, FileAccess.Read, FileShare.Read))
            using (FileStream destinationFileStream = File.Create(destinationFilePath))
            {
                await sourceFileStream.CopyToAsync(destinationFileStream).ConfigureAwait(false);
            }
        }
        #endregion // Async Methods

    }
}
