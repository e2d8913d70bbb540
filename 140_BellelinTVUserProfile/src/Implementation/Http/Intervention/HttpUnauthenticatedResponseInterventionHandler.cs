/*
 * Attaches an authorization header to outgoing HTTP requests and, when a response looks
 * unauthenticated, resends the request with a replacement value. OnBeforeOperation fetches the
 * current authorization context, writes it into the request and remembers it in the provider's
 * State. When IsReInvokeNeeded sees a 401 or a successful HTML reply,
 * GetContextAtOperationReInvocation passes that remembered context to the valid-context provider
 * and rewrites the header with its answer before the resend. The count-limited base class caps how
 * many resends happen.
 */
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.UserProfile.Implementation.Http.Intervention
{
    /// <summary>
    /// HttpUnauthenticatedResponseInterventionHandler
    /// </summary>
    /// <remarks>
    /// <para>
    /// Provides the logic for an intervention handler that will automatically fix <em>Unauthenticated</em> and/or <em>Unauthorized</em> responses resulting from 
    /// requests sent to the <em>IAM API</em>. If such a response is detected, the active authorization context will be refreshed and the request will be sent over again.
    /// </para>
    /// </remarks>
    internal class HttpUnauthenticatedResponseInterventionHandler : CountLimitedReInvokingInterventionHandler<HttpRequest, HttpResponse>
    {
        #region Class Members

        /// <summary>
        /// Passed to the base constructor as the re-invoke limit.
        /// </summary>
        private const UInt32 _MaximumNumberOfReInvokes = 1;

        #endregion Class Members

        #region Constructor(s)

        public HttpUnauthenticatedResponseInterventionHandler(Func<HttpRequest, CancellationToken?, Task<HttpResponse>> operationToReInvoke, IValueProvider<string> currentAuthorizationContextProvider, ExplicitValueProvider<String, String> validAuthorizationContextProvider) : base(operationToReInvoke, _MaximumNumberOfReInvokes)
        {
            // A null provider fails construction at once instead of failing on the first request.
            _CurrentAuthorizationContextProvider = currentAuthorizationContextProvider ?? throw new ArgumentNullException(nameof(currentAuthorizationContextProvider));
            _ValidAuthorizationContextProvider = validAuthorizationContextProvider ?? throw new ArgumentNullException(nameof(validAuthorizationContextProvider));
        }

        #endregion Constructor(s)

        #region Instance Methods

        protected override IValueProvider<HttpRequest> OnBeforeOperation(HttpRequest contextAtMethodInvocation)
        {
            // Declared before assignment so the lambda can close over it; the lambda runs only
            // when GetValue is called, by which time the variable holds the provider being cast.
            IValueProvider<HttpRequest> returnValue = default;
            returnValue = new StatefulValueProvider<HttpRequest, String>(async token =>
            {
                Task<HttpRequest> request = base.OnBeforeOperation(contextAtMethodInvocation).GetValue(token);
                Task<String> authorizationContext = _CurrentAuthorizationContextProvider.GetValue(token);
                // The base request and the current context are fetched concurrently, and both must
                // finish before the header is set.
                await Task.WhenAll(request, authorizationContext).ConfigureAwait(false);

                SetAuthorizationHeader(request.Result, authorizationContext.Result);
                ((StatefulValueProvider<HttpRequest, String>)returnValue).State = authorizationContext.Result;
                return request.Result;
            });
            return returnValue;
        }
        protected override async Task<HttpRequest> GetContextAtOperationReInvocation(HttpRequest contextAtMethodInvocation, IValueProvider<HttpRequest> onBeforeOperation, IValueProvider<HttpResponse> operationResponseProvider, Task onOperation, CancellationToken? token)
        {
            // The cast requires that onBeforeOperation is the provider built by OnBeforeOperation
            // in this class.
            String validAuthorizationContext = await _ValidAuthorizationContextProvider.GetValue(((StatefulValueProvider<HttpRequest, String>)onBeforeOperation).State, token).ConfigureAwait(false);
            // The header is replaced on the original request object, which is then returned for
            // the resend.
            SetAuthorizationHeader(contextAtMethodInvocation, validAuthorizationContext);
            return contextAtMethodInvocation;
        }

        protected override async Task<Boolean> IsReInvokeNeeded(HttpRequest contextAtMethodInvocation, IValueProvider<HttpRequest> onBeforeOperation, IValueProvider<HttpResponse> operationResponseProvider, Task onOperation)
        {
            // The response is read with CancellationToken.None, so no caller token can cancel this
            // check.
            HttpResponse response = await operationResponseProvider.GetValue(CancellationToken.None).ConfigureAwait(false);
            // A successful HTML reply is treated like a 401, on the view that it is a login page
            // rather than API data.
            return IsUnauthorizedResponse(response) || IsLoginPage(response);
        }
        #region Helper methods

        private static void SetAuthorizationHeader(HttpRequest request, String authorizationContext)
        {
            //first remove old 
            HttpHeader oldAuthenticationHeader = request.GetHeader<AuthorizationHeader>();
            // Removing first keeps a single Authorization header even when this runs again for a
            // resend.
            if (oldAuthenticationHeader != null)
            {
                request.Headers.Remove(oldAuthenticationHeader);
            }
            // A null context leaves the request with no Authorization header at all.
            if (authorizationContext != null)
            {
                request.Headers.Add(new AuthorizationHeader { FieldValue = authorizationContext });
            }
        }

        private static Boolean IsUnauthorizedResponse(HttpResponse response)
        {
            return response.StatusCode == StatusCodes.Unauthorized;
        }
        private static Boolean IsLoginPage(HttpResponse res)
        {
            // Example: 200 with text/html gives true; 200 with application/json, or a missing
            // status code or Content-Type header, gives false.
            return res.StatusCode?.GetClass() == Bellelin.Core.HTTP1_1.StatusCodeClass.Successful
                && res.GetHeader<Bellelin.Core.HTTP1_1.ContentTypeHeader>()?.MediaType?.SubType?.Equals("html", StringComparison.OrdinalIgnoreCase) == true;
        }
        #endregion Helper methods
        #endregion Instance Methods

        #region Nested types

        /// <summary>
        /// Invocation-counting provider that also carries a settable State, here the authorization
        /// context sent with the request.
        /// </summary>
        private class StatefulValueProvider<TValue, TState> : InvocationCountingProvider<TValue>
        {
            public StatefulValueProvider(Func<CancellationToken?, Task<TValue>> valueTaskRetrievalDelegate, TState state = default) : base(valueTaskRetrievalDelegate)
            {
                State = state;
            }

            public TState State { get; set; }
        }
        #endregion Nested types
        /// <summary>
        /// Takes the context that was sent and yields the one to use for the resend.
        /// </summary>
        private readonly IValueProvider<string, string> _ValidAuthorizationContextProvider;
        private readonly IValueProvider<string> _CurrentAuthorizationContextProvider;
    }
}
