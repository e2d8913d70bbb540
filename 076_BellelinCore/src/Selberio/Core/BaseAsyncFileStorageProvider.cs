namespace Selberio.Core
{
	using System.Threading.Tasks;

	/// <summary>
	/// Defines the <see cref="BaseAsyncFileStorageProvider" />
	/// </summary>
	public abstract class BaseAsyncFileStorageProvider : IAsyncFileStorageProvider
	{
		#region Methods

		/// <summary>
		/// The CopyFolderAsync
		/// </summary>
		/// <param name="sourcePath">The sourcePath<see cref="string"/></param>
		/// <param name="destinationPath">The destinationPath<see cref="string"/></param>
		/// <returns>The <see cref="Task"/></returns>
		protected abstract Task CopyFolderAsync(string sourcePath, string destinationPath);

		/// <summary>
		/// The CreateFolderAsync
		/// </summary>
		/// <param name="path">The path<see cref="string"/></param>
		/// <returns>The <see cref="Task"/></returns>
		protected abstract Task CreateFolderAsync(string path);

		/// <summary>
		/// The DeleteFileAsync
		/// </summary>
		/// <param name="filename">The filename<see cref="string"/></param>
		/// <returns>The <see cref="Task"/></returns>
		protected abstract Task DeleteFileAsync(string filename);

		/// <summary>
		/// The DirectoryExistsAsync
		/// </summary>
		/// <param name="path">The path<see cref="string"/></param>
		/// <returns>The <see cref="Task{bool}"/></returns>
		protected abstract Task<bool> DirectoryExistsAsync(string path);

		/// <summary>
		/// The FileExistsAsync
		/// </summary>
		/// <param name="filename">The filename<see cref="string"/></param>
		/// <returns>The <see cref="Task{bool}"/></returns>
		protected abstract Task<bool> FileExistsAsync(string filename);

		/// <summary>
		/// The ListFolderFilesAsync
		/// </summary>
		/// <param name="path">The path<see cref="string"/></param>
		/// <returns>The <see cref="Task{string[]}"/></returns>
		protected abstract Task<string[]> ListFolderFilesAsync(string path);

		/// <summary>
		/// The ListSubfoldersAsync
		/// </summary>
		/// <param name="path">The path<see cref="string"/></param>
		/// <returns>The <see cref="Task{string[]}"/></returns>
		protected abstract Task<string[]> ListSubfoldersAsync(string path);

		/// <summary>
		/// The MoveFolderAsync
		/// </summary>
		/// <param name="sourcePath">The sourcePath<see cref="string"/></param>
		/// <param name="destinationPath">The destinationPath<see cref="string"/></param>
		/// <returns>The <see cref="Task"/></returns>
		protected abstract Task MoveFolderAsync(string sourcePath, string destinationPath);

		/// <summary>
		/// The ReadFileToBytesAsync
		/// </summary>
		/// <param name="filename">The filename<see cref="string"/></param>
		/// <returns>The <see cref="Task{byte[]}"/></returns>
		protected abstract Task<byte[]> ReadFileToBytesAsync(string filename);

		/// <summary>
		/// The ReadFileToStringAsync
		/// </summary>
		/// <param name="filename">The filename<see cref="string"/></param>
		/// <returns>The <see cref="Task{string}"/></returns>
		protected abstract Task<string> ReadFileToStringAsync(string filename);

		/// <summary>
		/// The RemoveFolderAsync
		/// </summary>
		/// <param name="path">The path<see cref="string"/></param>
		/// <returns>The <see cref="Task"/></returns>
		protected abstract Task RemoveFolderAsync(string path);

		/// <summary>
		/// The StoreFileAsync
		/// </summary>
		/// <param name="filename">The filename<see cref="string"/></param>
		/// <param name="data">The data<see cref="string"/></param>
		/// <returns>The <see cref="Task"/></returns>
		protected abstract Task StoreFileAsync(string filename, string data);

		/// <summary>
		/// The StoreFileAsync
		/// </summary>
		/// <param name="filename">The filename<see cref="string"/></param>
		/// <param name="data">The data<see cref="byte[]"/></param>
		/// <returns>The <see cref="Task"/></returns>
		protected abstract Task StoreFileAsync(string filename, byte[] data);

		/// <summary>
		/// The TryCopyFolderAsync
		/// </summary>
		/// <param name="sourcePath">The sourcePath<see cref="string"/></param>
		/// <param name="destinationPath">The destinationPath<see cref="string"/></param>
		/// <returns>The <see cref="Task{bool}"/></returns>
		protected abstract Task<bool> TryCopyFolderAsync(string sourcePath, string destinationPath);

		/// <summary>
		/// The TryCreateFolderAsync
		/// </summary>
		/// <param name="path">The path<see cref="string"/></param>
		/// <returns>The <see cref="Task{bool}"/></returns>
		protected abstract Task<bool> TryCreateFolderAsync(string path);

		/// <summary>
		/// The TryDeleteFileAsync
		/// </summary>
		/// <param name="filename">The filename<see cref="string"/></param>
		/// <returns>The <see cref="Task{bool}"/></returns>
		protected abstract Task<bool> TryDeleteFileAsync(string filename);

		/// <summary>
		/// The TryDirectoryExistsAsync
		/// </summary>
		/// <param name="path">The path<see cref="string"/></param>
		/// <returns>The <see cref="Task{bool}"/></returns>
		protected abstract Task<bool> TryDirectoryExistsAsync(string path);

		/// <summary>
		/// The TryFileExistsAsync
		/// </summary>
		/// <param name="filename">The filename<see cref="string"/></param>
		/// <returns>The <see cref="Task{bool}"/></returns>
		protected abstract Task<bool> TryFileExistsAsync(string filename);

		/// <summary>
		/// The TryListFolderFilesAsync
		/// </summary>
		/// <param name="path">The path<see cref="string"/></param>
		/// <returns>The <see cref="Task{string[]}"/></returns>
		protected abstract Task<string[]> TryListFolderFilesAsync(string path);

		/// <summary>
		/// The TryListSubfoldersAsync
		/// </summary>
		/// <param name="path">The path<see cref="string"/></param>
		/// <returns>The <see cref="Task{string[]}"/></returns>
		protected abstract Task<string[]> TryListSubfoldersAsync(string path);

		/// <summary>
		/// The TryMoveFolderAsync
		/// </summary>
		/// <param name="sourcePath">The sourcePath<see cref="string"/></param>
		/// <param name="destinationPath">The destinationPath<see cref="string"/></param>
		/// <returns>The <see cref="Task{bool}"/></returns>
		protected abstract Task<bool> TryMoveFolderAsync(string sourcePath, string destinationPath);

		/// <summary>
		/// The TryReadFileToBytesAsync
		/// </summary>
		/// <param name="filename">The filename<see cref="string"/></param>
		/// <returns>The <see cref="Task{byte[]}"/></returns>
		protected abstract Task<byte[]> TryReadFileToBytesAsync(string filename);

		/// <summary>
		/// The TryReadFileToStringAsync
		/// </summary>
		/// <param name="filename">The filename<see cref="string"/></param>
		/// <returns>The <see cref="Task{string}"/></returns>
		protected abstract Task<string> TryReadFileToStringAsync(string filename);

		/// <summary>
		/// The TryRemoveFolderAsync
		/// </summary>
		/// <param name="path">The path<see cref="string"/></param>
		/// <returns>The <see cref="Task{bool}"/></returns>
		protected abstract Task<bool> TryRemoveFolderAsync(string path);

		/// <summary>
		/// The TryStoreFileAsync
		/// </summary>
		/// <param name="filename">The filename<see cref="string"/></param>
		/// <param name="data">The data<see cref="string"/></param>
		/// <returns>The <see cref="Task{bool}"/></returns>
		protected abstract Task<bool> TryStoreFileAsync(string filename, string data);

		/// <summary>
		/// The TryStoreFileAsync
		/// </summary>
		/// <param name="filename">The filename<see cref="string"/></param>
		/// <param name="data">The data<see cref="byte[]"/></param>
		/// <returns>The <see cref="Task{bool}"/></returns>
		protected abstract Task<bool> TryStoreFileAsync(string filename, byte[] data);

		/// <summary>
		/// The CopyFolderAsync
		/// </summary>
		/// <param name="sourcePath">The sourcePath<see cref="string"/></param>
		/// <param name="destinationPath">The destinationPath<see cref="string"/></param>
		/// <returns>The <see cref="Task"/></returns>
		Task IAsyncFileStorageProvider.CopyFolderAsync(string sourcePath, string destinationPath)
			=> CopyFolderAsync(sourcePath, destinationPath);

		/// <summary>
		/// The CreateFolderAsync
		/// </summary>
		/// <param name="path">The path<see cref="string"/></param>
		/// <returns>The <see cref="Task"/></returns>
		Task IAsyncFileStorageProvider.CreateFolderAsync(string path)
			=> CreateFolderAsync(path);

		/// <summary>
		/// The DeleteFileAsync
		/// </summary>
		/// <param name="filename">The filename<see cref="string"/></param>
		/// <returns>The <see cref="Task"/></returns>
		Task IAsyncFileStorageProvider.DeleteFileAsync(string filename)
			=> DeleteFileAsync(filename);

		/// <summary>
		/// The DirectoryExistsAsync
		/// </summary>
		/// <param name="path">The path<see cref="string"/></param>
		/// <returns>The <see cref="Task{bool}"/></returns>
		Task<bool> IAsyncFileStorageProvider.DirectoryExistsAsync(string path)
			=> DirectoryExistsAsync(path);

		/// <summary>
		/// The FileExistsAsync
		/// </summary>
		/// <param name="filename">The filename<see cref="string"/></param>
		/// <returns>The <see cref="Task{bool}"/></returns>
		Task<bool> IAsyncFileStorageProvider.FileExistsAsync(string filename)
			=> FileExistsAsync(filename);

		/// <summary>
		/// The ListFolderFilesAsync
		/// </summary>
		/// <param name="path">The path<see cref="string"/></param>
		/// <returns>The <see cref="Task{string[]}"/></returns>
		Task<string[]> IAsyncFileStorageProvider.ListFolderFilesAsync(string path)
			=> ListFolderFilesAsync(path);

		/// <summary>
		/// The ListSubfoldersAsync
		/// </summary>
		/// <param name="path">The path<see cref="string"/></param>
		/// <returns>The <see cref="Task{string[]}"/></returns>
		Task<string[]> IAsyncFileStorageProvider.ListSubfoldersAsync(string path)
			=> ListSubfoldersAsync(path);

		/// <summary>
		/// The MoveFolderAsync
		/// </summary>
		/// <param name="sourcePath">The sourcePath<see cref="string"/></param>
		/// <param name="destinationPath">The destinationPath<see cref="string"/></param>
		/// <returns>The <see cref="Task"/></returns>
		Task IAsyncFileStorageProvider.MoveFolderAsync(string sourcePath, string destinationPath)
			=> MoveFolderAsync(sourcePath, destinationPath);

		/// <summary>
		/// The ReadFileToBytesAsync
		/// </summary>
		/// <param name="filename">The filename<see cref="string"/></param>
		/// <returns>The <see cref="Task{byte[]}"/></returns>
		Task<byte[]> IAsyncFileStorageProvider.ReadFileToBytesAsync(string filename)
			=> ReadFileToBytesAsync(filename);

		/// <summary>
		/// The ReadFileToStringAsync
		/// </summary>
		/// <param name="filename">The filename<see cref="string"/></param>
		/// <returns>The <see cref="Task{string}"/></returns>
		Task<string> IAsyncFileStorageProvider.ReadFileToStringAsync(string filename)
			=> ReadFileToStringAsync(filename);

		/// <summary>
		/// The RemoveFolderAsync
		/// </summary>
		/// <param name="path">The path<see cref="string"/></param>
		/// <returns>The <see cref="Task"/></returns>
		Task IAsyncFileStorageProvider.RemoveFolderAsync(string path)
			=> RemoveFolderAsync(path);

		/// <summary>
		/// The StoreFileAsync
		/// </summary>
		/// <param name="filename">The filename<see cref="string"/></param>
		/// <param name="data">The data<see cref="string"/></param>
		/// <returns>The <see cref="Task"/></returns>
		Task IAsyncFileStorageProvider.StoreFileAsync(string filename, string data)
			=> StoreFileAsync(filename, data);

		/// <summary>
		/// The StoreFileAsync
		/// </summary>
		/// <param name="filename">The filename<see cref="string"/></param>
		/// <param name="data">The data<see cref="byte[]"/></param>
		/// <returns>The <see cref="Task"/></returns>
		Task IAsyncFileStorageProvider.StoreFileAsync(string filename, byte[] data)
			=> StoreFileAsync(filename, data);

		/// <summary>
		/// The TryCopyFolderAsync
		/// </summary>
		/// <param name="sourcePath">The sourcePath<see cref="string"/></param>
		/// <param name="destinationPath">The destinationPath<see cref="string"/></param>
		/// <returns>The <see cref="Task{bool}"/></returns>
		Task<bool> IAsyncFileStorageProvider.TryCopyFolderAsync(string sourcePath, string destinationPath)
			=> TryCopyFolderAsync(sourcePath, destinationPath);

		/// <summary>
		/// The TryCreateFolderAsync
		/// </summary>
		/// <param name="path">The path<see cref="string"/></param>
		/// <returns>The <see cref="Task{bool}"/></returns>
		Task<bool> IAsyncFileStorageProvider.TryCreateFolderAsync(string path)
			=> TryCreateFolderAsync(path);

		/// <summary>
		/// The TryDeleteFileAsync
		/// </summary>
		/// <param name="filename">The filename<see cref="string"/></param>
		/// <returns>The <see cref="Task{bool}"/></returns>
		Task<bool> IAsyncFileStorageProvider.TryDeleteFileAsync(string filename)
			=> TryDeleteFileAsync(filename);

		/// <summary>
		/// The TryDirectoryExistsAsync
		/// </summary>
		/// <param name="path">The path<see cref="string"/></param>
		/// <returns>The <see cref="Task{bool}"/></returns>
		Task<bool> IAsyncFileStorageProvider.TryDirectoryExistsAsync(string path)
			=> TryDirectoryExistsAsync(path);

		/// <summary>
		/// The TryFileExistsAsync
		/// </summary>
		/// <param name="filename">The filename<see cref="string"/></param>
		/// <returns>The <see cref="Task{bool}"/></returns>
		Task<bool> IAsyncFileStorageProvider.TryFileExistsAsync(string filename)
			=> TryFileExistsAsync(filename);

		/// <summary>
		/// The TryListFolderFilesAsync
		/// </summary>
		/// <param name="path">The path<see cref="string"/></param>
		/// <returns>The <see cref="Task{string[]}"/></returns>
		Task<string[]> IAsyncFileStorageProvider.TryListFolderFilesAsync(string path)
			=> TryListFolderFilesAsync(path);

		/// <summary>
		/// The TryListSubfoldersAsync
		/// </summary>
		/// <param name="path">The path<see cref="string"/></param>
		/// <returns>The <see cref="Task{string[]}"/></returns>
		Task<string[]> IAsyncFileStorageProvider.TryListSubfoldersAsync(string path)
			=> TryListSubfoldersAsync(path);

		/// <summary>
		/// The TryMoveFolderAsync
		/// </summary>
		/// <param name="sourcePath">The sourcePath<see cref="string"/></param>
		/// <param name="destinationPath">The destinationPath<see cref="string"/></param>
		/// <returns>The <see cref="Task{bool}"/></returns>
		Task<bool> IAsyncFileStorageProvider.TryMoveFolderAsync(string sourcePath, string destinationPath)
			=> TryMoveFolderAsync(sourcePath, destinationPath);

		/// <summary>
		/// The TryReadFileToBytesAsync
		/// </summary>
		/// <param name="filename">The filename<see cref="string"/></param>
		/// <returns>The <see cref="Task{byte[]}"/></returns>
		Task<byte[]> IAsyncFileStorageProvider.TryReadFileToBytesAsync(string filename)
			=> TryReadFileToBytesAsync(filename);

		/// <summary>
		/// The TryReadFileToStringAsync
		/// </summary>
		/// <param name="filename">The filename<see cref="string"/></param>
		/// <returns>The <see cref="Task{string}"/></returns>
		Task<string> IAsyncFileStorageProvider.TryReadFileToStringAsync(string filename)
			=> TryReadFileToStringAsync(filename);

		/// <summary>
		/// The TryRemoveFolderAsync
		/// </summary>
		/// <param name="path">The path<see cref="string"/></param>
		/// <returns>The <see cref="Task{bool}"/></returns>
		Task<bool> IAsyncFileStorageProvider.TryRemoveFolderAsync(string path)
			=> TryRemoveFolderAsync(path);

		/// <summary>
		/// The TryStoreFileAsync
		/// </summary>
		/// <param name="filename">The filename<see cref="string"/></param>
		/// <param name="data">The data<see cref="string"/></param>
		/// <returns>The <see cref="Task{bool}"/></returns>
		Task<bool> IAsyncFileStorageProvider.TryStoreFileAsync(string filename, string data)
			=> TryStoreFileAsync(filename, data);

		/// <summary>
		/// The TryStoreFileAsync
		/// </summary>
		/// <param name="filename">The filename<see cref="string"/></param>
		/// <param name="data">The data<see cref="byte[]"/></param>
		/// <returns>The <see cref="Task{bool}"/></returns>
		Task<bool> IAsyncFileStorageProvider.TryStoreFileAsync(string filename, byte[] data)
			=> TryStoreFileAsync(filename, data);

		#endregion
	}
}
