namespace DrabeTec.Droid.Initializers
{
    using System.Collections.Generic;
    using System.IO;
    using System.Threading.Tasks;
    using Bellelin.Core;
    using Bellelin.Core.HTTP1_1.TaskBased;
    using Bellelin.Core.InversionOfControl;
    using Bellelin.Core.Providers.TaskBased;
    using Bellelin.TV.Application.Initializers.Tracing;

    /// <summary>
    /// Boot initializer implementation with Android specific resources.
    /// </summary>
    internal class BootInitializer : Bellelin.TV.Application.BootInitializer
    {
        private readonly IHttpClient _HttpClient;
        /// <summary>
        /// Subfolder name under the shared app directory that keeps boot cache files apart from the
        /// other caches.
        /// </summary>
        private const string BootCacheFolder = "BOOT";

        /// <summary>
        /// Creates a new Boot Initializer instance.
        /// </summary>
        /// <param name="iocService">The ioc service containing the shared implementations.</param>
        /// <param name="httpClient">the httpClient to createIoc service</param>
        /// <param name="tracingTargets">Have a set of tracing listeners for debugging purpose, <see cref="Bellelin.TV.Application.TvApplicationService"/> for target selection</param>
        public BootInitializer(IIoCService iocService, IHttpClient httpClient, IReadOnlyList<TracingTarget> tracingTargets = null)
            : base(iocService, tracingTargets)
        {
            // Kept so the base class gets this client from CreateNativeHttpClient instead of
            // creating its own.
            this._HttpClient = httpClient;
        }

        /// <inheritdoc/>
        protected override IValueProvider<DirectoryInfo> CreateDirectoryInfoProviderForBootCaching()
        {
            IValueProvider<DirectoryInfo> directoryProvider =
                this.IocService.ResolveToInstance<IValueProvider<DirectoryInfo>>();

            // The subfolder path is built on each GetValue call, so it follows whatever the shared
            // directory provider returns at that moment; this provider does not create the folder.
            return new ValueProvider<DirectoryInfo>(
                async token => new DirectoryInfo(Path.Combine((await directoryProvider.GetValue(token).ConfigureAwait(false)).FullName, BootCacheFolder)));
        }

        /// <inheritdoc/>
        protected override IHttpClient CreateNativeHttpClient()
        {
            // Always the client passed to the constructor, so boot requests use the same instance
            // the app supplied; this may be null if none was given.
            return this._HttpClient;
        }
    }
}
