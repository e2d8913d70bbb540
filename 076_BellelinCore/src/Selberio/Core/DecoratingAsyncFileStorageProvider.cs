/*
 * Wraps another IAsyncFileStorageProvider and, by default, passes every operation straight through
 * to it. A call on the interface first reaches the base class's explicit interface member, which
 * calls the matching protected method. This class overrides each of those methods to call the same
 * member on the wrapped provider with unchanged arguments. The wrapped provider's Task is returned
 * as is, without awaiting, so its results, faults and cancellation reach the caller untouched.
 * Subclasses override only the operations they want to alter. Because the wrapped object can
 * itself be a decorator, instances can be chained, and IDecorator.DecoratedObject exposes the next
 * link in that chain.
 */
namespace Selberio.Core
{
	#region Usings

	using System;
	using System.Threading.Tasks;
	using Bellelin.Core.DecoratorPattern;

	#endregion

	/// <summary>
	/// Defines the <see cref="DecoratingAsyncFileStorageProvider" />
	/// </summary>
	public abstract class DecoratingAsyncFileStorageProvider : BaseAsyncFileStorageProvider, IDecorator<IAsyncFileStorageProvider>
	{
		#region constructor

		/// <summary>
		/// Defines the <see cref="DecoratingAsyncFileStorageProvider" />
		/// </summary>
		/// <param name="componentToDecorate">The componentToDecorate<see cref="IAsyncFileStorageProvider"/></param>
		protected DecoratingAsyncFileStorageProvider(IAsyncFileStorageProvider componentToDecorate)
		{
			// Rejecting null here means the forwarding overrides can read the property without a
			// null check, and a null argument fails at construction with an ArgumentNullException
			// that names componentToDecorate. The property is virtual, and every forwarding method
			// and DecoratedObject read it through the property rather than the stored value. A
			// subclass that overrides the getter therefore redirects all pass-through calls to
			// whatever it returns.
			this.DecoratedAsyncFileStorageProvider = componentToDecorate ?? throw new ArgumentNullException(nameof(componentToDecorate));
		}

		#endregion

		#region properties

		/// <summary>
		/// Gets the DecoratedAsyncFileStorageProvider
		/// </summary>
		protected virtual IAsyncFileStorageProvider DecoratedAsyncFileStorageProvider { get; }

		/// <summary>
		/// Gets the DecoratedObject
		/// </summary>
		IAsyncFileStorageProvider IDecorator<IAsyncFileStorageProvider>.DecoratedObject
			=> this.DecoratedAsyncFileStorageProvider;

		#endregion

		#region methods

		/// <summary>
		/// Defines the method to be called on a copy folder.
		/// </summary>
		/// <param name="sourcePath">The source path.</param>
		/// <param name="destinationPath">The destination path.</param>
		/// <returns>The <see cref="Task"/>.</returns>
		protected override Task CopyFolderAsync(string sourcePath, string destinationPath)
			=> this.DecoratedAsyncFileStorageProvider.CopyFolderAsync(sourcePath, destinationPath);

		/// <summary>
		/// Defines the method to be called on the creation of a folder.
		/// </summary>
		/// <param name="path">The path.</param>
		/// <returns>The <see cref="Task"/>.</returns>
		protected override Task CreateFolderAsync(string path)
			=> this.DecoratedAsyncFileStorageProvider.CreateFolderAsync(path);

		/// <summary>
		/// Defines the method to be called on the deletion of a file.
		/// </summary>
		/// <param name="filename">The filename.</param>
		/// <returns>The <see cref="Task"/>.</returns>
		protected override Task DeleteFileAsync(string filename)
			=> this.DecoratedAsyncFileStorageProvider.DeleteFileAsync(filename);

		/// <summary>
		/// Defines the method to be called on the existance of a directory check.
		/// </summary>
		/// <param name="path">The path.</param>
		/// <returns>The <see cref="Task{bool}"/>.</returns>
		protected override Task<bool> DirectoryExistsAsync(string path)
			=> this.DecoratedAsyncFileStorageProvider.DirectoryExistsAsync(path);

		/// <summary>
		/// Defines the method to be called on the existance of a file check.
		/// </summary>
		/// <param name="filename">The filename.</param>
		/// <returns>The <see cref="Task{bool}"/>.</returns>
		protected override Task<bool> FileExistsAsync(string filename)
			=> this.DecoratedAsyncFileStorageProvider.FileExistsAsync(filename);

		/// <summary>
		/// Defines the method to be called on list folder files.
		/// </summary>
		/// <param name="path">The path.</param>
		/// <returns>The <see cref="Task{string[]}"/>.</returns>
		protected override Task<string[]> ListFolderFilesAsync(string path)
			=> this.DecoratedAsyncFileStorageProvider.ListFolderFilesAsync(path);

		/// <summary>
		/// Defines the method to be called on getting the subfolders of a path.
		/// </summary>
		/// <param name="path">The path.</param>
		/// <returns>The <see cref="Task{string[]}"/>.</returns>
		protected override Task<string[]> ListSubfoldersAsync(string path)
			=> this.DecoratedAsyncFileStorageProvider.ListSubfoldersAsync(path);

		/// <summary>
		/// Defines the method to be called on moving a folder.
		/// </summary>
		/// <param name="sourcePath">The source path.</param>
		/// <param name="destinationPath">The destination path.</param>
		/// <returns>The <see cref="Task"/>.</returns>
		protected override Task MoveFolderAsync(string sourcePath, string destinationPath)
			=> this.DecoratedAsyncFileStorageProvider.MoveFolderAsync(sourcePath, destinationPath);

		/// <summary>
		/// Defines the method to be called on reading a file to bytes.
		/// </summary>
		/// <param name="filename">The filename.</param>
		/// <returns>The <see cref="Task{byte[]}"/>.</returns>
		protected override Task<byte[]> ReadFileToBytesAsync(string filename)
			=> this.DecoratedAsyncFileStorageProvider.ReadFileToBytesAsync(filename);

		/// <summary>
		/// Defines the method to be called on reading a file to a string.
		/// </summary>
		/// <param name="filename">The filename.</param>
		/// <returns>The <see cref="Task{string}"/>.</returns>
		protected override Task<string> ReadFileToStringAsync(string filename)
			=> this.DecoratedAsyncFileStorageProvider.ReadFileToStringAsync(filename);

		/// <summary>
		/// Defines the method to be called on removing a folder.
		/// </summary>
		/// <param name="path">The path.</param>
		/// <returns>The <see cref="Task"/>.</returns>
		protected override Task RemoveFolderAsync(string path)
			=> this.DecoratedAsyncFileStorageProvider.RemoveFolderAsync(path);

		/// <summary>
		/// Defines the method to be called on storing a file to string.
		/// </summary>
		/// <param name="filename">The filename.</param>
		/// <param name="data">The data.</param>
		/// <returns>The <see cref="Task"/>.</returns>
		protected override Task StoreFileAsync(string filename, string data)
			=> this.DecoratedAsyncFileStorageProvider.StoreFileAsync(filename, data);

		/// <summary>
		/// Defines the method to be called on storing a file to bytes.
		/// </summary>
		/// <param name="filename">The filename.</param>
		/// <param name="data">The data.</param>
		/// <returns>The <see cref="Task"/>.</returns>
		protected override Task StoreFileAsync(string filename, byte[] data)
			=> this.DecoratedAsyncFileStorageProvider.StoreFileAsync(filename, data);

		/// <summary>
		/// Defines the method to be called on try a copy of a folder.
		/// </summary>
		/// <param name="sourcePath">The source path.</param>
		/// <param name="destinationPath">The destination path.</param>
		/// <returns>The <see cref="Task{bool}"/>.</returns>
		protected override Task<bool> TryCopyFolderAsync(string sourcePath, string destinationPath)
			=> this.DecoratedAsyncFileStorageProvider.TryCopyFolderAsync(sourcePath, destinationPath);

		/// <summary>
		/// Defines the method to be called on try the create a folder.
		/// </summary>
		/// <param name="path">The path.</param>
		/// <returns>The <see cref="Task{bool}"/>.</returns>
		protected override Task<bool> TryCreateFolderAsync(string path)
			=> this.DecoratedAsyncFileStorageProvider.TryCreateFolderAsync(path);

		/// <summary>
		/// Defines the method to be called on try the deletion of a file.
		/// </summary>
		/// <param name="filename">The filename</param>
		/// <returns>The <see cref="Task{bool}"/>.</returns>
		protected override Task<bool> TryDeleteFileAsync(string filename)
			=> this.DecoratedAsyncFileStorageProvider.TryDeleteFileAsync(filename);

		/// <summary>
		/// Defines the method to be called on try the Directory exists check.
		/// </summary>
		/// <param name="path">The path.</param>
		/// <returns>The <see cref="Task{bool}"/>.</returns>
		protected override Task<bool> TryDirectoryExistsAsync(string path)
			=> this.DecoratedAsyncFileStorageProvider.TryDirectoryExistsAsync(path);

		/// <summary>
		/// Defines the method to be called on try the file exists check.
		/// </summary>
		/// <param name="filename">The filename.</param>
		/// <returns>The <see cref="Task{bool}"/>.</returns>
		protected override Task<bool> TryFileExistsAsync(string filename)
			=> this.DecoratedAsyncFileStorageProvider.TryFileExistsAsync(filename);

		/// <summary>
		/// Defines the method to be called on try the list folder files action.
		/// </summary>
		/// <param name="path">The path.</param>
		/// <returns>The <see cref="Task{string[]}"/>.</returns>
		protected override Task<string[]> TryListFolderFilesAsync(string path)
			=> this.DecoratedAsyncFileStorageProvider.TryListFolderFilesAsync(path);

		/// <summary>
		/// Defines the method to be called on try the list subfolders action.
		/// </summary>
		/// <param name="path">The path.</param>
		/// <returns>The <see cref="Task{string[]}"/>.</returns>
		protected override Task<string[]> TryListSubfoldersAsync(string path)
			=> this.DecoratedAsyncFileStorageProvider.TryListSubfoldersAsync(path);

		/// <summary>
		/// Defines the method to be called on try move a folder.
		/// </summary>
		/// <param name="sourcePath">The source path.</param>
		/// <param name="destinationPath">The destination path.</param>
		/// <returns>The <see cref="Task{bool}"/>.</returns>
		protected override Task<bool> TryMoveFolderAsync(string sourcePath, string destinationPath)
			=> this.DecoratedAsyncFileStorageProvider.TryMoveFolderAsync(sourcePath, destinationPath);

		/// <summary>
		/// Defines the method to be called on try reading a file to bytes.
		/// </summary>
		/// <param name="filename">The filename.</param>
		/// <returns>The <see cref="Task{byte[]}"/>.</returns>
		protected override Task<byte[]> TryReadFileToBytesAsync(string filename)
			=> this.DecoratedAsyncFileStorageProvider.TryReadFileToBytesAsync(filename);

		/// <summary>
		/// Defines the method to be called on try reading a file to a string.
		/// </summary>
		/// <param name="filename">The filename.</param>
		/// <returns>The <see cref="Task{string}"/>.</returns>
		protected override Task<string> TryReadFileToStringAsync(string filename)
			=> this.DecoratedAsyncFileStorageProvider.TryReadFileToStringAsync(filename);

		/// <summary>
		/// Defines the method to be called on try removing a folder.
		/// </summary>
		/// <param name="path">The path.</param>
		/// <returns>The <see cref="Task{bool}"/>.</returns>
		protected override Task<bool> TryRemoveFolderAsync(string path)
			=> this.DecoratedAsyncFileStorageProvider.TryRemoveFolderAsync(path);

		/// <summary>
		/// Defines the method to be called on try storing a file to a string.
		/// </summary>
		/// <param name="filename">The filename.</param>
		/// <param name="data">The data.</param>
		/// <returns>The <see cref="Task{bool}"/>.</returns>
		protected override Task<bool> TryStoreFileAsync(string filename, string data)
			=> this.DecoratedAsyncFileStorageProvider.TryStoreFileAsync(filename, data);

		/// <summary>
		/// Defines the method to be called on try storing a file to bytes.
		/// </summary>
		/// <param name="filename">The filename.</param>
		/// <param name="data">The data.</param>
		/// <returns>The <see cref="Task{bool}"/>.</returns>
		protected override Task<bool> TryStoreFileAsync(string filename, byte[] data)
			=> this.DecoratedAsyncFileStorageProvider.TryStoreFileAsync(filename, data);

		#endregion
	}
}
