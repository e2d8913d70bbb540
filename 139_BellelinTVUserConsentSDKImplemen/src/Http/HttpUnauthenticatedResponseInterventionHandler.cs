/*
 * Wraps an HTTP operation so each request goes out with the current authorization value and, if
 * the reply looks unauthenticated, is sent again with a replacement value. OnBeforeOperation sets
 * the header and records the value it used in a StatefulValueProvider. IsReInvokeNeeded flags a
 * 401 or a successful HTML reply. GetContextAtOperationReInvocation passes the recorded value to
 * the valid-context provider and sets the result on the original request. A cap of one re-invoke
 * is passed to the base class.
 */
using Bellelin.Core.Exceptions;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.UserConsent.SDK.Implementation.Http
{
    internal class HttpUnauthenticatedResponseInterventionHandler :
        CountLimitedReInvokingInterventionHandler<HttpRequest, HttpResponse>
    {
        /// <summary>
        /// Given the value that the failed attempt sent, yields the authorization value to use on
        /// the retry.
        /// </summary>
        private readonly IValueProvider<string, string> _ValidAuthorizationContextProvider;

        /// <summary>
        /// Supplies the authorization value for the first attempt.
        /// </summary>
        private readonly IValueProvider<string> _CurrentAuthorizationContextProvider;

        private const uint _MaximumNumberOfReInvokes = 1U;

        public HttpUnauthenticatedResponseInterventionHandler(Func<HttpRequest, CancellationToken?, Task<HttpResponse>> operationToReInvoke, IValueProvider<string> currentAuthorizationContextProvider, ExplicitValueProvider<string, string> validAuthorizationContextProvider) : base(operationToReInvoke, maximumNumberOfReInvokes: _MaximumNumberOfReInvokes)
        {
            this._CurrentAuthorizationContextProvider = (currentAuthorizationContextProvider ?? throw new ArgumentNullException("currentAuthorizationContextProvider"));
            this._ValidAuthorizationContextProvider = (validAuthorizationContextProvider ?? throw new ArgumentNullException("validAuthorizationContextProvider"));
        }

        protected override IValueProvider<HttpRequest> OnBeforeOperation(HttpRequest contextAtMethodInvocation)
        {
            HttpUnauthenticatedResponseInterventionHandler.StatefulValueProvider<HttpRequest, string> returnValue = null;
            // returnValue is declared before it is built, so the delegate can set State on the
            // same provider object that the retry step later casts and reads.
            returnValue = new HttpUnauthenticatedResponseInterventionHandler.StatefulValueProvider<HttpRequest, string>(async delegate(CancellationToken? token)
            {
                HttpRequest httpRequest = await base.OnBeforeOperation(contextAtMethodInvocation).GetValue(token).ConfigureAwait(false);
                string text = await this._CurrentAuthorizationContextProvider.GetValue(token).ConfigureAwait(false);
                HttpUnauthenticatedResponseInterventionHandler.SetAuthorizationHeader(httpRequest, text);
                // Records the exact value sent, which may be null, so the retry step knows which
                // value the failed attempt used.
                returnValue.State = text;
                return httpRequest;
            }, null);
            return returnValue;
        }

        /// <summary>
        /// The cast holds only because onBeforeOperation is the provider made in OnBeforeOperation.
        /// The original request object is changed and returned rather than copied, so everything
        /// else about it is kept.
        /// </summary>
        protected override async Task<HttpRequest> GetContextAtOperationReInvocation(HttpRequest contextAtMethodInvocation, IValueProvider<HttpRequest> onBeforeOperation, IValueProvider<HttpResponse> operationResponseProvider, Task onOperation, CancellationToken? token)
        {
            string state = await _ValidAuthorizationContextProvider.GetValue(((
            StatefulValueProvider<HttpRequest, string>)onBeforeOperation).State).ConfigureAwait(false);
            SetAuthorizationHeader(contextAtMethodInvocation, state);
            return contextAtMethodInvocation;
        }

        protected override async Task<bool> IsReInvokeNeeded(HttpRequest contextAtMethodInvocation, IValueProvider<HttpRequest> onBeforeOperation, IValueProvider<HttpResponse> operationResponseProvider, Task onOperation)
        {
            // default passes a null cancellation token to the response provider.
            HttpResponse httpResponse = await operationResponseProvider.GetValue(default).ConfigureAwait(false);
            return HttpUnauthenticatedResponseInterventionHandler.IsUnauthorizedResponse(httpResponse) || HttpUnauthenticatedResponseInterventionHandler.IsLoginPage(httpResponse);
        }

        private static void SetAuthorizationHeader(HttpRequest request, string authorizationContext)
        {
            // Removes the existing Authorization header before adding one, so the value is
            // replaced rather than duplicated. A null authorizationContext leaves the request with
            // no such header.
            HttpHeader header = request.GetHeader<AuthorizationHeader>();
            if (header != null)
            {
                request.Headers.Remove(header);
            }
            if (authorizationContext != null)
            {
                request.Headers.Add(new AuthorizationHeader
                {
                    FieldValue = authorizationContext
                });
            }
        }

        private static bool IsUnauthorizedResponse(HttpResponse response)
        {
            return response.StatusCode == StatusCodes.Unauthorized;
        }

        private static bool IsLoginPage(HttpResponse res)
        {
            // Treats any 2xx reply whose content subtype is html, in any letter case, as a login
            // page. A null response, a null status or a missing Content-Type makes the result
            // false.
            return res != null && res.StatusCode?.GetClass() == StatusCodeClass.Successful && string.Compare(res.GetHeader<ContentTypeHeader>()?.MediaType?.SubType, "html", StringComparison.OrdinalIgnoreCase) == 0;
        }

        /// <summary>
        /// Counting provider with a settable State slot that carries data from the first attempt to
        /// the retry step.
        /// </summary>
        private class StatefulValueProvider<TValue, TState> : InvocationCountingProvider<TValue>
        {
            public StatefulValueProvider(Func<CancellationToken?, Task<TValue>> valueTaskRetrievalDelegate, TState state) : base(valueTaskRetrievalDelegate)
            {
                this.State = state;
            }

            public TState State { get; set; }
        }
    }
}
