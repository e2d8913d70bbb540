/*
 * Decorates another IAsyncFileStorageProvider so that failures of its plain operations are logged
 * before they reach the caller. Each non-Try method forwards to the decorated provider through one
 * of two helpers. The helper awaits the call, reports any exception with a fixed component name,
 * the operation's name and the CommonHost origin, and rethrows it unchanged. The Try variants are
 * forwarded directly, with no reporting. Results and exceptions pass through as the decorated
 * provider produces them.
 */
using Selberio.Core;
using Bellelin.Core;
using Bellelin.Core.DecoratorPattern;
using DrabeTec.Host.Common.Enums;
using DrabeTec.Host.Common.Services.Reporting.Interfaces;
using System;
using System.Threading.Tasks;

namespace DrabeTec.Host.Common.Providers.FileStorage
{
    /// <summary>
    /// Deriving from BaseAsyncFileStorageProvider gives this class the same protected members to
    /// override as the disk provider, and IDecorator exposes the wrapped instance.
    /// </summary>
    public class ExceptionReportingAsyncFileStorageProvider : BaseAsyncFileStorageProvider, IDecorator<IAsyncFileStorageProvider>
    {
        /// <summary>
        /// Used for every report, whichever provider is actually decorated.
        /// </summary>
        private const string _ComponentName = "SystemAsyncFileStorageProvider";

        public ExceptionReportingAsyncFileStorageProvider(IAsyncFileStorageProvider asyncFileStorageProvider, IExceptionReportingService exceptionReportingService)
        {
            // Both dependencies are required, so a null argument fails at construction instead of
            // on the first call.
            DecoratedObject = asyncFileStorageProvider ?? throw new ArgumentNullException("asyncFileStorageProvider");
            ExceptionReportingService = exceptionReportingService ?? throw new ArgumentNullException("exceptionReportingService");
        }

        protected IExceptionReportingService ExceptionReportingService { get; }
        protected IAsyncFileStorageProvider DecoratedObject { get; }

        #region Async methods

        /// <summary>
        /// The delegate is invoked inside the helper's try block, so an exception thrown
        /// synchronously by the decorated call is reported the same way as a faulted task.
        /// </summary>
        protected override Task CopyFolderAsync(string sourcePath, string destinationPath) => ExecuteMethodReportingException(() => DecoratedObject.CopyFolderAsync(sourcePath, destinationPath), "CopyFolderAsync");
        protected override Task CreateFolderAsync(string path) => ExecuteMethodReportingException(() => DecoratedObject.CreateFolderAsync(path), "CreateFolderAsync");
        protected override Task DeleteFileAsync(string filename) => ExecuteMethodReportingException(() => DecoratedObject.DeleteFileAsync(filename), "DeleteFileAsync");
        protected override Task<bool> DirectoryExistsAsync(string path) => ExecuteMethodReportingException(() => DecoratedObject.DirectoryExistsAsync(path), "DirectoryExistsAsync");
        protected override Task<bool> FileExistsAsync(string filename) => ExecuteMethodReportingException(() => DecoratedObject.FileExistsAsync(filename), "FileExistsAsync");
        protected override Task<string[]> ListFolderFilesAsync(string path) => ExecuteMethodReportingException(() => DecoratedObject.ListFolderFilesAsync(path), "ListFolderFilesAsync");
        protected override Task<string[]> ListSubfoldersAsync(string path) => ExecuteMethodReportingException(() => DecoratedObject.ListSubfoldersAsync(path), "ListSubfoldersAsync");
        protected override Task MoveFolderAsync(string sourcePath, string destinationPath) => ExecuteMethodReportingException(() => DecoratedObject.MoveFolderAsync(sourcePath, destinationPath), "MoveFolderAsync");
        protected override Task<byte[]> ReadFileToBytesAsync(string filename) => ExecuteMethodReportingException(() => DecoratedObject.ReadFileToBytesAsync(filename), "ReadFileToBytesAsync");
        protected override Task<string> ReadFileToStringAsync(string filename) => ExecuteMethodReportingException(() => DecoratedObject.ReadFileToStringAsync(filename), "ReadFileToStringAsync");
        protected override Task RemoveFolderAsync(string path) => ExecuteMethodReportingException(() => DecoratedObject.RemoveFolderAsync(path), "RemoveFolderAsync");
        /// <summary>
        /// The +String and +Bytes suffixes keep the two StoreFileAsync overloads apart in reports.
        /// </summary>
        protected override Task StoreFileAsync(string filename, string data) => ExecuteMethodReportingException(() => DecoratedObject.StoreFileAsync(filename, data), "StoreFileAsync+String");
        protected override Task StoreFileAsync(string filename, byte[] data) => ExecuteMethodReportingException(() => DecoratedObject.StoreFileAsync(filename, data), "StoreFileAsync+Bytes");

        /// <summary>
        /// The "Try" methods should provide their own error handling, so we don't need to log anything here
        /// </summary>
        protected override Task<bool> TryCopyFolderAsync(string sourcePath, string destinationPath) => DecoratedObject.TryCopyFolderAsync(sourcePath, destinationPath);
        /// <summary>
        /// These bypass the helpers, so any exception one of them does throw propagates unreported.
        /// </summary>
        protected override Task<bool> TryCreateFolderAsync(string path) => DecoratedObject.TryCreateFolderAsync(path);
        protected override Task<bool> TryDeleteFileAsync(string filename) => DecoratedObject.TryDeleteFileAsync(filename);
        protected override Task<bool> TryDirectoryExistsAsync(string path) => DecoratedObject.TryDirectoryExistsAsync(path);
        protected override Task<bool> TryFileExistsAsync(string filename) => DecoratedObject.TryFileExistsAsync(filename);
        protected override Task<string[]> TryListFolderFilesAsync(string path) => DecoratedObject.TryListFolderFilesAsync(path);
        protected override Task<string[]> TryListSubfoldersAsync(string path) => DecoratedObject.TryListSubfoldersAsync(path);
        protected override Task<bool> TryMoveFolderAsync(string sourcePath, string destinationPath) => DecoratedObject.TryMoveFolderAsync(sourcePath, destinationPath);
        protected override Task<byte[]> TryReadFileToBytesAsync(string filename) => DecoratedObject.TryReadFileToBytesAsync(filename);
        protected override Task<string> TryReadFileToStringAsync(string filename) => DecoratedObject.TryReadFileToStringAsync(filename);
        protected override Task<bool> TryRemoveFolderAsync(string path) => DecoratedObject.TryRemoveFolderAsync(path);
        protected override Task<bool> TryStoreFileAsync(string filename, string data) => DecoratedObject.TryStoreFileAsync(filename, data);
        protected override Task<bool> TryStoreFileAsync(string filename, byte[] data) => DecoratedObject.TryStoreFileAsync(filename, data);

        #endregion // Async methods

        #region Helpers

        /// <summary>
        /// Logs synchronously and then uses a bare throw, which keeps the original exception object
        /// and stack trace for the caller. If LogException itself throws, that exception replaces
        /// the original.
        /// </summary>
        private async Task ExecuteMethodReportingException(Func<Task> methodToExecute, string methodName)
        {
            try
            {
                await methodToExecute().ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                ExceptionReportingService.LogException(ex, _ComponentName, methodName, ReportingOrigin.CommonHost);
                throw;
            }
        }

        /// <summary>
        /// Same as the Task helper but returns the awaited result; on failure the caller's task
        /// faults with the original exception and yields no result.
        /// </summary>
        private async Task<T> ExecuteMethodReportingException<T>(Func<Task<T>> methodToExecute, string methodName)
        {
            try
            {
                return await methodToExecute().ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                ExceptionReportingService.LogException(ex, _ComponentName, methodName, ReportingOrigin.CommonHost);
                throw;
            }
        }

        #endregion // Helpers

        #region Explicit implementations

        /// <summary>
        /// Exposes the wrapped provider to code that holds this object as an IDecorator, while the
        /// property itself stays protected for subclasses.
        /// </summary>
        IAsyncFileStorageProvider IDecorator<IAsyncFileStorageProvider>.DecoratedObject => DecoratedObject;

        #endregion
    }
}
