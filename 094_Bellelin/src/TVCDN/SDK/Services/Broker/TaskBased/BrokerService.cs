/*
 * Client for the broker's available-versions request. The relative URI comes from
 * ServiceDescription and is resolved against a base URI fetched asynchronously from
 * BaseUriProvider. The request is sent through HttpClient, and the raw HttpResponse goes to the
 * injected converter, whose result is returned unchanged. The constructor stores the three
 * dependencies and rejects null ones; the document-fetching method in the same class reuses
 * HttpClient and BaseUriProvider.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.BrokerCDN.SDK.Http;
using Bellelin.TV.BrokerCDN.SDK.Services;
using Bellelin.TVCDN.SDK.Model.Responses;

namespace Bellelin.TVCDN.SDK.Services.Broker.TaskBased
{
    internal partial class BrokerService
    {
        /// <summary>
        /// All three dependencies are required, and each null one throws ArgumentNullException
        /// naming it.
        /// </summary>
        public BrokerService(HttpClient httpClient, IValueProvider<Uri> baseUriProvider,
            IConverter<HttpResponse, IResult<ResponseGetAvailableBrokerVersions>>
                getAvailableBrokerVersionsResultConverter)
        {
            if (httpClient == null)
            {
                throw new ArgumentNullException("httpClient");
            }
            if (baseUriProvider == null)
            {
                throw new ArgumentNullException("baseUriProvider");
            }
            if (getAvailableBrokerVersionsResultConverter == null)
            {
                throw new ArgumentNullException("getAvailableBrokerVersionsResultConverter");
            }
            this.HttpClient = httpClient;
            this.BaseUriProvider = baseUriProvider;
            this.GetAvailableBrokerVersionsResultConverter = getAvailableBrokerVersionsResultConverter;
        }

        protected virtual HttpClient HttpClient { get; }

        protected virtual IValueProvider<Uri> BaseUriProvider { get; }

        protected virtual IConverter<HttpResponse, IResult<ResponseGetAvailableBrokerVersions>>
            GetAvailableBrokerVersionsResultConverter { get; }


        /// <summary>
        ///     Retrieves the available broker version of the document.
        /// </summary>
        public virtual Task<IResult<ResponseGetAvailableBrokerVersions>> GetAvailableBrokerVersions(
            CancellationToken? token = null)
        {
            // Not async, so an exception from building the relative URI reaches the caller
            // directly, while later failures come back through the returned task.
            String relativeResourceUri = ServiceDescription.GetAvailableBrokerVersionsURI();
            return this.GetAvailableBrokerVersions(relativeResourceUri, token);
        }

        private async Task<IResult<ResponseGetAvailableBrokerVersions>> GetAvailableBrokerVersions(
            String relativeResourceUri, CancellationToken? token)
        {
            // The base URI is not cached here; the provider is asked on every call, and the token
            // is passed to it.
            Uri baseUri = await this.BaseUriProvider.GetValue(token).ConfigureAwait(false);
            // Standard relative resolution applies. With a base path of /a/b and a relative "v",
            // the last segment is replaced, giving /a/v. A base path of /a/b/ gives /a/b/v, so the
            // trailing slash on the base matters.
            Uri resourceUri = new Uri(baseUri, relativeResourceUri);
            IResult<ResponseGetAvailableBrokerVersions> result =
                await this.GetAvailableBrokerVersions(this.HttpClient, resourceUri, token).ConfigureAwait(false);
            return result;
        }

        protected virtual async Task<IResult<ResponseGetAvailableBrokerVersions>> GetAvailableBrokerVersions(
            HttpClient httpClient,
            Uri resourceUri, CancellationToken? token)
        {
            HttpRequest request = RequestFactory.CreateRequest(
                ServiceDescription.GetAvailableBrokerVersions_Method, resourceUri);
            // The cancellation token is only passed to ExecuteRequest; it is not checked here.
            HttpResponse response = await ((IHttpClient)httpClient).ExecuteRequest(request, token).ConfigureAwait(false);
            // The response goes to the converter whatever its status code, so interpreting the
            // status and the body is left entirely to the converter.
            IResult<ResponseGetAvailableBrokerVersions> result =
                this.GetAvailableBrokerVersionsResultConverter.Convert(response);
            return result;
        }
    }
}
