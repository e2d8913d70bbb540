/*
 * Sends consent queries and consent updates to the broker BTA endpoints. Each public method checks
 * its parameters and asks the shared request factory for an XML request bound to a method
 * descriptor and the base URI provider. It then runs that request through the task-based HTTP
 * client interface and wraps the raw response in a typed result without inspecting it.
 */
namespace Bellelin.BTA.Services.TaskBased
{
    using System.Threading.Tasks;
    using Bellelin.BTA.SDK.HTTP;
    using Bellelin.Core.HTTP1_1;
    using Bellelin.Core.Providers.TaskBased;

    internal class ConsentManagementService : BTABaseService
    {
        /// <summary>
        /// Passes the client, base URI provider and request factory to the base service, which
        /// exposes them to the methods below as HttpClient, BaseUriProvider and RequestFactory.
        /// </summary>
        internal ConsentManagementService(HttpClient httpClient, IValueProvider<System.Uri> baseUriProvider, IRequestFactory requestFactory)
            : base(httpClient, baseUriProvider, requestFactory)
        {
        }

        public virtual async Task<GetConsentsResult> GetConsents(GetConsentsRequestParameters requestParameters)
        {
            if(requestParameters == null) { throw new System.ArgumentNullException(nameof(requestParameters)); }
            // Validation applies only to parameter types that implement one of the two validatable
            // interfaces. The second check runs when the first is absent or passes, and a false
            // from either rejects the call before any request is built.
            if ((requestParameters as Bellelin.Core.Validation.IValidatable)?.IsValid() == false) { throw new System.ArgumentException("Invalid argument", nameof(requestParameters)); }
else if ((requestParameters as Selberio.Core.IValidatable)?.Validate() == false) { throw new System.ArgumentException("Invalid argument", nameof(requestParameters)); }
            var httpRequest = await this.RequestFactory
                .CreateRequest(ServiceDescription.GetConsents_Method, this.BaseUriProvider, "broker/bta/getConsents", requestParameters: requestParameters, contentSubType: "xml").ConfigureAwait(false);
            // The cast throws InvalidCastException if the client lacks the task-based interface,
            // and ConfigureAwait(false) keeps continuations off the caller's synchronization
            // context.
            var httpResponse = await ((Bellelin.Core.HTTP1_1.TaskBased.IHttpClient)this.HttpClient).ExecuteRequest(httpRequest).ConfigureAwait(false);
            return new GetConsentsResult(httpResponse);
        }

        public virtual async Task<SetConsentResult> SetConsent(SetConsentRequestParameters requestParameters)
        {
            if(requestParameters == null) { throw new System.ArgumentNullException(nameof(requestParameters)); }
            if ((requestParameters as Bellelin.Core.Validation.IValidatable)?.IsValid() == false) { throw new System.ArgumentException("Invalid argument", nameof(requestParameters)); }
else if ((requestParameters as Selberio.Core.IValidatable)?.Validate() == false) { throw new System.ArgumentException("Invalid argument", nameof(requestParameters)); }
            var httpRequest = await this.RequestFactory
                .CreateRequest(ServiceDescription.SetConsent_Method, this.BaseUriProvider, "broker/bta/setConsent", requestParameters: requestParameters, contentSubType: "xml").ConfigureAwait(false);
            var httpResponse = await ((Bellelin.Core.HTTP1_1.TaskBased.IHttpClient)this.HttpClient).ExecuteRequest(httpRequest).ConfigureAwait(false);
            return new SetConsentResult(httpResponse);
        }
    }
}
