/*
 * Builds the client-version header from five values (client product, client version, platform OS,
 * OS version and device type), each supplied by its own injected provider. The constructor rejects
 * any null provider. GetValue starts all five fetches at once, waits until every one has finished
 * and then builds the header from their results. The header receives the device type before the OS
 * version, which is not the order in which they are fetched.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.BTA.SDK.HTTP;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.TV.DownloadToGo.SDK.Implementation.Http.HttpHeaders
{
    internal class ClientVersionHeaderProvider : BaseValueProvider<ClientVersionHeader>
    {
        internal ClientVersionHeaderProvider(
            IValueProvider<ClientProduct> clientProductProvider,
            IValueProvider<ClientVersion> clientVersionProvider,
            IValueProvider<PlatformOS> platformOSProvider,
            IValueProvider<OSVersion> osVersionProvider,
            IValueProvider<DeviceType> deviceTypeProvider)
        {
            ClientProductProvider = clientProductProvider
                ?? throw new ArgumentNullException(nameof(clientProductProvider));
            ClientVersionProvider = clientVersionProvider
                ?? throw new ArgumentNullException(nameof(clientVersionProvider));
            PlatformOSProvider = platformOSProvider
                ?? throw new ArgumentNullException(nameof(platformOSProvider));
            OSVersionProvider = osVersionProvider
                ?? throw new ArgumentNullException(nameof(osVersionProvider));
            DeviceTypeProvider = deviceTypeProvider
                ?? throw new ArgumentNullException(nameof(deviceTypeProvider));
        }

        protected IValueProvider<ClientProduct> ClientProductProvider { get; }
        protected IValueProvider<ClientVersion> ClientVersionProvider { get; }
        protected IValueProvider<PlatformOS> PlatformOSProvider { get; }
        protected IValueProvider<OSVersion> OSVersionProvider { get; }
        protected IValueProvider<DeviceType> DeviceTypeProvider { get; }

        protected async override Task<ClientVersionHeader> GetValue(CancellationToken? cancellationToken)
        {
            // All five calls are made before anything is awaited, so the fetches can overlap, and
            // each one gets the same optional token.
            Task<ClientProduct> clientProductFetch = ClientProductProvider.GetValue(cancellationToken);
            Task<ClientVersion> clientVersionFetch = ClientVersionProvider.GetValue(cancellationToken);
            Task<PlatformOS> platformOSFetch = PlatformOSProvider.GetValue(cancellationToken);
            Task<OSVersion> osVersionFetch = OSVersionProvider.GetValue(cancellationToken);
            Task<DeviceType> deviceTypeFetch = DeviceTypeProvider.GetValue(cancellationToken);

            // If any fetch fails, this await throws, so no header is built from partial values.
            // When it succeeds, every task is complete, so the Result reads below cannot block.
            await Task.WhenAll(clientProductFetch, clientVersionFetch, platformOSFetch, osVersionFetch, deviceTypeFetch).ConfigureAwait(false);

            return new ClientVersionHeader(
                clientProductFetch.Result,
                clientVersionFetch.Result,
                platformOSFetch.Result,
                deviceTypeFetch.Result,
                osVersionFetch.Result);
        }
    }
}
