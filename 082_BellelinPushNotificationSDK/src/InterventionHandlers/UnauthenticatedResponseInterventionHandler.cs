/*
 * Decides whether an operation should be re-invoked after re-authenticating. It reads the
 * operation's result and treats an HTML page with a successful status, a 401 or a 500 as signs of
 * lost authentication. Only then does it run the authentication command, and it asks for a
 * re-invoke only when that command reports no error.
 */
namespace Bellelin.PushNotification.SDK.InterventionHandlers
{
    using System;
    using System.Threading;
    using System.Threading.Tasks;

    using Bellelin.Core.CommandPattern.TaskBased;
    using Bellelin.Core.HTTP1_1;
    using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
    using Bellelin.Core.Providers.TaskBased;

    /// <summary>
    /// An intervention handler that re-invokes the inner Func (<see cref="OperationToReInvoke"/>) when the response
    /// indicates an unauthenticated request (a login page, 'Unauthorized' or 'Internal Server Error') and the
    /// authentication command then succeeds.
    /// </summary>
    internal class UnauthenticatedResponseInterventionHandler<TRequestParameters, TRequestResult> :
        CountLimitedReInvokingInterventionHandler<TRequestParameters, TRequestResult>
        where TRequestResult : IResult
    {
        /// <summary>
        /// Passed to the base class as the re-invoke limit, so a call is re-invoked at most once.
        /// </summary>
        private const uint maximumNumberOfReInvokes = 1;

        protected virtual ICommand<IError> AuthenticationCommand { get; }

        public UnauthenticatedResponseInterventionHandler(
            Func<TRequestParameters, CancellationToken?, Task<TRequestResult>> operationToReInvoke,
            ICommand<IError> authenticationCommand)
            : base(operationToReInvoke, maximumNumberOfReInvokes)
        {
            this.AuthenticationCommand = authenticationCommand ?? throw new ArgumentNullException(nameof(authenticationCommand));
        }

        protected override async Task<bool> IsReInvokeNeeded(
            TRequestParameters contextAtMethodInvocation,
            IValueProvider<TRequestParameters> onBeforeOperation,
            IValueProvider<TRequestResult> operationResponseProvider,
            Task onOperation)
        {
            var result = await operationResponseProvider.GetValue().ConfigureAwait(false);
            // A null result or response makes every check below false, so no re-authentication is
            // attempted.
            var response = result?.Response;

            var responseHasLoginPage = GotLoginPage(response);
            var notAuthorized = Equals(response?.StatusCode, StatusCodes.Unauthorized);
            var internalServerError = Equals(response?.StatusCode, StatusCodes.InternalServerError);

            // The && short-circuits, so the authentication command runs only when one of the three
            // conditions holds; a null error from Execute counts as success.
            return
                (responseHasLoginPage
                || notAuthorized
                || internalServerError) &&
                ((await this.AuthenticationCommand.Execute().ConfigureAwait(false)) == null);
        }

        private static bool GotLoginPage(HttpResponse res)
        {
            var contentTypeHeader = res?.GetHeader<ContentTypeHeader>();
            // The subtype is compared ignoring case, so "text/HTML" matches; a missing header or
            // media type gives null and no match.
            var typeIsHTML = string.Compare(contentTypeHeader?.MediaType?.SubType, "html", StringComparison.OrdinalIgnoreCase) == 0;
            // A 200 response with an HTML body is taken as a login page, while an HTML error page
            // with a 404 status is not.
            return res?.StatusCode?.GetClass() == StatusCodeClass.Successful && typeIsHTML;
        }
    }
}
