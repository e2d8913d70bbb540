/*
 * Decides whether an operation should be re-invoked after authenticating. IsReInvokeNeeded reads
 * the operation's result and treats it as unauthenticated if the status is Unauthorized, or if a
 * successful response has an HTML content type, which is taken to be a login page. In that case it
 * runs the authentication command and requests a re-invoke only when that command returns a null
 * error. The base class receives a limit of one re-invoke.
 */
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.Intervention;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.BTA.Services;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.Intervention.FlowContextAware;
using Bellelin.BTA.Model;
using System;

namespace Bellelin.BTA.Intervention
{
    public class UnauthenticatedResponseInterventionHandler<TRequestParameters, TRequestResult, TResultParameters>
        : CountLimitedReInvokingInterventionHandler<TRequestParameters, TRequestResult>
        where TRequestResult : RequestResult<TResultParameters>
        where TResultParameters: BTABaseHttpResponse
    {
        protected virtual ICommand<Error> AuthenticationCommand { get; }

        /// <summary>
        /// Creates a new intervention handler respresenting the unauthenticated response intervention.
        /// An authentication attempt is performed only once.
        /// </summary>
        public UnauthenticatedResponseInterventionHandler(
            Func<TRequestParameters, CancellationToken?, Task<TRequestResult>> operationToReInvoke,
            ICommand<Error> authenticationCommand
        ) : base(
            operationToReInvoke,
            _MaximumNumberOfReInvokes
        )
        {
            AuthenticationCommand = authenticationCommand
                ?? throw new System.ArgumentNullException(nameof(authenticationCommand));
        }

        protected override async Task<bool> IsReInvokeNeeded(
            TRequestParameters contextAtMethodInvocation,
            IValueProvider<TRequestParameters> onBeforeOperation,
            IValueProvider<TRequestResult> operationResponseProvider,
            Task onOperation
        )
        {
            // A null result or a null Response flows through as null, and both checks below then
            // return false.
            var result = await operationResponseProvider.GetValue().ConfigureAwait(false);
            var serviceResponse = result?.Response;

            // The && short-circuits, so the authentication command runs only when the response
            // looks unauthenticated. A successful authentication (null error) then means the
            // operation is retried, while any returned error stops the retry.
            return
            (
                IsUnauthorizedResponse(serviceResponse)
                ||
                IsLoginPage(serviceResponse?.HttpResponse)
            )
            && (await AuthenticationCommand.Execute().ConfigureAwait(false) == null);
        }

        #region Aux
        private static bool IsUnauthorizedResponse(BTABaseHttpResponse response)
        {
            // The status is compared with Equals on the constant, so a null response, HttpResponse
            // or StatusCode simply gives false.
            return StatusCodes.Unauthorized.Equals(response?.HttpResponse?.StatusCode);
        }

        private static bool IsLoginPage(HttpResponse res)
        {
            // Matches any 2xx status whose Content-Type subtype is html in any letter case, as in
            // text/html. A missing header gives a null subtype, string.Compare of null with html
            // is nonzero, and so the check is false.
            return res?.StatusCode?.GetClass() == StatusCodeClass.Successful
                && string.Compare(res?.GetHeader<ContentTypeHeader>()?.MediaType?.SubType, "html", StringComparison.OrdinalIgnoreCase) == 0;
        }
        #endregion

        /// <summary>
        /// Passed to the base constructor as the maximum number of re-invokes.
        /// </summary>
        private const uint _MaximumNumberOfReInvokes = 1;
    }
}
