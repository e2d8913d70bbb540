/*
 * Retries a request once after re-authenticating when the response looks unauthenticated. That
 * means either a 401 status or a successful HTML response, which is taken to be a login page.
 * Authentication runs from inside IsReInvokeNeeded, so the check itself has the side effect of
 * logging in. A retry is requested only when that command reports no error.
 */
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.Diagnostics.TaskBased;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.IntroduceAssert;

using Bellelin.Core.Providers.TaskBased;
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.Extensions;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.BTA.Services;

namespace Bellelin.BTA.Intervention
{
    public class UnauthenticatedResponseInterventionHandler<TRequestParameters, TRequestResult, TResultParameters> :
        CountLimitedReInvokingInterventionHandler<TRequestParameters, TRequestResult>
        where TRequestResult : RequestResult<TResultParameters>
        where TResultParameters : BTABaseHttpResponse
    {
        /// <summary>
        /// One retry at most, passed to the base as its limit.
        /// </summary>
        private const uint _MaximumNumberOfReInvokes = 1u;

        protected virtual ICommand<Error> AuthenticationCommand { get; }

        public UnauthenticatedResponseInterventionHandler(
            Func<TRequestParameters, CancellationToken?, Task<TRequestResult>> operationToReInvoke,
            ICommand<Error> authenticationCommand)
            : base(operationToReInvoke, _MaximumNumberOfReInvokes)
        {
            this.AuthenticationCommand = authenticationCommand ?? throw new ArgumentNullException(nameof(authenticationCommand));
        }

        protected override bool IsReInvokeNeeded(
            TRequestParameters contextAtMethodInvocation,
            IValueProvider<TRequestParameters> onBeforeOperation,
            IValueProvider<TRequestResult> operationResponseProvider,
            Task onOperation)
        {
            var task = operationResponseProvider.GetValue();

            // Blocks on the response task. Any null along the way leaves responseParameters null,
            // and both checks below then come out false.
            var responseParameters = (TResultParameters) ((task?.GetAwaiter().GetResult()) as RequestResult<TResultParameters>)?.Response;

            var gotLoginPage = UnauthenticatedResponseInterventionHandler<TRequestParameters, TRequestResult, TResultParameters>.
                GotLoginPage(responseParameters?.HttpResponse);

            // object.Equals copes with a missing status code by returning false instead of
            // throwing.
            var gotUnauthorized = object.Equals(responseParameters?.HttpResponse?.StatusCode, StatusCodes.Unauthorized);

            if (gotLoginPage || gotUnauthorized)
            {
                // Runs authentication synchronously. A non-null Error means it failed, and then no
                // retry is made.
                Error result = this.AuthenticationCommand.Execute().GetAwaiter().GetResult();
                return result == null;
            }

            return false;
        }

        private static bool GotLoginPage(HttpResponse res)
        {
            // If Content-Type is HTML and Status is successful then e2e login page has been received.
            var mediaSubType = res?.GetHeader<ContentTypeHeader>()?.MediaType?.SubType;

            // A null response or a missing Content-Type header gives false, because either the
            // class comparison or the subtype comparison fails.
            var gotHtml = res?.StatusCode?.GetClass() == StatusCodeClass.Successful
                          && string.Compare(mediaSubType, "html", System.StringComparison.OrdinalIgnoreCase) == 0;

            return gotHtml;
        }
    } 
}
