/*
 * Builds an HTTP user agent for the replay service that can resend a request when the server
 * signals failed authentication. UserAgentFactory wraps the native client in an intervening user
 * agent. Its handler re-invokes the client's ExecuteRequest and passes a re-invoke limit of 1 to
 * its base class. OnBeforeOperation returns a deferred provider that stamps the current
 * authorization value on the request and remembers it. When a response is a 401 or a successful
 * HTML page, the handler asks the valid-value provider for a value, keyed by the remembered one,
 * and swaps the header before the re-invocation.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.TV.Replay.SDK.Implementation.Http
{
    public static class UserAgentFactory
    {
        public static UserAgents.ReplayServiceUserAgent CreateReplayServiceUserAgent(IHttpClient nativeHttpClient, IValueProvider<string> currentAuthorizationContextProvider, ExplicitValueProvider<string, string> validAuthorizationContextProvider)
        {
            if (nativeHttpClient is null)
                throw new ArgumentNullException(nameof(nativeHttpClient));

            if (currentAuthorizationContextProvider is null)
                throw new ArgumentNullException(nameof(currentAuthorizationContextProvider));

            if (validAuthorizationContextProvider is null)
                throw new ArgumentNullException(nameof(validAuthorizationContextProvider));

            // The handler re-invokes the native client directly, not the wrapping agent, so a
            // resend does not pass through this intervention again.
            HttpUnauthenticatedResponseInterventionHandler stb3ProxyInterventionHandler =
                new HttpUnauthenticatedResponseInterventionHandler(
                    nativeHttpClient.ExecuteRequest,
                    currentAuthorizationContextProvider,
                    validAuthorizationContextProvider);
            return new UserAgents.ReplayServiceUserAgent(
                new Bellelin.Core.HTTP.TaskBased.InterveningUserAgent(nativeHttpClient, stb3ProxyInterventionHandler));
        }
    }
}

namespace Bellelin.TV.Replay.SDK.Implementation.Http.UserAgents
{
    public class ReplayServiceUserAgent : Bellelin.Core.HTTP.TaskBased.BaseDecoratingUserAgent
    {
        internal ReplayServiceUserAgent(IHttpClient httpClient) : base(httpClient) { }

        protected override Task<HttpResponse> ExecuteRequest(HttpRequest request, CancellationToken? token)
        {
            return DecoratedHttpClient.ExecuteRequest(request, token);
        }
    }
}

namespace Bellelin.TV.Replay.SDK.Implementation.Http
{
    internal class HttpUnauthenticatedResponseInterventionHandler : CountLimitedReInvokingInterventionHandler<HttpRequest, HttpResponse>
    {
        /// <summary>
        /// Passed to the base class as its re-invoke limit.
        /// </summary>
        private const uint _MaximumNumberOfReInvokes = 1;

        private readonly IValueProvider<string> _CurrentAuthorizationContextProvider;
        private readonly IValueProvider<string, string> _ValidAuthorizationContextProvider;

        public HttpUnauthenticatedResponseInterventionHandler(
          Func<HttpRequest, CancellationToken?, Task<HttpResponse>> operationToReInvoke,
          IValueProvider<string> currentAuthorizationContextProvider,
          ExplicitValueProvider<string, string> validAuthorizationContextProvider)
            : base(operationToReInvoke, _MaximumNumberOfReInvokes)
        {
            if (currentAuthorizationContextProvider is null)
                throw new ArgumentNullException(nameof(currentAuthorizationContextProvider));

            if (validAuthorizationContextProvider is null)
                throw new ArgumentNullException(nameof(validAuthorizationContextProvider));

            _CurrentAuthorizationContextProvider = currentAuthorizationContextProvider;
            _ValidAuthorizationContextProvider = validAuthorizationContextProvider;
        }

        protected override IValueProvider<HttpRequest> OnBeforeOperation(HttpRequest contextAtMethodInvocation)
        {
            // Declared before the lambda so the lambda can capture it. The lambda only runs when
            // the provider's value is requested, which happens after the assignment, and it then
            // records on the provider the authorization value it used. State starts as null.
            var returnValue = default(StatefulValueProvider<HttpRequest, string>);

            returnValue = new StatefulValueProvider<HttpRequest, string>(
                async (token) =>
                {
                    var request = await base.OnBeforeOperation(contextAtMethodInvocation).GetValue(token).ConfigureAwait(false);

                    var authorizationContext = await _CurrentAuthorizationContextProvider.GetValue(token).ConfigureAwait(false);
                    SetAuthorizationHeader(request, authorizationContext);
                    returnValue.State = authorizationContext;

                    return request;
                },
                null);

            return returnValue;
        }

        protected override async Task<HttpRequest> GetContextAtOperationReInvocation(HttpRequest contextAtMethodInvocation, IValueProvider<HttpRequest> onBeforeOperation, IValueProvider<HttpResponse> operationResponseProvider, Task onOperation, CancellationToken? token)
        {
            // The cast assumes onBeforeOperation is the provider built in OnBeforeOperation. Its
            // State holds the authorization value sent on the failed attempt, or null if none was
            // sent, and is passed as the key to the valid-value provider.
            var validAuthorizationContextProvider = (StatefulValueProvider<HttpRequest, string>)onBeforeOperation;
            var authorizationContext = await _ValidAuthorizationContextProvider.GetValue(validAuthorizationContextProvider.State).ConfigureAwait(false);

            // The original request object is reused, with only its Authorization header swapped.
            SetAuthorizationHeader(contextAtMethodInvocation, authorizationContext);

            return contextAtMethodInvocation;
        }

        protected override async Task<bool> IsReInvokeNeeded(HttpRequest contextAtMethodInvocation, IValueProvider<HttpRequest> onBeforeOperation, IValueProvider<HttpResponse> operationResponseProvider, Task onOperation)
        {
            var response = await operationResponseProvider.GetValue().ConfigureAwait(false);
            // A 2xx response with an html content subtype is treated like a 401. For example, a
            // 200 with text/html triggers a resend, while a 200 with application/json does not.
            return IsUnauthorizedResponse(response) || IsLoginPage(response);
        }

        private static void SetAuthorizationHeader(
            HttpRequest request,
            string authorizationContext)
        {
            // Removing the existing header first keeps a re-invoked request from carrying both the
            // old and the new value. A null context leaves the request with no Authorization
            // header.
            var authorizationHeader = request.GetHeader<AuthorizationHeader>();
            if (authorizationHeader != null)
            {
                request.Headers.Remove(authorizationHeader);
            }

            if (authorizationContext != null)
            {
                request.Headers.Add(new AuthorizationHeader { FieldValue = authorizationContext });
            }
        }

        private static bool IsUnauthorizedResponse(HttpResponse response)
        {
            return response.StatusCode == StatusCodes.Unauthorized;
        }

        private static bool IsLoginPage(HttpResponse res)
        {
            // Null-conditional access makes a null response or a missing Content-Type yield false.
            // The subtype match ignores case.
            return res?.StatusCode?.GetClass() == StatusCodeClass.Successful
                && string.Compare(res?.GetHeader<ContentTypeHeader>()?.MediaType?.SubType, "html", StringComparison.OrdinalIgnoreCase) == 0;
        }

        /// <summary>
        /// Adds a settable State to the counting provider, so a value produced during
        /// OnBeforeOperation can be read back when preparing the re-invocation.
        /// </summary>
        private class StatefulValueProvider<TValue, TState> : InvocationCountingProvider<TValue>
        {
            public StatefulValueProvider(Func<CancellationToken?, Task<TValue>> valueTaskRetrievalDelegate, TState state) : base(valueTaskRetrievalDelegate)
            {
                State = state;
            }
            public TState State { get; set; }
        }
    }
}
