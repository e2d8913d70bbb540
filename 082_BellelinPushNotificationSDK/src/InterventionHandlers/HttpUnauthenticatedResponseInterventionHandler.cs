/*
 * Retries an HTTP request once with a fresh authorization value when the first attempt comes back
 * 401 Unauthorized. Before the call, the provider from OnBeforeOperation takes the request from
 * the base provider, stamps the current authorization value on it and records that value in its
 * State. After the call, IsReInvokeNeeded checks the status code. On 401,
 * GetContextAtOperationReInvocation passes the recorded value to the valid-context provider and
 * rewrites the header on the same request object. The two steps share state only through the
 * StatefulValueProvider, so the before-operation provider must have run first.
 */
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.Core.Providers.TaskBased;

using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.PushNotification.SDK.InterventionHandlers
{
    using static HttpRequestExtensions;

    internal class HttpUnauthenticatedResponseInterventionHandler : CountLimitedReInvokingInterventionHandler<HttpRequest, HttpResponse>
    {
        /// <summary>
        /// Passed to the base as the re-invoke limit, which is one re-invocation.
        /// </summary>
        private const uint _MaximumNumberOfReInvokes = 1;

        /// <summary>
        /// Given the authorization value that was sent and rejected, yields the value to retry
        /// with.
        /// </summary>
        private readonly IValueProvider<string, string> _ValidAuthorizationContextProvider;
        private readonly IValueProvider<string> _CurrentAuthorizationContextProvider;

        public HttpUnauthenticatedResponseInterventionHandler(Func<HttpRequest, CancellationToken?, Task<HttpResponse>> operationToReInvoke,
                                                              IValueProvider<string> currentAuthorizationContextProvider,
                                                              ExplicitValueProvider<string, string> validAuthorizationContextProvider) :
                                                              base(operationToReInvoke, _MaximumNumberOfReInvokes)
        {
            _CurrentAuthorizationContextProvider = currentAuthorizationContextProvider ?? throw new ArgumentNullException(nameof(currentAuthorizationContextProvider));

            _ValidAuthorizationContextProvider = validAuthorizationContextProvider ?? throw new ArgumentNullException(nameof(validAuthorizationContextProvider));
        }

        protected override IValueProvider<HttpRequest> OnBeforeOperation(HttpRequest contextAtMethodInvocation)
        {
            // Declared before the lambda is built so the lambda can capture it and write State
            // once it runs; until then State is null.
            var returnValue = (StatefulValueProvider<HttpRequest, string>)null;

            returnValue = new StatefulValueProvider<HttpRequest, string>(
                async (token) =>
                {
                    var request = await base.OnBeforeOperation(contextAtMethodInvocation).GetValue(token).ConfigureAwait(false);

                    var authorizationContext = await _CurrentAuthorizationContextProvider.GetValue(token).ConfigureAwait(false);

                    SetAuthorizationHeader(request, authorizationContext);

                    // Records the exact value that was sent, which the re-invocation step later
                    // hands to the valid-context provider.
                    returnValue.State = authorizationContext;

                    return request;
                },
                null
            );

            return returnValue;
        }

        protected override async Task<HttpRequest> GetContextAtOperationReInvocation(HttpRequest contextAtMethodInvocation,
                                                                                     IValueProvider<HttpRequest> onBeforeOperation,
                                                                                     IValueProvider<HttpResponse> operationResponseProvider,
                                                                                     Task onOperation,
                                                                                     CancellationToken? token)
        {
            // The cast holds only for the provider that OnBeforeOperation built; if that provider
            // never ran, State is still null.
            var authorizationContext = await _ValidAuthorizationContextProvider.GetValue(((StatefulValueProvider<HttpRequest, string>)onBeforeOperation).State).ConfigureAwait(false);

            SetAuthorizationHeader(contextAtMethodInvocation, authorizationContext);

            return contextAtMethodInvocation;
        }

        /// <summary>
        /// Only status 401 triggers a retry; a 403 or a 500 yields false.
        /// </summary>
        protected override async Task<bool> IsReInvokeNeeded(HttpRequest contextAtMethodInvocation,
                                                             IValueProvider<HttpRequest> onBeforeOperation,
                                                             IValueProvider<HttpResponse> operationResponseProvider,
                                                             Task onOperation) =>
                                                                    IsUnauthorizedResponse(await operationResponseProvider.GetValue().ConfigureAwait(false));

        /// <summary>
        /// Replaces the header rather than appending, because the re-invocation reuses the request
        /// that already carries the old header; a null value leaves the request with no
        /// Authorization header.
        /// </summary>
        private static void SetAuthorizationHeader(HttpRequest request, string authorizationContext)
        {
            var currentAuthorizationHeader = request.GetHeader<AuthorizationHeader>();

            if (currentAuthorizationHeader != null)
            {
                request.Headers.Remove(currentAuthorizationHeader);
            }

            if (authorizationContext != null)
            {
                request.Headers.Add(new AuthorizationHeader { FieldValue = authorizationContext });
            }
        }

        private static bool IsUnauthorizedResponse(HttpResponse response) => response.StatusCode == StatusCodes.Unauthorized;

        /// <summary>
        /// Adds a settable State slot to the base provider so that per-call data can pass from the
        /// before-operation step to the re-invocation step.
        /// </summary>
        private class StatefulValueProvider<TValue, TState> : InvocationCountingProvider<TValue>
        {
            public StatefulValueProvider(Func<CancellationToken?, Task<TValue>> valueTaskRetrievalDelegate, TState state) : base(valueTaskRetrievalDelegate) => State = state;

            public TState State { get; set; }
        }
    }
}
