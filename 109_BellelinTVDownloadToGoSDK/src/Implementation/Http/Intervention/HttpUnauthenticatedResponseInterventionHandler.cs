/*
 * Re-sends an HTTP request when its response shows that authentication failed; the base class is
 * given a limit of one re-invocation. OnBeforeOperation returns a provider that writes the current
 * authorization context into the request and records that context as state. IsReInvokeNeeded
 * treats either a 401 status or a successful HTML response as failed authentication.
 * GetContextAtOperationReInvocation then passes the recorded context to the valid-context provider
 * and writes the result into the request before it is sent again.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.Core.HTTP1_1;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.TV.DownloadToGo.SDK.Implementation.Http.Intervention
{
    internal class HttpUnauthenticatedResponseInterventionHandler : CountLimitedReInvokingInterventionHandler<HttpRequest, HttpResponse>
    {
        /// <summary>
        /// Adds a mutable State to an invocation-counting provider, so the authorization context
        /// used for a request can be read back once the response has arrived.
        /// </summary>
        private class StatefulValueProvider<TValue, TState> : InvocationCountingProvider<TValue>
        {
            public StatefulValueProvider(Func<CancellationToken?, Task<TValue>> valueTaskRetrievalDelegate, TState state)
                : base(valueTaskRetrievalDelegate)
            {
                State = state;
            }

            public TState State { get; set; }
        }

        private readonly IValueProvider<string, string> _ValidAuthorizationContextProvider;
        private readonly IValueProvider<string> _CurrentAuthorizationContextProvider;

        public HttpUnauthenticatedResponseInterventionHandler(
            Func<HttpRequest, CancellationToken?, Task<HttpResponse>> operationToReInvoke,
            IValueProvider<string> currentAuthorizationContextProvider,
            ExplicitValueProvider<string, string> validAuthorizationContextProvider)
            : base(operationToReInvoke, _MaximumNumberOfReInvokes)
        {
            _CurrentAuthorizationContextProvider = currentAuthorizationContextProvider
                ?? throw new ArgumentNullException(nameof(currentAuthorizationContextProvider));

            _ValidAuthorizationContextProvider = validAuthorizationContextProvider
                ?? throw new ArgumentNullException(nameof(validAuthorizationContextProvider));
        }

        protected override IValueProvider<HttpRequest> OnBeforeOperation(
            HttpRequest contextAtMethodInvocation)
        {
            // The variable is declared before it is assigned so that the lambda can capture it and
            // set State on the provider that owns it.
            StatefulValueProvider<HttpRequest, string> returnValue = null;
            // return a stateful provider that will track the current authorization context at the moment it is retrieved
            returnValue = new StatefulValueProvider<HttpRequest, string>(
                async (token) =>
                {
                    // The base class prepares the request first; only then is its authorization
                    // header replaced.
                    HttpRequest request = await base.OnBeforeOperation(contextAtMethodInvocation).GetValue(token).ConfigureAwait(false);

                    // set the current authorization context in the header
                    string currentAuthorizationContext = await _CurrentAuthorizationContextProvider.GetValue(token).ConfigureAwait(false);
                    SetAuthorizationHeader(request, currentAuthorizationContext);

                    // the intervention handler can use the tracked state later on,
                    // when deciding whether to re-set the authorization header and re-invoke the operation or not
                    returnValue.State = currentAuthorizationContext;

                    return request;
                },
                null);

            return returnValue;
        }

        protected override async Task<HttpRequest> GetContextAtOperationReInvocation(
            HttpRequest contextAtMethodInvocation,
            IValueProvider<HttpRequest> onBeforeOperation,
            IValueProvider<HttpResponse> operationResponseProvider,
            Task onOperation,
            CancellationToken? token)
        {
            // This cast requires onBeforeOperation to be the provider returned by
            // OnBeforeOperation above; any other type throws InvalidCastException.
            StatefulValueProvider<HttpRequest, string> typedOnBeforeOperation = (StatefulValueProvider<HttpRequest, string>)onBeforeOperation;

            // get a valid authorization context, based on the one used at the moment the initial invocation was made
            // this authorization context may have since been updated (eg. after getting unauthorized response, we trigger an update of the access tokens)
            string authorizationContextAtInitialInvocation = await _ValidAuthorizationContextProvider.GetValue(typedOnBeforeOperation.State, default).ConfigureAwait(false);

            // set the valid authorization context
            SetAuthorizationHeader(contextAtMethodInvocation, authorizationContextAtInitialInvocation);

            // The original request object is changed in place and returned, not copied.
            return contextAtMethodInvocation;
        }

        protected override async Task<bool> IsReInvokeNeeded(
            HttpRequest contextAtMethodInvocation,
            IValueProvider<HttpRequest> onBeforeOperation,
            IValueProvider<HttpResponse> operationResponseProvider,
            Task onOperation)
        {
            HttpResponse response = await operationResponseProvider.GetValue(default).ConfigureAwait(false);

            // Either check alone is enough to trigger a re-send.
            return IsUnauthorizedResponse(response) || IsLoginPage(response);
        }

        private static void SetAuthorizationHeader(
            HttpRequest request,
            string authorizationContext)
        {
            // Removes the header that GetHeader returns and then adds at most one new one. A null
            // context therefore leaves the request with that header removed and none added.
            HttpHeader authorizationHeader = request.GetHeader<AuthorizationHeader>();
            if (authorizationHeader != null)
            {
                request.Headers.Remove(authorizationHeader);
            }

            if (authorizationContext != null)
            {
                request.Headers.Add(new AuthorizationHeader() { FieldValue = authorizationContext });
            }
        }

        private static bool IsUnauthorizedResponse(HttpResponse response)
        {
            return response.StatusCode == StatusCodes.Unauthorized;
        }

        private static bool IsLoginPage(HttpResponse res)
        {
            // This is true only when the status class is Successful. A null StatusCode makes the
            // ?. expression null, so the comparison is false.
            bool isUnsuccessful = res.StatusCode?.GetClass() == StatusCodeClass.Successful;
            // The comparison ignores case. A missing Content-Type header or subtype yields null,
            // which never equals "html". For example, 200 with text/html counts as a login page,
            // but 200 with application/json does not.
            bool isHTML = string.Compare(res.GetHeader<ContentTypeHeader>()?.MediaType?.SubType, "html", StringComparison.OrdinalIgnoreCase) == 0;
            return isUnsuccessful && isHTML;
        }

        /// <summary>
        /// Passed to the base constructor as the re-invocation limit.
        /// </summary>
        private const uint _MaximumNumberOfReInvokes = 1;
    }
}
