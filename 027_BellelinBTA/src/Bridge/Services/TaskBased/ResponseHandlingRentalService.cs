    /*
     * Wraps another IRentalService so that each rental call is started through an IHandlerInjector
     * instead of directly. Every operation passes StartAndInjectHandler the wrapped service's
     * method group, the request parameters and the optional token. It also supplies a type
     * argument naming the HTTP response type for that operation.
     */
    using Bellelin.BTA.Services;
    using Bellelin.BTA.Services.TaskBased;
    using Bellelin.Core;
    using System;
    using System.Threading;
    using System.Threading.Tasks;

    namespace Bellelin.BTA.Bridge.Services.TaskBased
    {
        public class ResponseHandlingRentalService : IDecoratorPattern<IRentalService>, IRentalService
        {
            /// <summary>
            /// Both properties are virtual, so a subclass can substitute the wrapped service or
            /// injector that the interface methods read on each call.
            /// </summary>
            public virtual IRentalService DecoratedObject { get; }
            public virtual IHandlerInjector HandlerInjector { get; }

            /// <summary>
            /// A null for either argument throws ArgumentNullException, so neither backing value is
            /// null after construction.
            /// </summary>
            public ResponseHandlingRentalService(IRentalService decoratedObject, IHandlerInjector handlerInjector)
            {
                DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
                HandlerInjector = handlerInjector ?? throw new ArgumentNullException(nameof(handlerInjector));
            }

            #region IRentalService Members

            Task<GetRentedItemsResult> IRentalService.GetRentedItems(GetRentedItemsRequestParameters requestParameters, CancellationToken? cancellationToken)
            {
                // BTAHttpResponseGetRentedItems ties this call to its response type; the first two
                // type arguments must match GetRentedItems' result and parameter types for the
                // method group to convert.
                return HandlerInjector.StartAndInjectHandler<GetRentedItemsResult, GetRentedItemsRequestParameters, BTAHttpResponseGetRentedItems>(DecoratedObject.GetRentedItems, requestParameters, cancellationToken);
            }

            Task<ItemRentalResult> IRentalService.ItemRental(ItemRentalRequestParameters requestParameters, CancellationToken? cancellationToken)
            {
                return HandlerInjector.StartAndInjectHandler<ItemRentalResult, ItemRentalRequestParameters, BTAHttpResponseItemRental>(DecoratedObject.ItemRental, requestParameters, cancellationToken);
            }

            Task<GetRentalHistoryResult> IRentalService.GetRentalHistory(GetRentalHistoryRequestParameters requestParameters, CancellationToken? cancellationToken)
            {
                return HandlerInjector.StartAndInjectHandler<GetRentalHistoryResult, GetRentalHistoryRequestParameters, BTAHttpResponseGetRentalHistory>(DecoratedObject.GetRentalHistory, requestParameters, cancellationToken);
            }

            #endregion
        }
    }
