/*
 * Fetches the configuration document over HTTP. It asks the base URI provider for the current base
 * address, resolves config.xml against it, sends a GET through the HTTP client and wraps the raw
 * response in a GetConfigurationResult. Both collaborators are supplied at construction and
 * exposed through virtual properties that subclasses can override. No parsing happens here, so the
 * result object receives the unparsed response.
 */
using System;
using Bellelin.Core.HTTP;
using Bellelin.TVBoot.SDK.Services.Configuration;
using Bellelin.TV.BOOT.SDK.HTTP;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.HTTP1_1;
using System.Threading.Tasks;
using System.Threading;

namespace Bellelin.TVBoot.SDK.Services.Configuration.TaskBased
{
    /// <summary>
    /// Task Based Configuration service
    /// </summary>
    internal class ConfigurationService
    {
        /// <summary>
        /// Constructor. Complete using the provided httpClient baseUriProvider
        /// </summary>
        /// <param name="httpClient"></param>
        /// <param name="baseUriProvider"></param>
        public ConfigurationService(HttpClient httpClient, IValueProvider<Uri> baseUriProvider)
        {
            this.HttpClient = httpClient ?? throw new ArgumentNullException("httpClient");
            this.BaseUriProvider = baseUriProvider ?? throw new ArgumentNullException("baseUriProvider");
        }

        protected virtual HttpClient HttpClient
        {
            get;
        }
        protected virtual IValueProvider<Uri> BaseUriProvider
        {
            get;
        }

        public virtual async Task<GetConfigurationResult> GetConfiguration(CancellationToken? cancellationToken = null)
        {   
           Uri baseUri = await this.BaseUriProvider.GetValue(cancellationToken).ConfigureAwait(continueOnCapturedContext: false);

            // Relative resolution follows URI rules. A base path ending in app/ yields
            // app/config.xml, but one ending in app without a slash drops that segment and yields
            // config.xml at the parent level.
            Uri uri = new Uri(baseUri, ServiceDescription.GetConfigurationUri);

            HttpRequest request = new HttpRequest
            {
                RequestMethod = ServiceDescription.GetConfiguration_Method,
                Uri = uri
            };

            HttpResponse httpResponse = await ((IHttpClient)this.HttpClient).ExecuteRequest(request, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);

            return new GetConfigurationResult(httpResponse);
        }
    }
}
