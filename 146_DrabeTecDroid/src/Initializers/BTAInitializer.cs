namespace DrabeTec.Droid.Initializers
{
    using System.Collections.Generic;
    using System.IO;
    using System.Threading.Tasks;
    using Bellelin.Core;
    using Bellelin.Core.InversionOfControl;
    using Bellelin.Core.Providers.TaskBased;
    using Bellelin.TV.Application.Initializers.Tracing;

    /// <summary>
    /// BTA initializer implementation with Android specific resources.
    /// </summary>
    internal class BTAInitializer : Bellelin.TV.Application.BTAInitializer
    {
        /// <summary>
        /// Subfolder under the shared app directory that holds the BTA cache, kept apart from the
        /// BOOT and VOD folders.
        /// </summary>
        private const string BTACacheFolder = "BTA";

        /// <summary>
        /// Creates a new BTA Initializer instance.
        /// </summary>
        /// <param name="iocService">The ioc service containing the shared implementations.</param>
        /// <param name="tracingTargets">Have a set of tracing listeners for debugging purpose, <see cref="Bellelin.TV.Application.TvApplicationService"/> for target selection</param>
        public BTAInitializer(IIoCService iocService, IReadOnlyList<TracingTarget> tracingTargets = null)
            : base(iocService, tracingTargets)
        {
        }

        /// <inheritdoc/>
        protected override IValueProvider<DirectoryInfo> CreateCacheDirectoryInfoProvider()
        {
            IValueProvider<DirectoryInfo> directoryProvider =
                this.IocService.ResolveToInstance<IValueProvider<DirectoryInfo>>();

            // The path is resolved lazily on each GetValue call, so the base class sees the
            // current shared directory with "BTA" appended.
            return new ValueProvider<DirectoryInfo>(
                async token => new DirectoryInfo(Path.Combine((await directoryProvider.GetValue(token).ConfigureAwait(false)).FullName, BTACacheFolder)));
        }
    }
}
