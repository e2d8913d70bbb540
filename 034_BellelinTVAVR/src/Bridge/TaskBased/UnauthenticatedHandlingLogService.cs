/*
 * Decorates a bridge ILogService. Each LogMessage call first goes to the wrapped service, then its
 * result goes to the base class's HandleReinvoke along with a delegate for calling the wrapped
 * service again. The private overloads accept the generic Core parameter and option types and cast
 * the parameters back before forwarding.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Invokers;
using Bellelin.AuthenticationManagement.TaskBased;
using Bellelin.TV.AVR.SDK.Services.TaskBased;
using Bellelin.TV.AVR.SDK.Services;
using Bellelin.TV.AVR.SDK;

namespace Bellelin.TV.AVR.Bridge.TaskBased
{
    using Core = Bellelin.Core;

    public class UnauthenticatedHandlingLogService : UnauthenticatedHandlingService<ILogService>, ILogService
    {
        public UnauthenticatedHandlingLogService(ILogService decoratedService, IAuthenticationManager authenticationManager) : base(decoratedService, authenticationManager)
        {
        }

        async Task<LogMessageResult> ILogService.LogMessage(LogMessageRequestParameters requestParameters, CancellationToken? cancellationToken)
        {
            // Options are always null; this first attempt uses the caller's token.
            var methodResult = await LogMessage(requestParameters, null, cancellationToken).ConfigureAwait(false);

            // Whatever HandleReinvoke yields is returned in place of methodResult; the selector
            // hands it result.Result.Response.
            return await base.HandleReinvoke(
                methodResult,
                LogMessage,
                requestParameters,
                null,
                (result) => result.Result.Response,
                cancellationToken
            );
        }
        /// <summary>
        /// Passes a null token onward, so work started through this overload cannot be cancelled by
        /// the caller.
        /// </summary>
        private Task<LogMessageResult> LogMessage(Core.IParameters parameters, Core.IOptions options)
        {
            return LogMessage(parameters, options, null);
        }
        private Task<LogMessageResult> LogMessage(Core.IParameters parameters, Core.IOptions options, CancellationToken? cancellationToken)
        {
            // Parameters that are not LogMessageRequestParameters become null through the as-cast.
            return DecoratedService.LogMessage(parameters as LogMessageRequestParameters, cancellationToken);
        }
    }
}
