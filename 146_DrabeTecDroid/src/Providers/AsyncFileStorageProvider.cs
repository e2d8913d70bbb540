/*
 * Implements the base async file storage on the Android app files directory, resolving relative
 * paths under that folder. Most operations are synchronous System.IO calls wrapped in completed
 * tasks; only copying, reading and writing file contents await stream I/O. Moving a folder is a
 * recursive copy followed by deleting the source.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Android.Content;

namespace DrabeTec.Droid.Providers
{
    public class AsyncFileStorageProvider : BaseAsyncFileStorageProvider
    {
        private readonly Java.IO.File _appFolder;

        public AsyncFileStorageProvider(Context context)
        {
            _appFolder = context.FilesDir;
        }

        /// <summary>
        /// The destination folder is created first, then subfolders are copied recursively and
        /// files are copied one by one. Child paths are mapped by replacing the source path text
        /// with the destination path, so /data/files/a/x.txt copied to /data/files/b becomes
        /// /data/files/b/x.txt.
        /// </summary>
        protected override async Task CopyFolderAsync(string sourcePath, string destinationPath)
        {
            await CreateFolderAsync(destinationPath).ConfigureAwait(false);
            // Both paths are made absolute here, so the recursive calls below receive full paths,
            // which GetPath returns unchanged.
            sourcePath = GetPath(sourcePath);
            destinationPath = GetPath(destinationPath);

            foreach (var directory in Directory.GetDirectories(sourcePath))
            {
                await CopyFolderAsync(directory, directory.Replace(sourcePath, destinationPath)).ConfigureAwait(false);
            }

            foreach (var file in Directory.EnumerateFiles(sourcePath))
            {
                using (var sourceStream = File.Open(file, FileMode.Open))
                using (var destinationStream = File.Create(file.Replace(sourcePath, destinationPath)))
                {
                    await sourceStream.CopyToAsync(destinationStream).ConfigureAwait(false);
                }
            }
        }

        protected override Task CreateFolderAsync(string path)
        {
            path = GetPath(path);
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            return Task.CompletedTask;
        }

        protected override Task DeleteFileAsync(string filename)
        {
            File.Delete(GetPath(filename));
            return Task.CompletedTask;
        }

        protected override Task<bool> DirectoryExistsAsync(string path)
        {
            return Task.FromResult(Directory.Exists(GetPath(path)));
        }

        protected override Task<bool> FileExistsAsync(string filename)
        {
            return Task.FromResult(File.Exists(GetPath(filename)));
        }

        protected override Task<string[]> ListFolderFilesAsync(string path)
        {
            return Task.FromResult(Directory.GetFiles(GetPath(path)));
        }

        protected override Task<string[]> ListSubfoldersAsync(string path)
        {
            return Task.FromResult(Directory.GetDirectories(GetPath(path)));
        }

        protected override async Task MoveFolderAsync(string sourcePath, string destinationPath)
        {
            await CopyFolderAsync(sourcePath, destinationPath).ConfigureAwait(false);
            await RemoveFolderAsync(sourcePath).ConfigureAwait(false);
        }

        protected override async Task<byte[]> ReadFileToBytesAsync(string filename)
        {
            byte[] result;
            using (var sourceStream = File.Open(GetPath(filename), FileMode.Open))
            {
                // The buffer is sized from the stream length. The loop reads until the buffer is
                // full or ReadAsync returns 0, because one read may return fewer bytes than
                // requested.
                result = new byte[sourceStream.Length];
                int offset = 0, read;
                while (offset < result.Length && (read = await sourceStream.ReadAsync(result, offset, result.Length - offset).ConfigureAwait(false)) > 0)
                {
                    offset += read;
                }
            }
            return result;
        }

        protected override Task RemoveFolderAsync(string path)
        {
            path = GetPath(path);
            if (Directory.Exists(path))
            {
                Directory.Delete(path, true);
            }
            return Task.CompletedTask;
        }

        protected override async Task StoreFileAsync(string filename, byte[] bytes)
        {
            var fullPath = GetPath(filename);
            // Parent folders are created before writing so a nested filename works.
            // FileMode.Create overwrites an existing file.
            Directory.CreateDirectory(Path.GetDirectoryName(fullPath));
            using (var destinationStream = File.Open(fullPath, FileMode.Create, FileAccess.Write))
            {
                await destinationStream.WriteAsync(bytes, 0, bytes.Length).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// A path that already starts with the app folder path, compared ordinally, is returned as
        /// is. Anything else is resolved relative to that folder, so "a/b.txt" becomes the files
        /// directory followed by "/a/b.txt".
        /// </summary>
        protected virtual string GetPath(string path)
        {
            if (path != null && path.StartsWith(_appFolder.Path, StringComparison.Ordinal))
            {
                return path;
            }
            return new Java.IO.File(_appFolder, path).Path;
        }

        protected override void LogException(Exception exception, string callerFunction)
        {
        }
    }
}
