/*
 * Exposes the SDK's IP-address lookup through IGetMyIpAddressService by forwarding to a bridged
 * SDK service. The base class gets the HTTP client and base URI providers,
 * InstantiateBridgedService builds the SDK service from those same providers, and each
 * GetMyAddress call gives the base a lambda that passes the request parameters and a token on to
 * that service.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.BridgePattern.TaskBased;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.AVR.SDK.Services.TaskBased;

namespace Bellelin.TV.AVR.Bridge.TaskBased
{
    public class GetMyIpAddressServiceBridge : BaseHttpServiceBridge<SDK.Services.TaskBased.GetMyIpAddressService>, IGetMyIpAddressService
    {
        public GetMyIpAddressServiceBridge(IValueProvider<IHttpClient> httpClientProvider,
                               IValueProvider<Uri> baseUriProvider)
            : base(httpClientProvider, baseUriProvider)
        {
        }

        Task<GetMyAddressResult> IGetMyIpAddressService.GetMyAddress(GetMyAddressRequestParameters requestParameters, CancellationToken? cancellationToken)
        {
            return ExecuteMethodOnBridgedService<GetMyAddressResult>((service, token) => service.GetMyAddress(requestParameters, token), cancellationToken);
        }

        /// <summary>
        /// Building the service is synchronous, so it comes back as an already completed task and
        /// the cancellation token is not used.
        /// </summary>
        protected override Task<SDK.Services.TaskBased.GetMyIpAddressService> InstantiateBridgedService(IValueProvider<IHttpClient> httpClientProvider, IValueProvider<Uri> baseUriProvider, CancellationToken? cancellationToken)
        {
            return Task.FromResult(new SDK.Services.TaskBased.GetMyIpAddressService(httpClientProvider, baseUriProvider));
        }
    }
}
