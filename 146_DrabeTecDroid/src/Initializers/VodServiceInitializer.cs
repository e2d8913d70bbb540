namespace DrabeTec.Droid.Initializers
{
    using System;
    using System.IO;
    using System.Threading.Tasks;
    using Bellelin.Core.InversionOfControl;
    using Bellelin.Core.Providers.TaskBased;
    using Bellelin.TV.Application.Initializers.VodService;

    /// <summary>
    /// VOD service initializer implementation with Android specific resources.
    /// </summary>
    internal class VodServiceInitializer : Bellelin.TV.Application.Initializers.VodService.VodServiceInitializer
    {
        /// <summary>
        /// Subfolder under the shared app directory where VOD download metadata is persisted.
        /// </summary>
        private const string VODMetaDataFolder = "VOD";

        private readonly IIoCService _IocService;

        /// <summary>
        /// Create a new instance of the VodServiceInitializer class.
        /// </summary>
        /// <param name="iocService">The ioc service that holds the app dependencies.</param>
        public VodServiceInitializer(IIoCService iocService)
        {
            // Unlike the other initializers this keeps its own container reference and rejects
            // null at once, rather than failing later when the directory provider is resolved.
            this._IocService = iocService ?? throw new ArgumentNullException(nameof(iocService));
        }

        /// <inheritdoc/>
        protected override IValueProvider<DirectoryInfo> CreateDirectoryInfoProviderForVodDownloadMetadataPersistence()
        {
            IValueProvider<DirectoryInfo> directoryProvider =
                this._IocService.ResolveToInstance<IValueProvider<DirectoryInfo>>();

            // The folder is combined on each GetValue call and is not created here.
            return new ValueProvider<DirectoryInfo>(
                async token => new DirectoryInfo(Path.Combine((await directoryProvider.GetValue(token).ConfigureAwait(false)).FullName, VODMetaDataFolder)));
        }
    }
}
