/*
 * Wraps an injected IHttpClient so that every request passes through an authorization-context
 * intervention handler. The constructor builds a provider that first asks for the current context
 * and, when that yields null, asks the valid-context provider. The handler receives both
 * providers. ExecuteRequest forwards to the wrapped chain.
 */
namespace Bellelin.TV.DataCollection
{
    using System;
    using System.Threading;

    using Bellelin.Core.HTTP.TaskBased;
    using Bellelin.Core.HTTP1_1;
    using Bellelin.Core.HTTP1_1.TaskBased;
    using Bellelin.Core.Providers.TaskBased;
    using Bellelin.TV.DataCollection.SDK.Implementation;

    public class HttpClient : BaseUserAgent
    {
        private readonly IHttpClient _DecoratedHttpClient;

        internal HttpClient(IHttpClient httpClientToDecorate,
            IValueProvider<string> currentAuthorizationContextProvider,
            ExplicitValueProvider<string, string> validAuthorizationContextProvider)
        {
            if (httpClientToDecorate == null)
                throw new ArgumentNullException(nameof(httpClientToDecorate));

            // Set first so that the InterveningUserAgent below wraps the raw client. The field is
            // then replaced by that wrapper.
            this._DecoratedHttpClient = httpClientToDecorate;

            ExplicitValueProvider<string> authorizationContextProvider = new ExplicitValueProvider<string>(async cToken =>
            {
                string result = await currentAuthorizationContextProvider.GetValue(cToken).ConfigureAwait(false);

                if (result == null)
                    result = await ((IValueProvider<string, string>)validAuthorizationContextProvider).GetValue(null, cToken).ConfigureAwait(false);

                return result;
            });

            // ExecuteRequest is passed as a delegate that reads _DecoratedHttpClient when it is
            // called, so by then it holds the wrapper. Any request the handler sends through it
            // therefore passes through the handler again.
            AuthorizationContextInterventionHandler autheticationContextHandler = new AuthorizationContextInterventionHandler(ExecuteRequest, authorizationContextProvider, validAuthorizationContextProvider);

            this._DecoratedHttpClient = new InterveningUserAgent(this._DecoratedHttpClient, autheticationContextHandler);
        }

        protected override System.Threading.Tasks.Task<HttpResponse> ExecuteRequest(HttpRequest request, CancellationToken? cancellationtoken)
        {
            return this._DecoratedHttpClient.ExecuteRequest(request, cancellationtoken);
        }
    }
}
