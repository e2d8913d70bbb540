/*
 * Wraps another asynchronous file storage provider and sends each overridden operation through
 * OperationTraceDecorator, so every call is reported to a trace listener with the decorated
 * component's identity, the operation name and its arguments. Each override builds a lambda that
 * calls the base implementation, passes no cancellation token, and lets CallerMemberName supply
 * the operation name. The two private helpers differ only in whether the operation yields a
 * result. The flag on tracing failures is fixed per instance by the constructor and handed on
 * unchanged to every traced call.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using System.Threading;
using System.Runtime.CompilerServices;
using Bellelin.Core.Diagnostics.Tracing.TaskBased;
using Bellelin.Core.Providers;

namespace Selberio.Core
{
    public class TracingAsyncFileStorageProvider : DecoratingAsyncFileStorageProvider
    {
        /// <summary>
        /// A null listener or thread-id provider is rejected at once; a null component is left to
        /// the base constructor. The tracing-failure flag defaults to true.
        /// </summary>
        public TracingAsyncFileStorageProvider(
                 IAsyncFileStorageProvider componentToDecorate,
                 ITraceListener traceListener,
                 IValueProvider<int> currentManagedThreadIdProvider,
                 bool ignoreFailuresDueToTracing = true)
             : base(componentToDecorate)
        {
            TraceListener = traceListener ?? throw new ArgumentNullException("traceListener");
            CurrentManagedThreadIdProvider = currentManagedThreadIdProvider ?? throw new ArgumentNullException("currentManagedThreadIdProvider");
            IgnoreFailuresDueToTracing = ignoreFailuresDueToTracing;
        }

        /// <summary>
        /// These getters are virtual, so a subclass can substitute the listener, the thread-id
        /// source or the failure flag; the helpers read them on every call, not once.
        /// </summary>
        protected virtual ITraceListener TraceListener { get; }
        protected virtual IValueProvider<int> CurrentManagedThreadIdProvider { get; }
        protected virtual bool IgnoreFailuresDueToTracing { get; }

        /// <summary>
        /// Reads the decorated provider anew on each call and gives the trace a fresh GUID string,
        /// so two calls of the same operation get distinct ids while sharing the component's
        /// hash-code id and type. operationName comes from the calling override, for example
        /// CreateFolderAsync, because the helper is called directly in that method and not inside
        /// the lambda.
        /// </summary>
        private Task DecorateWithTracing(Func<CancellationToken?, Task> operation, CancellationToken? cancellationToken = null, [CallerMemberName] string operationName = null, params Tuple<string, object>[] args)
        {
            var componentToDecorate = DecoratedAsyncFileStorageProvider;

            return OperationTraceDecorator.DecorateWithTracing(TraceListener, CurrentManagedThreadIdProvider, Guid.NewGuid().ToString(), componentToDecorate.GetHashCode().ToString(), componentToDecorate.GetType(), operationName, operation, IgnoreFailuresDueToTracing, cancellationToken, args);
        }

        /// <summary>
        /// Same as the non-generic helper, but for operations that return a value, keeping the
        /// result typed as TResult.
        /// </summary>
        private Task<TResult> DecorateWithTracing<TResult>(Func<CancellationToken?, Task<TResult>> operation, CancellationToken? cancellationToken = null, [CallerMemberName] string operationName = null, params Tuple<string, object>[] args)
        {
            var componentToDecorate = DecoratedAsyncFileStorageProvider;

            return OperationTraceDecorator.DecorateWithTracing<TResult>(TraceListener, CurrentManagedThreadIdProvider, Guid.NewGuid().ToString(), componentToDecorate.GetHashCode().ToString(), componentToDecorate.GetType(), operationName, operation, IgnoreFailuresDueToTracing, cancellationToken, args);
        }

        /// <summary>
        /// null is passed as the token so args can be given by name after the optional parameters;
        /// the lambda ignores its token and calls the base copy.
        /// </summary>
        protected override Task CopyFolderAsync(string sourcePath, string destinationPath)
        {
            return DecorateWithTracing(
                (ct) => base.CopyFolderAsync(sourcePath, destinationPath),
                null,
                args: new[] { Tuple.Create<string, object>(nameof(sourcePath), sourcePath), Tuple.Create<string, object>(nameof(destinationPath), destinationPath) });
        }

        /// <summary>
        /// The single path argument is traced under the name "path" taken from nameof.
        /// </summary>
        protected override Task CreateFolderAsync(string path)
        {
            return DecorateWithTracing(
                 (ct) => base.CreateFolderAsync(path),
                 null,
                 args: new[] { Tuple.Create<string, object>(nameof(path), path) });
        }

        /// <summary>
        /// Traced with the filename argument; the recorded operation name is DeleteFileAsync.
        /// </summary>
        protected override Task DeleteFileAsync(string filename)
        {
            return DecorateWithTracing(
                 (ct) => base.DeleteFileAsync(filename),
                 null,
                 args: new[] { Tuple.Create<string, object>(nameof(filename), filename) });
        }

        /// <summary>
        /// The generic helper is chosen because the lambda returns Task&lt;bool&gt;, so the
        /// existence result keeps its type.
        /// </summary>
        protected override Task<bool> DirectoryExistsAsync(string path)
        {
            return DecorateWithTracing(
                 (ct) => base.DirectoryExistsAsync(path),
                 null,
                 args: new[] { Tuple.Create<string, object>(nameof(path), path) });
        }

        /// <summary>
        /// Same shape as DirectoryExistsAsync, recording the filename instead of a path.
        /// </summary>
        protected override Task<bool> FileExistsAsync(string filename)
        {
            return DecorateWithTracing(
                  (ct) => base.FileExistsAsync(filename),
                  null,
                  args: new[] { Tuple.Create<string, object>(nameof(filename), filename) });
        }

        /// <summary>
        /// The generic helper is used with string[]; the folder path is the only traced argument.
        /// </summary>
        protected override Task<string[]> ListFolderFilesAsync(string path)
        {
            return DecorateWithTracing(
                 (ct) => base.ListFolderFilesAsync(path),
                 null,
                 args: new[] { Tuple.Create<string, object>(nameof(path), path) });
        }

        /// <summary>
        /// Mirrors ListFolderFilesAsync, recording the operation name ListSubfoldersAsync.
        /// </summary>
        protected override Task<string[]> ListSubfoldersAsync(string path)
        {
            return DecorateWithTracing(
                 (ct) => base.ListSubfoldersAsync(path),
                 null,
                 args: new[] { Tuple.Create<string, object>(nameof(path), path) });
        }

        /// <summary>
        /// Source and destination are both recorded, in that order, as in CopyFolderAsync.
        /// </summary>
        protected override Task MoveFolderAsync(string sourcePath, string destinationPath)
        {
            return DecorateWithTracing(
                 (ct) => base.MoveFolderAsync(sourcePath, destinationPath),
                 null,
                 args: new[] { Tuple.Create<string, object>(nameof(sourcePath), sourcePath), Tuple.Create<string, object>(nameof(destinationPath), destinationPath) });
        }

        /// <summary>
        /// The filename is the only traced argument; the byte array keeps its type through the
        /// generic helper.
        /// </summary>
        protected override Task<byte[]> ReadFileToBytesAsync(string filename)
        {
            return DecorateWithTracing(
                 (ct) => base.ReadFileToBytesAsync(filename),
                 null,
                 args: new[] { Tuple.Create<string, object>(nameof(filename), filename) });
        }

        /// <summary>
        /// Like ReadFileToBytesAsync, but with Task&lt;string&gt;.
        /// </summary>
        protected override Task<string> ReadFileToStringAsync(string filename)
        {
            return DecorateWithTracing(
                 (ct) => base.ReadFileToStringAsync(filename),
                 null,
                 args: new[] { Tuple.Create<string, object>(nameof(filename), filename) });
        }

        /// <summary>
        /// One path argument; the non-generic helper is used because removal yields no value.
        /// </summary>
        protected override Task RemoveFolderAsync(string path)
        {
            return DecorateWithTracing(
                 (ct) => base.RemoveFolderAsync(path),
                 null,
                 args: new[] { Tuple.Create<string, object>(nameof(path), path) });
        }

        /// <summary>
        /// The length of data is traced instead of its contents; for a string this is the character
        /// count, so "abc" gives "3", and null data gives a null value.
        /// </summary>
        protected override Task StoreFileAsync(string filename, string data)
        {
            return DecorateWithTracing(
                 (ct) => base.StoreFileAsync(filename, data),
                 null,
                 args: new[] { Tuple.Create<string, object>(nameof(filename), filename), Tuple.Create<string, object>(nameof(data), data?.Length.ToString()) });
        }

        /// <summary>
        /// Same as the string overload but counts bytes, so a 1024-byte array traces "1024".
        /// </summary>
        protected override Task StoreFileAsync(string filename, byte[] data)
        {
            return DecorateWithTracing(
                 (ct) => base.StoreFileAsync(filename, data),
                 null,
                 args: new[] { Tuple.Create<string, object>(nameof(filename), filename), Tuple.Create<string, object>(nameof(data), data?.Length.ToString()) });
        }

        /// <summary>
        /// Each Try override has the same shape as its plain counterpart and differs only in the
        /// base method it calls and the name it records.
        /// </summary>
        protected override Task<bool> TryCopyFolderAsync(string sourcePath, string destinationPath)
        {
            return DecorateWithTracing(
                 (ct) => base.TryCopyFolderAsync(sourcePath, destinationPath),
                 null,
                 args: new[] { Tuple.Create<string, object>(nameof(sourcePath), sourcePath), Tuple.Create<string, object>(nameof(destinationPath), destinationPath) });
        }

        /// <summary>
        /// Records TryCreateFolderAsync as the operation name, which keeps it apart from
        /// CreateFolderAsync in the trace.
        /// </summary>
        protected override Task<bool> TryCreateFolderAsync(string path)
        {
            return DecorateWithTracing(
                 (ct) => base.TryCreateFolderAsync(path),
                 null,
                 args: new[] { Tuple.Create<string, object>(nameof(path), path) });
        }

        /// <summary>
        /// Traced with the filename argument only.
        /// </summary>
        protected override Task<bool> TryDeleteFileAsync(string filename)
        {
            return DecorateWithTracing(
                 (ct) => base.TryDeleteFileAsync(filename),
                 null,
                 args: new[] { Tuple.Create<string, object>(nameof(filename), filename) });
        }

        /// <summary>
        /// The Boolean result keeps its type through the generic helper.
        /// </summary>
        protected override Task<bool> TryDirectoryExistsAsync(string path)
        {
            return DecorateWithTracing(
                 (ct) => base.TryDirectoryExistsAsync(path),
                 null,
                 args: new[] { Tuple.Create<string, object>(nameof(path), path) });
        }

        /// <summary>
        /// Same as TryDirectoryExistsAsync, but records the filename.
        /// </summary>
        protected override Task<bool> TryFileExistsAsync(string filename)
        {
            return DecorateWithTracing(
                 (ct) => base.TryFileExistsAsync(filename),
                 null,
                 args: new[] { Tuple.Create<string, object>(nameof(filename), filename) });
        }

        /// <summary>
        /// Only the path is traced; the array keeps its type through the generic helper.
        /// </summary>
        protected override Task<string[]> TryListFolderFilesAsync(string path)
        {
            return DecorateWithTracing(
                 (ct) => base.TryListFolderFilesAsync(path),
                 null,
                 args: new[] { Tuple.Create<string, object>(nameof(path), path) });
        }

        /// <summary>
        /// Mirrors TryListFolderFilesAsync.
        /// </summary>
        protected override Task<string[]> TryListSubfoldersAsync(string path)
        {
            return DecorateWithTracing(
                 (ct) => base.TryListSubfoldersAsync(path),
                 null,
                 args: new[] { Tuple.Create<string, object>(nameof(path), path) });
        }

        /// <summary>
        /// Source, then destination, are recorded.
        /// </summary>
        protected override Task<bool> TryMoveFolderAsync(string sourcePath, string destinationPath)
        {
            return DecorateWithTracing(
                 (ct) => base.TryMoveFolderAsync(sourcePath, destinationPath),
                 null,
                 args: new[] { Tuple.Create<string, object>(nameof(sourcePath), sourcePath), Tuple.Create<string, object>(nameof(destinationPath), destinationPath) });
        }

        /// <summary>
        /// The filename is traced; the byte array keeps its type through the generic helper.
        /// </summary>
        protected override Task<byte[]> TryReadFileToBytesAsync(string filename)
        {
            return DecorateWithTracing(
                 (ct) => base.TryReadFileToBytesAsync(filename),
                 null,
                 args: new[] { Tuple.Create<string, object>(nameof(filename), filename) });
        }

        /// <summary>
        /// String counterpart of TryReadFileToBytesAsync.
        /// </summary>
        protected override Task<string> TryReadFileToStringAsync(string filename)
        {
            return DecorateWithTracing(
                 (ct) => base.TryReadFileToStringAsync(filename),
                 null,
                 args: new[] { Tuple.Create<string, object>(nameof(filename), filename) });
        }

        /// <summary>
        /// One path argument and a Boolean result.
        /// </summary>
        protected override Task<bool> TryRemoveFolderAsync(string path)
        {
            return DecorateWithTracing(
                  (ct) => base.TryRemoveFolderAsync(path),
                  null,
                  args: new[] { Tuple.Create<string, object>(nameof(path), path) });
        }

        /// <summary>
        /// Only the length is traced, as in StoreFileAsync(string, string).
        /// </summary>
        protected override Task<bool> TryStoreFileAsync(string filename, string data)
        {
            return DecorateWithTracing(
                 (ct) => base.TryStoreFileAsync(filename, data),
                 null,
                 args: new[] { Tuple.Create<string, object>(nameof(filename), filename), Tuple.Create<string, object>(nameof(data), data?.Length.ToString()) });
        }

        /// <summary>
        /// Only the byte count is traced, as in StoreFileAsync(string, byte[]).
        /// </summary>
        protected override Task<bool> TryStoreFileAsync(string filename, byte[] data)
        {
            return DecorateWithTracing(
                 (ct) => base.TryStoreFileAsync(filename, data),
                 null,
                 args: new[] { Tuple.Create<string, object>(nameof(filename), filename), Tuple.Create<string, object>(nameof(data), data?.Length.ToString()) });
        }
    }
}
