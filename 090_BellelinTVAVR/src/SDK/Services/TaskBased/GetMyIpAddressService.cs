/*
 * Sends the get-my-address request. It resolves the base URI from the provider and has the request
 * factory build a GET to ServiceDescription's path. It then executes the request through the
 * HttpClient and wraps the raw response in a GetMyAddressResult.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.Core.HTTP;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.Providers.TaskBased;

using Bellelin.TV.AVR.SDK.HTTP;

namespace Bellelin.TV.AVR.SDK.Services.TaskBased
{
    class GetMyIpAddressService : AVRBaseService
    {
        public GetMyIpAddressService(HttpClient httpClient, IValueProvider<Uri> baseUriProvider, IRequestFactory requestFactory) : base(httpClient, baseUriProvider, requestFactory)
        {

        }

        public virtual async Task<GetMyAddressResult> GetMyAddress(GetMyAddressRequestParameters requestParameters, System.Nullable<System.Threading.CancellationToken> cancellationToken)
        {
            Uri baseUri = await this.BaseUriProvider.GetValue(cancellationToken).ConfigureAwait(false);
            // The cancellation token goes to both the base URI lookup and the request execution.
            // The response is wrapped whatever its status, and callers read IsError on the
            // result's Response.
            HttpResponse nativeResponse = await ((IHttpClient)this.HttpClient).ExecuteRequest(this.RequestFactory.CreateRequest(ServiceDescription.GetMyAddress_Method, baseUri, ServiceDescription.GetMyAddress_Uri, requestParameters, "xml"), cancellationToken).ConfigureAwait(false);

            return new GetMyAddressResult(nativeResponse);
        }
    }
}
