/*
 * Decorates a bridge ILogService so each LogMessage response is checked by the base class's
 * HandleUnauthenticatedResponse before being returned.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.TV.AVR.SDK.Services;
using Bellelin.TV.AVR.SDK.Services.TaskBased;

namespace Bellelin.TV.AVR.Bridge.TaskBased
{
    public class UnauthenticatedResponseConvertToHttpErrorHandlingLogService : UnauthenticatedResponseConvertToHttpErrorHandlingService<ILogService>, ILogService
    {
        public UnauthenticatedResponseConvertToHttpErrorHandlingLogService(ILogService decoratedService) : base(decoratedService)
        {
        }

        async Task<LogMessageResult> ILogService.LogMessage(LogMessageRequestParameters requestParameters, CancellationToken? cancellationToken)
        {
            var result = await DecoratedService.LogMessage(requestParameters, cancellationToken).ConfigureAwait(false);
            // An exception thrown here reaches the caller in place of the result, which is
            // otherwise passed through unchanged.
            HandleUnauthenticatedResponse(result.Response);

            return result;
        }
    }
}
