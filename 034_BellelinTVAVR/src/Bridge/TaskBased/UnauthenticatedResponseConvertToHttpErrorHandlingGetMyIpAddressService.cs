/*
 * Decorates an IGetMyIpAddressService so that each GetMyAddress response passes through the base
 * class's HandleUnauthenticatedResponse before the result returns to the caller.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.TV.AVR.SDK.Services;
using Bellelin.TV.AVR.SDK.Services.TaskBased;

namespace Bellelin.TV.AVR.Bridge.TaskBased
{
    public class UnauthenticatedResponseConvertToHttpErrorHandlingGetMyIpAddressService : UnauthenticatedResponseConvertToHttpErrorHandlingService<IGetMyIpAddressService>, IGetMyIpAddressService
    {
        public UnauthenticatedResponseConvertToHttpErrorHandlingGetMyIpAddressService(IGetMyIpAddressService decoratedService) : base(decoratedService)
        {
        }

        async Task<GetMyAddressResult> IGetMyIpAddressService.GetMyAddress(GetMyAddressRequestParameters requestParameters, CancellationToken? cancellationToken)
        {
            var result = await DecoratedService.GetMyAddress(requestParameters, cancellationToken).ConfigureAwait(false);
            // If this call throws, the exception propagates instead of the result; otherwise the
            // result is returned as received.
            HandleUnauthenticatedResponse(result.Response);

            return result;
        }
    }
}
