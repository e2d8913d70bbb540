/*
 * Fetches credit information from the broker BTA endpoint through a chain of overridable steps.
 * GetCredits rejects null parameters, builds the request, executes it on the task-based HTTP
 * client and hands the response to a parsing hook. Subclasses can change the path, the request
 * construction or the result type by overriding the protected virtual methods.
 */
namespace Bellelin.BTA.Services.TaskBased
{
    using System;
    using System.Threading;
    using System.Threading.Tasks;
    using Bellelin.BTA.SDK.HTTP;
    using Bellelin.Core.HTTP1_1;
    using Bellelin.Core.Providers.TaskBased;

    internal class CreditsService : BTABaseService
    {
        internal CreditsService(HttpClient httpClient, IValueProvider<Uri> baseUriProvider, IRequestFactory requestFactory)
            : base(httpClient, baseUriProvider, requestFactory)
        {
        }

        public virtual async Task<GetCreditsResult> GetCredits(GetCreditsRequestParameters requestParameters, CancellationToken? cancellationToken)
        {
            // Unlike the consent calls, this method makes no IsValid or Validate check, so the
            // parameters reach the request factory as given.
            if (requestParameters == null) { throw new ArgumentNullException(nameof(requestParameters)); }

            var httpRequest = await BuildGetCreditsHttpRequest(requestParameters).ConfigureAwait(false);

            var httpResponse = await ((Bellelin.Core.HTTP1_1.TaskBased.IHttpClient)this.HttpClient).ExecuteRequest(httpRequest).ConfigureAwait(false);

            return ParseGetCreditsResponse(httpResponse);
        }

        protected virtual Task<HttpRequest> BuildGetCreditsHttpRequest(GetCreditsRequestParameters requestParameters)
        {
            var requestUri = BuildGetCreditsResourceUri(requestParameters);
            return RequestFactory.CreateRequest(ServiceDescription.GetCredits_Method, BaseUriProvider, requestUri, requestParameters: requestParameters, contentSubType: "xml");
        }

        /// <summary>
        /// Receives the parameters so that overrides can vary the path, but this version always
        /// returns the same relative path.
        /// </summary>
        protected virtual string BuildGetCreditsResourceUri(GetCreditsRequestParameters requestParameters)
        {
            return "broker/bta/getCredits";
        }

        protected virtual GetCreditsResult ParseGetCreditsResponse(HttpResponse response)
        {
            return new GetCreditsResult(response);
        }
    }
}
