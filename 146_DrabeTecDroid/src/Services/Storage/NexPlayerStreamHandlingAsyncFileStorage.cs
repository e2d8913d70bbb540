/*
 * File storage that deletes saved player streams through FileUtils and leaves every other file to
 * the base concurrent provider. Only deletion is overridden, and the choice depends solely on the
 * filename suffix.
 */
using System;
using System.Threading.Tasks;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Files;
using DrabeTec.Host.Common.Providers.FileStorage;
using Bellelin.Core.Providers;

namespace DrabeTec.Droid.Services.Storage
{
    class NexPlayerStreamHandlingAsyncFileStorage : ConcurrentSystemAsyncFileStorageProvider
    {
        public static readonly string NexPlayerStreamExtension = ".nex.store";
        
        public NexPlayerStreamHandlingAsyncFileStorage(IValueProvider<string> fileStorageDirectoryProvider) : base(fileStorageDirectoryProvider)
        {
        }

        /// <summary>
        /// The argument checks throw directly instead of returning a faulted task, since the method
        /// is not async. An empty name is checked before null, so it gets
        /// InvalidOperationException.
        /// </summary>
        protected override Task DeleteFileAsync(string filename)
        {
            if (string.Empty == filename)
            {
                throw new InvalidOperationException("Filename is an empty string");
            }

            if (filename == null)
            {
                throw new ArgumentNullException(nameof(filename));
            }

            if (!CanHandleFile(filename))
            {
                return base.DeleteFileAsync(filename);
            }

            // "movie.nex.store" comes here, while "movie.store" goes to the base class; this path
            // completes synchronously.
            FileUtils.DeleteSavedStream(filename);
            return Task.CompletedTask;
        }
        
        bool CanHandleFile(string filename)
        {
            return filename.EndsWith(NexPlayerStreamExtension);
        }
    }
}
