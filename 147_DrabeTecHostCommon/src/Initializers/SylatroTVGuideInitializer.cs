/*
 * Overrides the base initializer's guide address provider, so the address is chosen each time a
 * value is requested rather than when the provider is built. The returned provider awaits the
 * environment from the IoC container, then uses the BELLELIN_BOOT_URL override if it is set, and
 * otherwise picks the production or UAT endpoint.
 */
using Selberio.Core;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.InversionOfControl;
using Bellelin.Core.Providers.TaskBased;
using System;

namespace DrabeTec.Host.Common.Initializers
{
    internal class SylatroTVGuideInitializer : Bellelin.TV.Application.Initializers.SylatroTVGuideInitializer
    {
        private const string UatInteractiveIdProviderEndpoint = "https://apps.uat.tvguide.example/TVGuideEPGExt";
        private const string ProdInteractiveIdProviderEndpoint = "https://apps.tvguide.example/TVGuideEPGExt";

        public override IValueProvider<Uri> CreateBaseUriProvider(IIoCService iocService)
        {
            var environmentProvider = iocService.ResolveToInstance<IValueProvider<EnvironmentType>>();
            var httpClient = iocService.ResolveToInstance<IHttpClient>();
            return new ValueProvider<Uri>(async token =>
            {
                // The environment is awaited before the override check, so it is requested even
                // when the override is used.
                var environment = await environmentProvider.GetValue(token).ConfigureAwait(false);
                // BELLELIN_BOOT_URL, when set: the guide is asked at /TVGuideEPGExt on that server.
                var setting = System.Environment.GetEnvironmentVariable("BELLELIN_BOOT_URL");
                // Because the path is absolute, only the scheme, host and port of the variable's
                // value are kept, and any path in it is replaced by /TVGuideEPGExt. A value that
                // is not an absolute URI makes the Uri constructor throw inside the provider.
                if (!String.IsNullOrEmpty(setting)) return new Uri(new Uri(setting), "/TVGuideEPGExt");

                // Every environment other than Production falls through to the UAT endpoint.
                if (environment == EnvironmentType.Production)
                {
                    return new Uri(ProdInteractiveIdProviderEndpoint);
                }

                return new Uri(UatInteractiveIdProviderEndpoint);
            });
        }
    }
}
