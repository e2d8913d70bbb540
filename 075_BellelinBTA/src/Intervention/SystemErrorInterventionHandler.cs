/*
 * Checks each completed operation result for one specific system error code. On a match it
 * replaces the result with a faulted task carrying a BTAException; otherwise it passes the result
 * through unchanged. When the error has a description, that text is included in the message.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.Core.Intervention.TaskBased;
using Bellelin.Core.TaskBased;

namespace Bellelin.BTA.Intervention
{
    public class SystemErrorInterventionHandler<TRequestResult, TResultParameters> 
        : BaseOnAfterOperationInterventionHandler<TRequestResult>
        where TRequestResult : RequestResult<TResultParameters>
        where TResultParameters : BTABaseHttpResponse
    {
        protected override Task<TRequestResult> OnAfterOperation(TRequestResult resultOfOperation, CancellationToken? token)
        {
            var error = (resultOfOperation as RequestResult<TResultParameters>)?.Response?.Error;

            if (!string.IsNullOrEmpty(error?.Code) && error.Code.Equals("0xbe100000", StringComparison.OrdinalIgnoreCase))
            {
                var errorDescription = error.Description;
                // This default message is kept when the description is null or empty.
                var message = $"System Error {error.Code} occurred without a description.";
                if (!string.IsNullOrEmpty(errorDescription))
                {
                    message = $"System Error {error.Code} occurred with the following description '{errorDescription}'.";
                }

                // The exception is returned as a faulted task rather than thrown, so callers see
                // it when they await the result.
                return Bellelin.Core.TaskBased.TaskExtensions.FromException<TRequestResult>(new BTAException(message));
            }

            return Task.FromResult(resultOfOperation);
        }
    }
}
