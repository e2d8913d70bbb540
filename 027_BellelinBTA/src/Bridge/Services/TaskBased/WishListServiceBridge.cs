/*
 * Exposes WishListService through the inherited bridge, which supplies the HTTP client and base
 * URI that InstantiateService uses to build it; unlike several sibling bridges it carries no
 * obsolete marking.
 */
using System;
using System.Threading.Tasks;
using Bellelin.BTA.Bridge.TaskBased;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.BridgePattern.TaskBased;
using Bellelin.Core.HTTP1_1.TaskBased;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    public class WishListServiceBridge : BaseBridge<WishListService>, IWishListService
    {
        public WishListServiceBridge(IHttpClientProvider httpClientProvider, Core.IUriProvider baseUriProvider) : base(httpClientProvider, baseUriProvider)
        {
        }

        protected override WishListService InstantiateService(IHttpClient httpClient, Uri baseUri)
        {
            return new WishListService(httpClient, baseUri);
        }

        Task<GetWishListResult> IWishListService.GetWishList(GetWishListRequestParameters requestParameters)
        {
            // The token given to the lambda is dropped, so the service's GetWishList receives only
            // the request parameters.
            return GetServiceAndExecuteMethod<GetWishListResult>
                ((service, token) => service.GetWishList(requestParameters));
        }
    }
}
