/*
 * Sends a suggestions query to the broker and returns the parsed reply. Suggestions checks the
 * parameters, BuildSuggestionsHttpRequest asks the inherited RequestFactory for an xml request to
 * the path from BuildSuggestionsResourceUri, the request runs on the inherited HttpClient, and
 * ParseSuggestionsResponse wraps the reply in a SuggestionsResult. Each step is a virtual method,
 * so a subclass can replace the path, the request building or the parsing without touching the
 * rest.
 */
namespace Bellelin.BTA.Services.TaskBased
{
    using Selberio.Core;
    using HttpResponse = Bellelin.Core.HTTP1_1.HttpResponse;
    using Bellelin.Core;
    using Bellelin.Core.HTTP1_1;
    using Bellelin.Core.Providers.TaskBased;
    using Bellelin.Core.Validation;
    using SDK.HTTP;
    using System;
    using System.Threading;
    using System.Threading.Tasks;

    internal class SuggestionsService : BTABaseService
    {
        public SuggestionsService(HttpClient httpClient, IValueProvider<Uri> baseUriProvider, IRequestFactory requestFactory) :
            base(httpClient, baseUriProvider, requestFactory)
        {
        }

        public virtual async Task<SuggestionsResult> Suggestions(SuggestionsRequestParameters requestParameters, CancellationToken? cancellationToken)
        {
            // Null is rejected first, because the pattern checks below are simply false for null
            // and would let it through to the request factory.
            if (requestParameters == null) { throw new ArgumentNullException(nameof(requestParameters)); }

            // Parameters are checked against whichever of the two IValidatable interfaces they
            // implement. A type with neither is sent unchecked, and one with both must pass both
            // checks.
            if (requestParameters is Bellelin.Core.Validation.IValidatable IsValidatableParameters == true && IsValidatableParameters.IsValid() == false) { throw new ArgumentException("Invalid argument", nameof(requestParameters)); }
            if (requestParameters is Selberio.Core.IValidatable ValidatableParameters == true && ValidatableParameters.Validate() == false) { throw new ArgumentException("Invalid argument", nameof(requestParameters)); }

            HttpRequest Request = await BuildSuggestionsHttpRequest(requestParameters).ConfigureAwait(false);

            // The cast throws InvalidCastException if the inherited client does not implement the
            // task-based interface.
            HttpResponse Response = await ((Bellelin.Core.HTTP1_1.TaskBased.IHttpClient)HttpClient).ExecuteRequest(Request).ConfigureAwait(false);

            return ParseSuggestionsResponse(Response);
        }

        protected virtual Task<HttpRequest> BuildSuggestionsHttpRequest(SuggestionsRequestParameters requestParameters)
        {
            String Suffix = BuildSuggestionsResourceUri(requestParameters);

            return RequestFactory.CreateRequest(ServiceDescription.Suggestions_Method, BaseUriProvider, Suffix, requestParameters, "xml");
        }

        protected virtual string BuildSuggestionsResourceUri(SuggestionsRequestParameters requestParameters)
        {
            // The argument is ignored, so every call targets the same relative path.
            return $"broker/bta/suggestions";
        }

        protected virtual SuggestionsResult ParseSuggestionsResponse(HttpResponse response)
        {
            return new SuggestionsResult(response);
        }

        protected virtual Task<HttpResponse> ExecuteRequest(Bellelin.Core.HTTP1_1.TaskBased.IHttpClient httpClient, HttpRequest request, CancellationToken? cancellationToken)
        {
            return httpClient.ExecuteRequest(request, cancellationToken);
        }
    }
}
