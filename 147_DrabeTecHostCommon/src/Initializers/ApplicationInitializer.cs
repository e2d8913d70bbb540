/*
 * Adapts the shared application start-up sequence for this host. Initialize first runs the TV
 * guide initializer and then the base sequence with the same arguments. The overrides are factory
 * hooks: they supply the consent initializer, fix image quality to Default, and derive the user
 * profile cache directory from a directory provider in the container. The class is abstract, so a
 * concrete host initializer must derive from it.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.InversionOfControl;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.Application.Application;
using Bellelin.TV.Application.Initializers;
using Bellelin.TV.Application.Initializers.Tracing;
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace DrabeTec.Host.Common.Initializers
{
    public abstract class ApplicationInitializer : ApplicationInitializerBase
    {
        private const String UserProfileCacheFolderName = "USERPROFILE";

        public override void Initialize(IIoCService iocService, IReadOnlyList<TracingTarget> tracingTargets = null, Boolean enableHeartBeatManager = true)
        {
            // This runs before base.Initialize, so whatever it sets up already exists when the
            // base sequence starts.
            new SylatroTVGuideInitializer().Initialize(iocService, tracingTargets);
            base.Initialize(iocService, tracingTargets, enableHeartBeatManager);
        }

        protected override ConsentManagementInitializer CreateConsentManagementInitializer()
        {
            return new ApplicationConsentManagementInitializer();
        }

        protected override IValueProvider<ImageQualityServerEnum> CreateImageQualityOnBTAProvider(IIoCService iocService)
        {
            // Image quality does not depend on anything resolved at run time; the provider always
            // returns Default.
            return new ValueProvider<ImageQualityServerEnum>(ImageQualityServerEnum.Default);
        }

        protected override IValueProvider<DirectoryInfo> CreateDirectoryInfoProviderForUserProfileCaching(IIoCService iocService)
        {
            // The base directory provider is resolved once, when this factory is called, but its
            // value is fetched again on each request.
            var directoryProvider = iocService.ResolveToInstance<IValueProvider<DirectoryInfo>>();
            return new ValueProvider<DirectoryInfo>(async cancellationToken =>
            {
                var baseFolder = await directoryProvider.GetValue(cancellationToken).ConfigureAwait(false);
                // The base folder "/data/app" gives "/data/app/USERPROFILE".
                return new DirectoryInfo(Path.Combine(baseFolder.FullName, UserProfileCacheFolderName));
            });
        }
    }
}
