    /*
     * Exposes IRentalService over HTTP. The BaseBridge base builds a RentalService from an HTTP
     * client and base URI, and each call is then routed to that service. Every explicit interface
     * member forwards to a protected virtual method of the same name. That method hands
     * GetServiceAndExecuteMethod a lambda that calls the matching RentalService operation with the
     * caller's request parameters, so a subclass can override one operation without
     * re-implementing the interface.
     */
    using Bellelin.BTA.Services;
    using Bellelin.BTA.Services.TaskBased;
    using Bellelin.Core;
    using Bellelin.Core.BridgePattern.TaskBased;
    using Bellelin.Core.HTTP1_1.TaskBased;
    using System;
    using System.Threading;
    using System.Threading.Tasks;

    namespace Bellelin.BTA.Bridge.Services.TaskBased
    {
        /// <summary>
        /// The attribute points callers to BridgingRentalService; the members below keep working
        /// unchanged.
        /// </summary>
        [Obsolete("2019/01/28: Use BridgingRentalService instead.")]
        public class RentalServiceBridge : Bridge.TaskBased.BaseBridge<RentalService>, IRentalService
        {
            #region Constructors

            /// <summary>
            /// Takes the older provider interfaces and passes them to the base as they are; the
            /// attribute recommends the IValueProvider overload below instead.
            /// </summary>
            [Obsolete("2018/12/06: Use RentalServiceBridge(IValueProvider<IHttpClient> httpClientProvider, IValueProvider<Uri> baseUriProvider) instead.")]
            public RentalServiceBridge(IHttpClientProvider httpClientProvider, IUriProvider baseUriProvider)
                : base(httpClientProvider, baseUriProvider)
            {
            }

            /// <summary>
            /// Client and base URI come from generic IValueProvider instances, both passed straight
            /// to the base constructor.
            /// </summary>
            public RentalServiceBridge(
                Core.Providers.TaskBased.IValueProvider<IHttpClient> httpClientProvider,
                Core.Providers.TaskBased.IValueProvider<Uri> baseUriProvider
            )
                : base(httpClientProvider, baseUriProvider)
            {
            }

            #endregion

            /// <summary>
            /// Factory the base class calls with a client and base URI; it only wraps them in a new
            /// RentalService and does no validation of its own.
            /// </summary>
            [Obsolete("2018/12/06: Use InstantiateService(IValueProvider<IHttpClient> httpClientProvider, IValueProvider<Uri> baseUriProvider) instead.")]
            protected override RentalService InstantiateService(IHttpClient httpClient, Uri baseUri)
            {
                return new RentalService(httpClient, baseUri);
            }

            #region IRentalService Members

            /// <summary>
            /// The lambda captures requestParameters and uses the token GetServiceAndExecuteMethod
            /// gives it, while the caller's nullable cancellationToken is handed to that method
            /// separately.
            /// </summary>
            protected virtual Task<GetRentedItemsResult> GetRentedItems(
                GetRentedItemsRequestParameters requestParameters,
                CancellationToken? cancellationToken
            )
            {
                return GetServiceAndExecuteMethod((service, token) => service.GetRentedItems(requestParameters, token), cancellationToken);
            }

            protected virtual Task<ItemRentalResult> ItemRental(
                ItemRentalRequestParameters requestParameters,
                CancellationToken? cancellationToken
            )
            {
                return GetServiceAndExecuteMethod((service, token) => service.ItemRental(requestParameters, token), cancellationToken);
            }

            protected virtual Task<GetRentalHistoryResult> GetRentalHistory(
                GetRentalHistoryRequestParameters requestParameters,
                CancellationToken? cancellationToken
            )
            {
                return GetServiceAndExecuteMethod((service, token) => service.GetRentalHistory(requestParameters, token), cancellationToken);
            }

            /// <summary>
            /// Calls made through IRentalService go via the protected virtual methods, so a
            /// subclass override applies to them too.
            /// </summary>
            Task<GetRentedItemsResult> IRentalService.GetRentedItems(GetRentedItemsRequestParameters requestParameters, CancellationToken? cancellationToken)
            {
                return GetRentedItems(requestParameters, cancellationToken);
            }

            Task<ItemRentalResult> IRentalService.ItemRental(ItemRentalRequestParameters requestParameters, CancellationToken? cancellationToken)
            {
                return ItemRental(requestParameters, cancellationToken);
            }

            Task<GetRentalHistoryResult> IRentalService.GetRentalHistory(GetRentalHistoryRequestParameters requestParameters, CancellationToken? cancellationToken)
            {
                return GetRentalHistory(requestParameters, cancellationToken);
            }

            #endregion
        }
    }
